// Stand-in for Unity's AudioSource, Animator and Rigidbody. Sounds are only remembered for the
// host to print; the Animator plays the clips the host gives it and fires their events.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public float volume = 1f;

        public void Play()
        {
            // Only the object's name is recorded for the host; no sound plays, unlike Unity.
            Engine.sounds.Add(gameObject.name);
        }

        public void PlayOneShot(AudioClip clip)
        {
            Engine.sounds.Add(clip.name);
        }

        /// <summary>
        /// These bodies are empty, so nothing is stopped, paused or resumed, unlike Unity.
        /// </summary>
        public void Stop()
        {
        }

        public void Pause()
        {
        }

        public void UnPause()
        {
        }
    }

    public enum ForceMode
    {
        Force
    }

    /// <summary>No physics here: a force does nothing.</summary>
    public class Rigidbody : Component
    {
        public void AddForce(Vector3 force, ForceMode mode)
        {
        }
    }

    public class AnimationClip
    {
        public string name;
        public float length;
        public List<KeyValuePair<float, string>> events = new List<KeyValuePair<float, string>>();
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        AnimationClip playing;
        float clipTime;
        int nextEvent;
        string waiting;

        /// <summary>The float parameter that multiplies clip speed (the host sets it).</summary>
        public string speedParameter;

        /// <summary>Host side: a clip of this name, its length and its events (time, method).</summary>
        public void AddClip(string name, float length, params KeyValuePair<float, string>[] events)
        {
            clips[name] = new AnimationClip { name = name, length = length, events = events.OrderBy(e => e.Key).ToList() };
            if (!Engine.animators.Contains(this))
            {
                Engine.animators.Add(this);
            }
        }

        public void SetTrigger(string name)
        {
            // A trigger only plays the clip of the same name, queued behind the playing one, and a
            // later trigger replaces the queued name; Unity would run its state machine instead.
            if (!clips.ContainsKey(name))
            {
                return;
            }
            if (playing == null)
            {
                Play(name);
            }
            else
            {
                waiting = name;
            }
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }

        void Play(string name)
        {
            playing = clips[name];
            clipTime = 0;
            nextEvent = 0;
        }

        internal void Tick(float dt)
        {
            if (playing == null)
            {
                return;
            }
            var speed = speedParameter != null && floats.TryGetValue(speedParameter, out var s) ? s : 1f;
            clipTime += dt * speed;
            while (playing != null && nextEvent < playing.events.Count && playing.events[nextEvent].Key <= clipTime)
            {
                var method = playing.events[nextEvent++].Value;
                Engine.Guard(() => gameObject.SendMessage(method));
            }
            if (playing != null && clipTime >= playing.length)
            {
                playing = null;
                if (waiting != null)
                {
                    Play(waiting);
                    waiting = null;
                }
            }
        }
    }
}
