// Plain stand-ins for Unity, BepInEx, OtherLoader and the game (FistVR);
// HarmonyX's CreateAndPatchAll over Lib.Harmony.
using System;
using HarmonyLib;

public static class HarmonyX
{
    extension(Harmony)
    {
        public static void CreateAndPatchAll(System.Reflection.Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
    }
}

namespace UnityEngine { public class MonoBehaviour { } }

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;
    public class BepInDependency(string guid) : Attribute;
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { protected Logging.ManualLogSource Logger = new(); }
}

namespace BepInEx.Logging { public class ManualLogSource { } }

namespace OtherLoader
{
    public class OtherLoader
    {
        /// <summary>
        /// Only prints its arguments here, which the test reads back from the console.
        /// </summary>
        public static void RegisterDirectLoad(string folder, string guid, string dependencies, string first, string any, string last) =>
            Console.WriteLine($"{guid} registered [{first}] [{any}] [{last}] from {folder}");
    }
}

namespace FistVR
{
    public enum FireArmRoundType { a32_ACP, a9_Parabellum }
    public enum FireArmRoundClass { FMJ, JHP }
    public class FVRMagazineLoadingPattern { public FireArmRoundClass[] Classes; }
    public class FVRFireArmMagazine : UnityEngine.MonoBehaviour
    {
        public int m_capacity;
        public FireArmRoundType RoundType;
        public FVRMagazineLoadingPattern DefaultLoadingPattern;
        public virtual void Awake() { }
    }
    /// <summary>
    /// Stub maps by enum position: a9_Parabellum gives JHP.
    /// </summary>
    public class AM { public static FireArmRoundClass GetDefaultRoundClass(FireArmRoundType type) => (FireArmRoundClass)type; }
}
