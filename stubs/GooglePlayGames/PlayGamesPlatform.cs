// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): no server. Sign-in succeeds,
// scores and achievement progress keep the best value per id, the leaderboard and achievements
// screens print what was kept, and saved games live in files of the data folder.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        public static bool DebugLogEnabled;
        static PlayGamesPlatform instance;
        readonly PlayGamesClientConfiguration configuration;
        readonly LocalUser user = new LocalUser();
        readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        readonly Dictionary<string, double> progress = new Dictionary<string, double>();
        readonly SavedGameClient savedGames = new SavedGameClient();

        PlayGamesPlatform(PlayGamesClientConfiguration configuration)
        {
            this.configuration = configuration;
        }

        public static PlayGamesPlatform Instance
        {
            // This is null until InitializeInstance runs, whereas the plug-in's getter creates a
            // default-configured instance.
            get { return instance; }
        }

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            instance = new PlayGamesPlatform(configuration);
        }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser
        {
            get { return user; }
        }

        /// <summary>Saved games, when the configuration enabled them.</summary>
        public ISavedGameClient SavedGame
        {
            get { return configuration.savedGames && user.authenticated ? savedGames : null; }
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            // Scores stay in memory only, keeping the best per board, where the plug-in submits
            // them to the server.
            scores[board] = scores.TryGetValue(board, out var best) ? Math.Max(best, score) : score;
            callback?.Invoke(user.authenticated);
        }

        public void ReportProgress(string achievementID, double value, Action<bool> callback)
        {
            progress[achievementID] = progress.TryGetValue(achievementID, out var best) ? Math.Max(best, value) : value;
            callback?.Invoke(user.authenticated);
        }

        public void ShowLeaderboardUI()
        {
            Engine.Log("Google Play leaderboard: " + string.Join(", ", scores.Select(s => s.Key + " " + s.Value)));
        }

        public void ShowAchievementsUI()
        {
            Engine.Log("Google Play achievements: " + string.Join(", ", progress.Select(p => p.Key + " " + p.Value + "%")));
        }

        class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                // Sign-in always succeeds here with no dialog or network, whereas the plug-in can
                // report false.
                authenticated = true;
                Engine.Log("Google Play: signed in");
                callback?.Invoke(true);
            }
        }
    }
}
