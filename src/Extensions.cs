namespace V3Mod
{
    public static class Extensions
    {
        /// <summary>
        /// Puts the item at the index, one place before the items that were there
        /// </summary>
        public static void AddToArray<T>(ref T[] array, T item, int index)
        {
            array = [.. array[..index], item, .. array[index..]];
        }
    }
}
