// Stand-in for Unity Ads (UnityEngine.Advertisements): no real ads. A video is ready at once and,
// when shown, reports Finished on the next frame.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId)
        {
            initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Engine.Log("Unity Ads: " + placementId + " shown");
            Engine.OnNextFrame(() => showOptions?.resultCallback?.Invoke(ShowResult.Finished));
        }
    }
}
