using System;
using ModelReplacement;
using UnityEngine;

namespace obveNix
{
    /// <summary>
    /// The start: does the host's part. It adds the plugin to a new GameObject as BepInEx does, so
    /// that its Awake runs, then puts each suit named on the command line on a player.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            new GameObject("BepInEx_Manager").AddComponent<Plugin>();
            GameObject player = new GameObject("Player");
            foreach (string suit in args)
            {
                BodyReplacementBase body = ModelReplacementAPI.WearSuit(player, suit);
                if (body == null)
                {
                    Console.WriteLine($"{suit}: no replacement");
                }
                else if (body.replacementModel == null)
                {
                    Console.WriteLine($"{suit}: prefab not in the bundle");
                }
                else
                {
                    Console.WriteLine($"{suit}: {body.replacementModel.name}");
                }
            }
        }
    }
}
