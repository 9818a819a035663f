// Plays the engine's part: runs the frames, delivers the player's commands and prints what
// changed on the screen after each.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Player
{
    /// <summary>
    /// Drives the static Engine from text commands: the constructor configures it and builds the
    /// first scene, Execute turns one line into input plus frames, and Changes prints what differs
    /// from its last snapshot.
    /// </summary>
    public class Host
    {
        readonly Dictionary<GameObject, bool> shown = new Dictionary<GameObject, bool>();
        readonly Dictionary<Text, string> texts = new Dictionary<Text, string>();
        /// <summary>
        /// Holds Engine.SceneCount at the last baseline; when the count differs, Changes starts a
        /// fresh baseline.
        /// </summary>
        int scene = -1;

        public bool Ended { get; private set; }

        /// <summary>A fresh engine on a data folder, with the first scene loaded.</summary>
        public Host(string dataPath, Action<string> output, string firstScene = "Title")
        {
            // Reset runs first, then the hooks are set, so BuildScene below already builds through
            // Scenes.Build and reports through output and Changes.
            Engine.Reset();
            Engine.DataPath = dataPath;
            Engine.Output = output;
            Engine.SceneBuilder = Scenes.Build;
            Engine.SceneEnding = Changes;
            Engine.BuildScene(firstScene);
            Changes();
        }

        /// <summary>
        /// Matches the runtime type's short name, without namespace, and takes the first hit in
        /// Engine.objects order; it returns null when none matches.
        /// </summary>
        public static Component Find(string className)
        {
            return Engine.objects.SelectMany(o => o.components).FirstOrDefault(c => c.GetType().Name == className);
        }

        /// <summary>Carries out one command line and prints what changed.</summary>
        public void Execute(string line)
        {
            var hash = line.IndexOf('#');
            line = (hash >= 0 ? line.Substring(0, hash) : line).Trim();
            if (line.Length == 0 || Ended)
            {
                return;
            }
            // At most three parts, so typed text keeps its spaces: "type OptionManager.inputField
            // hi there" gives the value "hi there".
            var parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            var frames = 1;
            switch (parts[0])
            {
                case "quit":
                    Quit();
                    return;
                case "wait":
                    // Seconds at 60 frames each, rounded, at least one: "wait 0.5" runs 30 frames,
                    // and "wait 0.001" rounds to 0 and so runs 1. Invariant culture reads "0.5"
                    // the same under every locale.
                    frames = Math.Max(1, (int)Math.Round(double.Parse(parts[1], CultureInfo.InvariantCulture) * 60));
                    break;
                case "key":
                    if (Enum.TryParse<KeyCode>(parts[1], out var key))
                    {
                        Engine.keysDown.Add(key);
                    }
                    else
                    {
                        Engine.Log("unknown key: " + parts[1]);
                    }
                    break;
                case "type":
                    Type(parts[1], parts.Length > 2 ? parts[2] : "");
                    break;
                default:
                    Tap(parts[0]);
                    break;
            }
            for (int i = 0; i < frames && !Engine.QuitRequested; i++)
            {
                Engine.Frame();
            }
            // Changes are printed before Ended is set, so the quitting frame's changes still
            // appear.
            Changes();
            if (Engine.QuitRequested)
            {
                Ended = true;
            }
        }

        /// <summary>
        /// Saves only while Ended is false; a repeat call, or one after Execute has set Ended on a
        /// quit request, does nothing.
        /// </summary>
        public void Quit()
        {
            if (!Ended)
            {
                PlayerPrefs.Save();
                Ended = true;
            }
        }

        /// <summary>The scene's component named before the last dot of Class.member, and the member.</summary>
        static Component Find(string name, out string member)
        {
            // Splits at the last dot: "OptionManager.ExitPanelOn" gives OptionManager and
            // ExitPanelOn. With no dot the member is the whole name, and then, as with a leading
            // dot, no component is returned.
            var dot = name.LastIndexOf('.');
            member = name.Substring(dot + 1);
            return dot > 0 ? Find(name.Substring(0, dot)) : null;
        }

        void Tap(string command)
        {
            var target = Find(command, out var member);
            // Only public parameterless instance methods qualify; a null target leaves method
            // null, so both cases log unknown.
            var method = target?.GetType().GetMethod(member, BindingFlags.Instance | BindingFlags.Public, null, System.Type.EmptyTypes, null);
            if (method == null)
            {
                Engine.Log("unknown: " + command);
                return;
            }
            Engine.Guard(() => method.Invoke(target, null));
        }

        void Type(string field, string text)
        {
            var target = Find(field, out var member);
            var input = target?.GetType().GetField(member)?.GetValue(target) as InputField;
            if (input == null)
            {
                Engine.Log("unknown: " + field);
                return;
            }
            input.text = text;
        }

        /// <summary>Prints the texts, objects and sounds that changed since the last print.</summary>
        public void Changes()
        {
            // For a new scene, the code records every object's state and forgets old texts, so
            // objects already present are not reported as shown or hidden, but their non-empty
            // texts print once.
            if (Engine.SceneCount != scene)
            {
                scene = Engine.SceneCount;
                shown.Clear();
                texts.Clear();
                foreach (var go in Engine.objects)
                {
                    shown[go] = go.activeSelf;
                }
            }
            foreach (var go in Engine.objects.ToList())
            {
                // An object missing from shown reads as inactive, so one created active since the
                // baseline prints as "+Name".
                shown.TryGetValue(go, out var was);
                if (go.activeSelf != was)
                {
                    Engine.Log((go.activeSelf ? "+" : "-") + go.name);
                    shown[go] = go.activeSelf;
                }
                foreach (var text in go.components.OfType<Text>())
                {
                    texts.TryGetValue(text, out var last);
                    if (text.text != (last ?? ""))
                    {
                        // Newlines are escaped so each change stays on one output line.
                        Engine.Log(go.name + " = \"" + text.text.Replace("\n", "\\n") + "\"");
                        texts[text] = text.text;
                    }
                }
            }
            // Sounds since the last print are grouped in first-play order; one played three times
            // prints "♪ Hit ×3".
            foreach (var sound in Engine.sounds.GroupBy(s => s))
            {
                Engine.Log("♪ " + sound.Key + (sound.Count() > 1 ? " ×" + sound.Count() : ""));
            }
            Engine.sounds.Clear();
        }
    }
}
