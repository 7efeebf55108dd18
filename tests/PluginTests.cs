/*
 * Checks through xUnit that adding the plugin to a GameObject, as the start does, leaves a bundle
 * in Assets.MainAssetBundle and registers every suit in Suits with ModelReplacementAPI. Each test
 * wears suits on fresh players and reads the prefab the stub bundle gives back.
 */
using System.Collections.Generic;
using ModelReplacement;
using UnityEngine;
using Xunit;

namespace obveNix
{
    /// <summary>
    /// The plugin's state is static, so every test runs in this one class. Each loads the plugin
    /// as the start does, by adding it to a GameObject.
    /// </summary>
    public class PluginTests
    {
        /// <summary>
        /// Each suit and the prefab it must give.
        /// </summary>
        private static readonly Dictionary<string, string> Suits = new Dictionary<string, string>
        {
            ["seldevel_Mila"] = "Mila",
            ["seldevel_MitaBlack"] = "MitaBlack",
            ["seldevel_MitaCap"] = "MitaCap",
            ["seldevel_MitaDreamer"] = "MitaDreamer",
            ["seldevel_MitaKind"] = "MitaKind",
            ["seldevel_MitaUsual"] = "MitaUsual",
            ["seldevel_MitaTrue"] = "MitaTrue",
            ["seldevel_MitaLittle"] = "MitaLittle",
            ["seldevel_MitaCreepy"] = "MitaCreepy",
            ["seldevel_MitaManeken"] = "MitaManeken",
            ["seldevel_MitaCore"] = "MitaCore",
            ["seldevel_MitaChibi"] = "MitaChibi",
            ["seldevel_MitaPlayerChibi"] = "ChibiPlayer",
            ["seldevel_MitaPlayer"] = "mitaPlayer",
            ["seldevel_MitaVamp"] = "MitaVamp",
            ["seldevel_MitaKindChristmas"] = "MitaKindChristmas",
            ["seldevel_MitaShortChristmas"] = "MitaShortChristmas",
            ["seldevel_MitaDreamerChristmas"] = "MitaDreamerChristmas",
            ["seldevel_MitaCapChristmas"] = "MitaCapChristmas",
            ["seldevel_MilaChristmas"] = "MilaChristmas",
            ["seldevel_MitaLittleChristmas"] = "MitaLittleChristmas",
            ["seldevel_MitaUsualChristmas"] = "MitaUsualChristmas",
        };

        /// <summary>
        /// xUnit builds a new instance for each test, so this constructor adds the plugin, and runs
        /// its Awake, again before every test.
        /// </summary>
        public PluginTests()
        {
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
        }

        [Fact]
        public void LoadingThePluginLoadsTheBundleAndRegistersItsSuits()
        {
            Assert.NotNull(Assets.MainAssetBundle);
            foreach (string suit in Suits.Keys)
            {
                // A registered suit returns the component WearSuit added; only a name missing from
                // the registry returns null.
                Assert.NotNull(ModelReplacementAPI.WearSuit(new GameObject("Player"), suit));
            }
            Assert.Null(ModelReplacementAPI.WearSuit(new GameObject("Player"), "seldevel_Unknown"));
        }

        [Fact]
        public void WearingEachSuitGivesThePrefabOfItsName()
        {
            foreach (KeyValuePair<string, string> suit in Suits)
            {
                // LoadAsset matches names exactly, case included, so seldevel_MitaPlayer must give
                // mitaPlayer. A prefab missing from the bundle leaves replacementModel null, and
                // ?. turns that into a null name that fails Equal instead of throwing.
                Assert.Equal(suit.Value, ModelReplacementAPI.WearSuit(new GameObject("Player"), suit.Key).replacementModel?.name);
            }
        }

        [Fact]
        public void ASecondPopulateAssetsKeepsTheBundleAlreadyLoaded()
        {
            AssetBundle loaded = Assets.MainAssetBundle;
            Assets.PopulateAssets();
            // Same compares references, so a call that loaded a second bundle object would fail
            // here even with identical prefabs.
            Assert.Same(loaded, Assets.MainAssetBundle);
        }
    }
}
