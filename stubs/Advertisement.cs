// Stand-in for Unity's ad service (namespace UnityEngine.Advertisements): no ad network here. It is
// ready once initialized; showing an ad only writes a line to the console and then reports how the
// viewer ended it.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public static class Advertisement
    {
        // The host initializes it at start, as Unity's services would; a test may set it.
        public static bool isInitialized { get; set; }

        // No video plays here, so the viewer watches each ad to the end unless a test says otherwise.
        public static ShowResult viewerResult { get; set; } = ShowResult.Finished;

        public static void Initialize(string gameId) => isInitialized = true;

        public static bool IsReady(string placementId) => isInitialized;

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Console.WriteLine("Ad shown: " + placementId);
            showOptions.resultCallback?.Invoke(viewerResult);
        }
    }
}
