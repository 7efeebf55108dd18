/*
 * Entry point of a BepInEx plugin. When Unity wakes the plugin, it loads one embedded asset bundle
 * into the static Assets.MainAssetBundle, registers suit names against the replacement classes in
 * MilaMod.cs, applies Harmony patches from this assembly and logs a banner. The bundle has to be
 * loaded first, because every replacement class reads it.
 */
using BepInEx;
using HarmonyLib;
using ModelReplacement;
using UnityEngine;

namespace obveNix
{
    /// <summary>
    /// With HardDependency, BepInEx skips this plugin when the model replacement API plugin is
    /// absent and loads that plugin first, so ModelReplacementAPI is ready when Awake runs.
    /// </summary>
    [BepInDependency("meow.ModelReplacementAPI", BepInDependency.DependencyFlags.HardDependency)]
    [BepInPlugin("dravarel.obveNix", "dorrator Model", "1.0.1")]
    public class Plugin : BaseUnityPlugin
    {
        private void Awake()
        {
            // Comes before the registrations so the bundle exists before any class can ask for a
            // model. A repeat call does nothing, because of the null check.
            Assets.PopulateAssets();

            //常规版 
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_Mila", typeof(Mila));
            //日常版 
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaBlack", typeof(MitaBlack));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaCap", typeof(MitaCap));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaDreamer", typeof(MitaDreamer));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaKind", typeof(MitaKind));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaUsual", typeof(MitaUsual));
            //终盘版 
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaTrue", typeof(MitaTrue));
            //特殊版 
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaLittle", typeof(MitaLittle));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaCreepy", typeof(MitaCreepy));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaManeken", typeof(MitaManeken));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaCore", typeof(MitaCore));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaChibi", typeof(MitaChibi));
            // Suit strings need not match class names. It is the typeof argument, not the string,
            // that decides which model a suit gets.
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaPlayerChibi", typeof(ChibiPlayer));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaPlayer", typeof(mitaPlayer));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaVamp", typeof(MitaVamp));

            //节日版 
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaKindChristmas", typeof(MitaKindChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaShortChristmas", typeof(MitaShortChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaDreamerChristmas", typeof(MitaDreamerChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaCapChristmas", typeof(MitaCapChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MilaChristmas", typeof(MilaChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaLittleChristmas", typeof(MitaLittleChristmas));
            ModelReplacementAPI.RegisterSuitModelReplacement("seldevel_MitaUsualChristmas", typeof(MitaUsualChristmas));

            // PatchAll applies every class in this assembly marked with HarmonyPatch, and records
            // those patches under this Harmony instance ID.
            Harmony harmony = new Harmony("dravarel.obveNix");
            harmony.PatchAll();

            Logger.LogInfo($"Plugin dravarel.obveNix is loaded!");
            Logger.LogInfo(@"
  _    _ _      ____  
 | |  | | |    |  _ \ 
 | |__| | |    | |_) |
 |  __  | |    |  _ < 
 | |  | | |____| |_) |
 |_|  |_|______|____/ 
                      
                      

");
        }

    }
    /// <summary>
    /// Holds the single bundle shared by all replacement classes. Because it is static, the bundle
    /// loaded in Plugin.Awake stays reachable from every instance.
    /// </summary>
    public static class Assets
    {
        /// <summary>
        /// Returns the assembly's simple name, without version or culture, which forms the first
        /// part of the embedded resource name.
        /// </summary>
        private static string GetAssemblyName() => System.Reflection.Assembly.GetExecutingAssembly().GetName().Name;

        /// <summary>
        /// The last part of the resource name. It is public and writable, so a change only takes
        /// effect if it is made before PopulateAssets runs.
        /// </summary>
        public static string mainAssetBundleName = "dorrator";
        public static AssetBundle MainAssetBundle = null;

        public static void PopulateAssets()
        {
            // Only the first successful call loads the bundle. Later calls see a non-null bundle
            // and return, so the bundle is never opened twice.
            if (MainAssetBundle == null)
            {
                // For example, an assembly named dorrator would give the resource name
                // "dorrator.dorrator". If the name doesn't match, the stream comes back null and no
                // bundle loads.
                using (var assetStream = System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream(GetAssemblyName() + "." + mainAssetBundleName))
                {
                    MainAssetBundle = AssetBundle.LoadFromStream(assetStream);
                }
            }
        }
    }
}
