namespace V3Mod
{
    public static class V3Assets
    {
        /// <summary>
        /// Makes the V3 entry that both menus list
        /// </summary>
        public static SpawnableObject BuildV3Spawnable()
        {
            var v3 = UnityEngine.ScriptableObject.CreateInstance<SpawnableObject>();
            v3.name = "V3";
            return v3;
        }
    }
}
