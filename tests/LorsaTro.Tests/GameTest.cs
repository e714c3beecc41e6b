using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using LorsaTro;
using UnityEngine;
using UnityEngine.UI;
using VoxelBusters.NativePlugins;
using Xunit;

// The engine stand-in is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LorsaTro.Tests
{
    /// <summary>A started game in a fresh world, with its own save folder and its log captured.</summary>
    public abstract class GameTest : IDisposable
    {
        private readonly string dataFolder = Directory.CreateTempSubdirectory("lorsatro").FullName;
        private readonly StringWriter log = new StringWriter();
        private readonly TextWriter console = Console.Out;
        protected GameManager game;

        protected GameTest()
        {
            Environment.SetEnvironmentVariable("LORSATRO_DATA", dataFolder);
            Billing.AnswerPurchasedInTests(false);
            Console.SetOut(log);
            Restart();
        }

        /// <summary>Starts the game again in a fresh world, from the save.</summary>
        protected void Restart()
        {
            Engine.Reset();
            game = new GameObject("game_manager").AddComponent<GameManager>();
            Engine.Step(0.1f);
        }

        protected static void Wait(float seconds)
        {
            for (var i = 0; i < Math.Round(seconds * 10); i++)
            {
                Engine.Step(0.1f);
            }
        }

        protected string Log => log.ToString();

        protected string SavePath => Path.Combine(dataFolder, "save.json");

        protected UserData SavedGame => JsonUtility.FromJson<UserData>(File.ReadAllText(SavePath));

        protected GameObject Ui(string panel) => game.uiManager.transform.Find(panel).gameObject;

        protected static string TextOf(GameObject shown) => shown.GetComponent<Text>().text;

        protected List<Transform> Visitors => game.stage.transform.children.Where(c => c.name != "effect").ToList();

        public void Dispose()
        {
            Console.SetOut(console);
            Directory.Delete(dataFolder, true);
        }
    }
}
