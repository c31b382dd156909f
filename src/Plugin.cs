/*
 * Registers a BepInEx plugin whose Awake applies every Harmony patch in this assembly, including
 * the menu injections.
 */
using BepInEx;
using HarmonyLib;
using UnityEngine;

namespace V3Mod
{
    [BepInPlugin("ExampleDev.ULTRAKILL.V3Mod", "V3Mod", "0.1.2")]
    public class Plugin : BaseUnityPlugin
    {
        void Awake()
        {
            var harmony = new Harmony("ExampleDev.ULTRAKILL.V3Mod.harmony");
            // Without this call, the SpawnMenu and EnemyInfoPage prefixes never run.
            harmony.PatchAll();
            Logger.LogInfo("Plugin ExampleDev.ULTRAKILL.V3Mod v0.1.2 is loaded!");
        }
    }
}
