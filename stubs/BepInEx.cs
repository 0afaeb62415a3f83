// Stand-in for BepInEx: plugin attributes, base class, config and logger.
using BepInEx.Configuration;
using BepInEx.Logging;
using UnityEngine;

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BepInProcess : System.Attribute
    {
        public BepInProcess(string processName)
        {
        }
    }

    public abstract class BaseUnityPlugin : MonoBehaviour
    {
        protected ManualLogSource Logger = new();

        public ConfigFile Config = new();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            return new ConfigEntry<T> { Value = defaultValue };
        }
    }

    public class ConfigEntry<T>
    {
        public T Value;
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource
    {
    }
}
