// Stand-in for HarmonyX's Harmony.UnpatchSelf(), which the Lib.Harmony package lacks.
namespace HarmonyLib
{
    public static class HarmonyExtensions
    {
        public static void UnpatchSelf(this Harmony harmony)
        {
            harmony.UnpatchAll(harmony.Id);
        }
    }
}
