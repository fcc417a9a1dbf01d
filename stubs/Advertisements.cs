// Stand-in for Unity's ads service (UnityEngine.Advertisements), which can't be had here. It shows
// no advert: each call writes one line that says what it was asked.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static string gameId;

        public static void Initialize(string gameId, bool testMode)
        {
            Advertisement.gameId = gameId;
            Console.WriteLine($"[ads stand-in] Initialize: game id {gameId}, test mode {testMode}");
        }

        public static void Show() => Console.WriteLine($"[ads stand-in] Show: advert for game id {gameId} (none is shown)");
    }
}
