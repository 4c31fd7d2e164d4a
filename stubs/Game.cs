// Stand-ins for the game, Unity, BepInEx, Rewired, MonoMod, R2API and Wwise, as a plugin sees them.
using System;
using System.Collections.Generic;
using RoR2;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Only a null check, whereas in Unity this operator also gives false for a destroyed
        /// object.
        /// </summary>
        public static implicit operator bool(Object o) => o != null;
    }
    public class GameObject : Object { }
    public class MonoBehaviour : Object
    {
        public GameObject gameObject = new GameObject();
    }
}

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string GUID, string Name, string Version) { }
    }
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public Configuration.ConfigFile Config = new Configuration.ConfigFile();
    }
}

namespace BepInEx.Configuration
{
    public class ConfigFile : Dictionary<string, object>
    {
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            var entry = new ConfigEntry<T> { Value = defaultValue };
            // Keyed by key alone and replaced on each call, whereas BepInEx keys entries by
            // section and key and returns an entry already bound.
            this[key] = entry;
            return entry;
        }
    }
    public class ConfigEntry<T>
    {
        public T Value;
    }
}

namespace Rewired { internal class Player { } }

namespace MonoMod.Cil { internal class ILContext { } }

namespace RoR2
{
    public class CharacterBody : UnityEngine.MonoBehaviour { }
    public class CharacterMaster : UnityEngine.MonoBehaviour
    {
        public CharacterBody body;
        public CharacterBody GetBody() => body;
    }
    public class PlayerCharacterMasterController : UnityEngine.MonoBehaviour
    {
        public static List<PlayerCharacterMasterController> instances = new List<PlayerCharacterMasterController>();
        public CharacterMaster master;
    }
    public class DamageReport { }
    public enum TeamIndex { }
}

namespace On.RoR2
{
    public static class GlobalEventManager
    {
        public static Action<Action<DamageReport, int, CharacterBody, TeamIndex>, DamageReport, int, CharacterBody, TeamIndex> ProcIgniteOnKill;
    }
}

namespace R2API
{
    public static class SoundAPI
    {
        public static class SoundBanks
        {
            public static void Add(byte[] bank) => Console.WriteLine($"SoundBanks.Add {bank.Length} bytes");
        }
    }
}

public static class AkSoundEngine
{
    public static void PostEvent(uint eventId, UnityEngine.GameObject gameObject) => Console.WriteLine($"PostEvent {eventId}");
}
