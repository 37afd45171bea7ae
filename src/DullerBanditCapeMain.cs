/*
 * Loads an asset bundle stored beside the plugin at startup, then replaces the main and emissive
 * textures of the game's Bandit alternate-skin body material with two textures from that bundle
 * once the material finishes loading.
 */
using BepInEx;
using System.IO;
using System.Security.Permissions;
using UnityEngine;
using UnityEngine.ResourceManagement.AsyncOperations;


namespace DullerBanditCape
{
    [BepInDependency("___riskofthunder.RoR2BepInExPack", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin(GUID, MODNAME, VERSION)]
    public class DullerBanditCapeMain : BaseUnityPlugin
    {
        public const string GUID = "com.Zenmetia.DullerBanditCape";
        public const string MODNAME = "DullerBanditCape";
        public const string VERSION = "1.0.0";

        internal static AssetBundle assetBundle;
        public static BepInEx.PluginInfo pluginInfo { get; private set; }

        /// <summary>
        /// The path is the plugin's own directory joined with a lowercased file name, and it reads
        /// pluginInfo, so it only works after Awake assigns that.
        /// </summary>
        internal static string assetBundleDir { get => Path.Combine(Path.GetDirectoryName(pluginInfo.Location), "DullerBanditCapeAssets".ToLower()); }


        private void Awake()
        {
            // This must come first, because assetBundleDir on the next line depends on it.
            pluginInfo = Info;
            assetBundle = AssetBundle.LoadFromFile(assetBundleDir);

            // The material loads asynchronously, so the texture swap runs in the Completed
            // callback, by which time the bundle has already been loaded.
            RoR2.ContentManagement.AssetAsyncReferenceManager<Material>.LoadAsset(new UnityEngine.AddressableAssets.AssetReferenceT<Material>(RoR2BepInExPack.GameAssetPathsBetter.RoR2_Base_Bandit2.matBandit2AltSkinHallowBody_mat)).Completed += (AsyncOperationHandle<Material> x) =>
            {
                var mat = x.Result;

                mat.SetTexture("_MainTex", assetBundle.LoadAsset<Texture2D>("texBanditAltSkinDiffuseMergedDull"));
                mat.SetTexture("_EmTex", assetBundle.LoadAsset<Texture2D>("texBanditAltSkinDiffuseMergedEmissiveDull"));
            };
        }
    }
}
