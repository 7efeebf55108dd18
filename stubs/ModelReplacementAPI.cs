// Stand-in for ModelReplacementAPI, the plugin that swaps a player's body for a model, which is
// not served here: it keeps the suits registered to it, and has the one call the game side needs,
// a player wearing a suit by name.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ModelReplacement
{
    public static class ModelReplacementAPI
    {
        private static readonly Dictionary<string, Type> suits = new Dictionary<string, Type>();

        public static void RegisterSuitModelReplacement(string suitNameToReplace, Type bodyReplacementType)
        {
            suits[suitNameToReplace] = bodyReplacementType;
        }

        /// <summary>
        /// A registered suit adds its type to the player, which loads its model; an unregistered
        /// suit gets no replacement and returns null.
        /// </summary>
        public static BodyReplacementBase WearSuit(GameObject player, string suitName)
        {
            return suits.TryGetValue(suitName, out Type bodyReplacementType) ? (BodyReplacementBase)player.AddComponent(bodyReplacementType) : null;
        }
    }

    public abstract class BodyReplacementBase : MonoBehaviour
    {
        /// <summary>
        /// The model that LoadAssetsAndReturnModel returned, null where the bundle holds none.
        /// </summary>
        public GameObject replacementModel;

        protected virtual void Awake()
        {
            replacementModel = LoadAssetsAndReturnModel();
        }

        protected abstract GameObject LoadAssetsAndReturnModel();
    }
}
