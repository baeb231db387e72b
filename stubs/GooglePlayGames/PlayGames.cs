// Stand-in for the games-service plug-in. The service is not rebuilt: activating it only marks it
// active, and the engine's Social stand-in answers for it.
using UnityEngine;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static bool DebugLogEnabled;

        public static PlayGamesPlatform Instance { get; private set; }

        public static PlayGamesPlatform Activate()
        {
            if (Instance == null) Host.Print("Games service: activated");
            Instance = Instance ?? new PlayGamesPlatform();
            return Instance;
        }
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation { }
}
