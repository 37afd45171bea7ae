// Stands in for the game, its engine and its plugin loader, which no registry serves.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        /// <summary>
        /// The guid, name and version are dropped here, unlike BepInEx, which keeps them on the
        /// attribute's GUID, Name and Version properties.
        /// </summary>
        public BepInPlugin(string guid, string name, string version) { }
    }

    public class BepInDependency : Attribute
    {
        public enum DependencyFlags { HardDependency }
        public BepInDependency(string guid, DependencyFlags flags) { }
    }

    public class PluginInfo
    {
        public string Location;
    }

    public class BaseUnityPlugin
    {
        public PluginInfo Info => new PluginInfo { Location = GetType().Assembly.Location };
        // The engine wakes a component as it is added.
        public BaseUnityPlugin() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }
}

namespace UnityEngine
{
    public class Texture2D
    {
        public string name;
    }

    public class Material : Dictionary<string, Texture2D>
    {
        public void SetTexture(string name, Texture2D value) => this[name] = value;
    }

    public class AssetBundle
    {
        // The bundle file lists its textures' names, one a line.
        string[] names;
        /// <summary>
        /// A missing or unreadable file makes File.ReadAllLines throw in this stub, whereas Unity's
        /// AssetBundle.LoadFromFile returns null when loading fails.
        /// </summary>
        public static AssetBundle LoadFromFile(string path) => new AssetBundle { names = System.IO.File.ReadAllLines(path) };

        public T LoadAsset<T>(string name) where T : Texture2D, new() => Array.IndexOf(names, name) < 0 ? null : new T { name = name };
    }
}

namespace UnityEngine.AddressableAssets
{
    public class AssetReferenceT<T>
    {
        public AssetReferenceT(string key) { }
    }
}

namespace UnityEngine.ResourceManagement.AsyncOperations
{
    public struct AsyncOperationHandle<T>
    {
        public T Result;
        // Already loaded: runs a handler at once.
        public event Action<AsyncOperationHandle<T>> Completed { add => value(this); remove { } }
    }
}

namespace RoR2.ContentManagement
{
    using UnityEngine.ResourceManagement.AsyncOperations;

    public static class AssetAsyncReferenceManager<T> where T : new()
    {
        // One shared asset for every caller.
        static T asset = new T();
        public static AsyncOperationHandle<T> LoadAsset(UnityEngine.AddressableAssets.AssetReferenceT<T> reference) => new AsyncOperationHandle<T> { Result = asset };
    }
}

namespace RoR2BepInExPack
{
    public static class GameAssetPathsBetter
    {
        public static class RoR2_Base_Bandit2
        {
            public const string matBandit2AltSkinHallowBody_mat = "RoR2/Base/Bandit2/matBandit2AltSkinHallowBody.mat";
        }
    }
}
