// Stand-in for the Google Play Games plugin (GooglePlayGames, .BasicApi, .BasicApi.Multiplayer): sign-in succeeds as the local player; achievements and scores are recorded in memory; saved games are files (see SavedGame.cs).
using System;
using System.Collections.Generic;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;
        static PlayGamesClientConfiguration configuration;

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance => instance ?? (instance = new PlayGamesPlatform(configuration));

        public static void InitializeInstance(PlayGamesClientConfiguration config)
        {
            configuration = config;
            instance = new PlayGamesPlatform(config);
        }

        /// <summary>Makes this platform Social.Active, so Social.* calls come here.</summary>
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        readonly ISavedGameClient savedGame;

        PlayGamesPlatform(PlayGamesClientConfiguration config)
        {
            // As in the plugin, the saved-game client exists only when the configuration enables it.
            if (config.EnableSavedGames)
                savedGame = new SavedGameFolder();
        }

        /// <summary>Stand-in's record: the last progress reported for each achievement id.</summary>
        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();
        /// <summary>Stand-in's record: the last score reported for each leaderboard id.</summary>
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        public ISavedGameClient SavedGame => savedGame;

        public ILocalUser localUser => UnityEngine.SocialPlatforms.Impl.LocalUser.Player;

        public void ReportProgress(string achievementID, double progress, Action<bool> callback)
        {
            Achievements[achievementID] = progress;
            callback?.Invoke(true);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Scores[board] = score;
            callback?.Invoke(true);
        }

        /// <summary>There is no screen: the UIs show nothing.</summary>
        public void ShowAchievementsUI() { }
        public void ShowLeaderboardUI() { }
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
        public bool EnableSavedGames { get; private set; }

        public class Builder
        {
            bool enableSavedGames;
            public Builder EnableSavedGames() { enableSavedGames = true; return this; }
            public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration { EnableSavedGames = enableSavedGames };
        }
    }

    public enum DataSource { ReadCacheOrNetwork }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>Nothing of multiplayer is called; the type is here so the scripts' `using` line resolves.</summary>
    public class Invitation { }
}
