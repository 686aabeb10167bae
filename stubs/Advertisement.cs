// Stand-in for Unity's ad service (namespace UnityEngine.Advertisements): no ad network here. It is
// ready once initialized, and showing an ad only writes a line to the console.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        // The host initializes it at start, as Unity's services would; a test may set it.
        public static bool isInitialized { get; set; }

        public static void Initialize(string gameId) => isInitialized = true;

        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId) => Console.WriteLine("Ad shown: " + placementId);
    }
}
