// Stand-in for Unity's Social API (UnityEngine.Social, UnityEngine.SocialPlatforms): it hands every
// call to the active platform, which the Google Play Games stand-in becomes on Activate().
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        bool authenticated { get; }
        void Authenticate(Action<bool> callback);
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long score, string board, Action<bool> callback);
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ShowAchievementsUI();
    }
}

namespace UnityEngine
{
    using UnityEngine.SocialPlatforms;

    public static class Social
    {
        /// <summary>
        /// Null until something sets it, so every call fails before then; Unity starts with a local
        /// platform.
        /// </summary>
        public static ISocialPlatform Active;

        public static ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }

        public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Active.ReportProgress(achievementID, progress, callback);
        }

        public static void ShowAchievementsUI()
        {
            Active.ShowAchievementsUI();
        }
    }
}
