/*
 * Speeds up the game by overriding its turbo toggle. Awake binds two integer speed settings and
 * applies every Harmony patch in this assembly. The nested prefix then replaces
 * GameMaster.SetTurboMode, so each call sets Time.timeScale from the matching setting. OnDestroy
 * removes those patches.
 */
using BepInEx;
using BepInEx.Configuration;
using BepInEx.Logging;
using HarmonyLib;
using LBoL.Presentation;
using System;
using UnityEngine;

namespace FasterLBoL
{
    [BepInPlugin(PInfo.GUID, PInfo.Name, PInfo.version)]
    [BepInProcess("LBoL.exe")]
    public class BepinexPlugin : BaseUnityPlugin
    {
        /// <summary>
        /// Shares the instance created with the plugin GUID, so UnpatchSelf removes only patches
        /// registered under that ID.
        /// </summary>
        static readonly Harmony harmony = PInfo.harmony;

        internal static ManualLogSource log;

        public static ConfigEntry<int> TurboOff;
        public static ConfigEntry<int> TurboOn;

        void Awake()
        {
            log = Logger;
            // Keeps the plugin object alive across scene loads so the patches stay in place.
            DontDestroyOnLoad(gameObject);
            gameObject.hideFlags = HideFlags.HideAndDontSave;

            TurboOff = Config.Bind("TurboOff",
                "TurboOff",
                150,
                "Game speed when Turbo Mode is disabled. Range 1 ~ 1000.");

            TurboOn = Config.Bind("TurboOn",
                "TurboOn",
                250,
                "Game speed when Turbo Mode is enabled. Range 1 ~ 1000.");

            harmony.PatchAll();
        }

        void OnDestroy()
        {
            if (harmony != null)
                harmony.UnpatchSelf();
        }

        [HarmonyPatch(typeof(GameMaster), nameof(GameMaster.SetTurboMode))]
        class GameMaster_SetTurboMode_Patch
        {
            static bool Prefix(bool turboMode)
            {
                if (turboMode)
                {
                    // Clamps to 1..1000 and divides by 100: the default 250 gives 2.5, 0 gives
                    // 0.01 and 5000 gives 10.
                    Time.timeScale = Math.Min(Math.Max(TurboOn.Value, 1), 1000) / 100f;
                }
                else
                {
                    Time.timeScale = Math.Min(Math.Max(TurboOff.Value, 1), 1000) / 100f;
                }

                // Returning false skips the original SetTurboMode body.
                return false;
            }
        }
    }

    public static class PInfo
    {
        public const string GUID = "garlatia.fasterlbol";
        public const string Name = "Faster LBoL";
        public const string version = "1.0.3";
        public static readonly Harmony harmony = new Harmony(GUID);
    }
}
