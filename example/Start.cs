/*
 * Constructs the plugin's main class, then loads one material asset and prints each of its
 * entries' key and value name.
 */
#:project ../src/Plugin.csproj
using UnityEngine;

new DullerBanditCape.DullerBanditCapeMain();
// An entry whose value is null prints its key followed by an empty name after the colon.
foreach (var slot in RoR2.ContentManagement.AssetAsyncReferenceManager<Material>.LoadAsset(new UnityEngine.AddressableAssets.AssetReferenceT<Material>(RoR2BepInExPack.GameAssetPathsBetter.RoR2_Base_Bandit2.matBandit2AltSkinHallowBody_mat)).Result)
    System.Console.WriteLine($"{slot.Key}: {slot.Value?.name}");
