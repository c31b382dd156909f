using HarmonyLib;

namespace V3Mod
{
    [HarmonyPatch]
    internal class InjectMenus
    {
        /// <summary>
        /// Built once when the class is first used, and the same object goes into both menus.
        /// </summary>
        private static readonly SpawnableObject spawnable = V3Assets.BuildV3Spawnable();
        private static bool spawnerInjected;
        private static bool shopInjected;

        /// <summary>
        /// The build menu has an Awake function when it loads;
        /// this will change the database to see the Spawn V3 action
        /// </summary>
        [HarmonyPatch(typeof(SpawnMenu), "Awake")]
        [HarmonyPrefix]
        private static void InjectSpawnerArm(ref SpawnableObjectsDatabase ___objects)
        {
            // Awake can run each time the menu loads, and the spawnable is built once and shared,
            // so the flag keeps the enemy from being added again.
            if (spawnerInjected) return;
            //The last parameter, 13, is the index where the V3 will go in the buildmenu
            Extensions.AddToArray(ref ___objects.enemies, spawnable, 13);
            spawnerInjected = true;
        }

        /// <summary>
        /// When the enemy info page starts, this adds the V3 to its database
        /// </summary>
        [HarmonyPatch(typeof(EnemyInfoPage), "Start")]
        [HarmonyPrefix]
        private static void InjectShop(ref SpawnableObjectsDatabase ___objects)
        {
            // Same guard as the spawner, kept in a separate flag so each menu gets the enemy
            // exactly once.
            if (shopInjected) return;
            //The last parameter, 18, is the index where the V3 will go in the shop
            Extensions.AddToArray(ref ___objects.enemies, spawnable, 18);
            shopInjected = true;
        }
    }
}
