/*
 * Defines one BodyReplacementBase subclass per model, and the subclasses differ only in the asset
 * name they look up. Each override fetches a GameObject of that name from the shared bundle in
 * Assets.MainAssetBundle, which Plugin.Awake fills before it registers these classes under suit
 * names. The classes hold no state of their own. The pairing of class to suit lives in Plugin.cs,
 * and the asset name string here must match a prefab name inside the bundle.
 */
using BepInEx;
using ModelReplacement;
using UnityEngine;


namespace obveNix
{
    /// <summary>
    /// Supplies its model to BodyReplacementBase by overriding LoadAssetsAndReturnModel and
    /// returning the GameObject it loads.
    /// </summary>
    public class Mila : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            // The lookup is by asset name, so "Mila" finds the bundle's prefab named Mila. Unity's
            // LoadAsset returns null, rather than throwing, when no GameObject of that name is in
            // the bundle.
            string model = "Mila";
            // Reads the static bundle with no null check, so this throws NullReferenceException if
            // Assets.PopulateAssets has not run or left the bundle null.
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaBlack : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaBlack";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaCap : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaCap";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaDreamer : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaDreamer";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaKind : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaKind";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaUsual : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaUsual";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaTrue : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaTrue";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaLittle : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaLittle";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaCreepy : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaCreepy";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaManeken : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaManeken";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaCore : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaCore";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaChibi : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaChibi";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    /// <summary>
    /// Plugin.cs registers this class under the suit seldevel_MitaPlayer, but the asset it loads is
    /// named mitaPlayer, with a lowercase first letter, as in the string below.
    /// </summary>
    public class mitaPlayer : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "mitaPlayer";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }

    /// <summary>
    /// Registered under the suit seldevel_MitaPlayerChibi, whose word order differs from this class
    /// and its asset name ChibiPlayer. Only the typeof argument in Plugin.cs ties them together.
    /// </summary>
    public class ChibiPlayer : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "ChibiPlayer";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaVamp : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaVamp";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    /// <summary>
    /// The Christmas variants are separate classes with their own assets, not options on the base
    /// models. Adding a variant takes three things: a class here, a prefab of the same name in the
    /// bundle, and a registration line in Plugin.Awake.
    /// </summary>
    public class MitaKindChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaKindChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaShortChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaShortChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaDreamerChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaDreamerChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaCapChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaCapChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MilaChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MilaChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaUsualChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaUsualChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
    public class MitaLittleChristmas : BodyReplacementBase
    {
        protected override GameObject LoadAssetsAndReturnModel()
        {
            string model = "MitaLittleChristmas";
            return Assets.MainAssetBundle.LoadAsset<GameObject>(model);
        }
    }
}
