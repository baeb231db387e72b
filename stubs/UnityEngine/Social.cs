// Stand-in for the game engine's Social API, which reaches the games service. The service is not
// rebuilt: sign-in answers false, reports call back with false, the two screens print a line.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
        void Authenticate(Action<bool> callback);
    }
}

namespace UnityEngine
{
    public static class Social
    {
        class LocalUser : ILocalUser
        {
            public void Authenticate(Action<bool> callback)
            {
                Host.Print("Social: sign-in asked, answer false");
                callback(false);
            }
        }

        public static ILocalUser localUser { get; } = new LocalUser();

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Host.Print("Social: score " + score + " to " + board + ", answer false");
            callback(false);
        }

        public static void ReportProgress(string id, double progress, Action<bool> callback)
        {
            Host.Print("Social: progress " + progress + " on " + id + ", answer false");
            callback(false);
        }

        public static void ShowAchievementsUI() { Host.Print("Social: achievements screen"); }

        public static void ShowLeaderboardUI() { Host.Print("Social: leaderboard screen"); }
    }
}
