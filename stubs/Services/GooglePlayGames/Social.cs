// Stand-in for Unity's social API (UnityEngine.Social, UnityEngine.SocialPlatforms, .Impl, .GameCenter): sign-in succeeds as a local player; achievements and scores are recorded in memory.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    /// <summary>Forwards every call to the active platform, as Unity does. Until a platform is activated
    /// (PlayGamesPlatform.Activate), the active platform is Unity's Local one.</summary>
    public static class Social
    {
        public static ISocialPlatform Active { get; set; } = new Local();
        public static ILocalUser localUser => Active.localUser;
        public static void ReportProgress(string achievementID, double progress, Action<bool> callback) => Active.ReportProgress(achievementID, progress, callback);
        public static void ReportScore(long score, string board, Action<bool> callback) => Active.ReportScore(score, board, callback);
        public static void ShowAchievementsUI() => Active.ShowAchievementsUI();
        public static void ShowLeaderboardUI() => Active.ShowLeaderboardUI();
    }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportProgress(string achievementID, double progress, Action<bool> callback);
        void ReportScore(long score, string board, Action<bool> callback);
        void ShowAchievementsUI();
        void ShowLeaderboardUI();
    }

    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
        bool authenticated { get; }
    }

    /// <summary>Unity's platform for a device with no service: the player is local, reports are kept in memory.</summary>
    public class Local : ISocialPlatform
    {
        /// <summary>Stand-in's record: the last progress reported for each achievement id.</summary>
        public readonly Dictionary<string, double> Achievements = new Dictionary<string, double>();
        /// <summary>Stand-in's record: the last score reported for each leaderboard id.</summary>
        public readonly Dictionary<string, long> Scores = new Dictionary<string, long>();

        public ILocalUser localUser => Impl.LocalUser.Player;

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

namespace UnityEngine.SocialPlatforms.Impl
{
    /// <summary>The one player of the device. Sign-in always succeeds, at once.</summary>
    public class LocalUser : ILocalUser
    {
        internal static readonly LocalUser Player = new LocalUser();
        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback?.Invoke(true);
        }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    /// <summary>Nothing of Game Center is called; the type is here so the scripts' `using` line resolves.</summary>
    public class GameCenterPlatform : Local { }
}
