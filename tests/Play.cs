// Runs the game through the host the way a player does: a fresh engine and data folder per test.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Player;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Play
    {
        public readonly string DataPath;
        public readonly List<string> Output = new List<string>();
        public Host Host;

        /// <summary>Starts on Title, or straight on Main (after a frame that runs every Start).</summary>
        public Play(string scene = "Main", int seed = 1, string dataPath = null)
        {
            FreshStatics();
            DataPath = dataPath ?? Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));
            UnityEngine.Random.InitState(seed);
            Host = new Host(DataPath, Output.Add, scene);
            if (scene == "Main")
            {
                Run("wait 0.1");
            }
        }

        static List<Tuple<FieldInfo, object>> statics;

        /// <summary>
        /// Puts the game's static fields back to their first values, as a new process would have
        /// them (the banner's once-per-run flag, the store connection, the singletons).
        /// </summary>
        static void FreshStatics()
        {
            if (statics == null)
            {
                statics = typeof(DataCtrl).Assembly.GetTypes()
                    .Where(t => t.Namespace == null || t.Namespace == "CompleteProject")
                    .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    .Where(f => !f.IsLiteral && !f.IsInitOnly)
                    .Select(f => Tuple.Create(f, f.GetValue(null))).ToList();
            }
            foreach (var s in statics)
            {
                s.Item1.SetValue(null, s.Item2);
            }
        }

        /// <summary>
        /// Runs the commands and returns what the host printed for them; fails when the game threw
        /// (the host prints it as "XException: message").
        /// </summary>
        public List<string> Run(params string[] commands)
        {
            var start = Output.Count;
            foreach (var c in commands)
            {
                Host.Execute(c);
            }
            Assert.DoesNotContain(Output, l => System.Text.RegularExpressions.Regex.IsMatch(l, @"^\w*Exception: "));
            return Output.Skip(start).ToList();
        }

        /// <summary>Runs the commands on a device set to that culture (numbers, dates), then sets it back.</summary>
        public List<string> RunUnder(string culture, params string[] commands)
        {
            var device = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                return Run(commands);
            }
            finally
            {
                CultureInfo.CurrentCulture = device;
            }
        }

        /// <summary>The last value the host printed for a text, in the lines given.</summary>
        public static string Text(IEnumerable<string> lines, string name)
        {
            var prefix = name + " = \"";
            var line = lines.LastOrDefault(l => l.StartsWith(prefix));
            return line?.Substring(prefix.Length, line.Length - prefix.Length - 1);
        }

        /// <summary>Restarts the game on the same data folder, as a player reopening it.</summary>
        public Play Restart(string scene = "Main")
        {
            Host.Quit();
            return new Play(scene, 2, DataPath);
        }
    }
}
