// Stand-in for the Unity Ads service (UnityEngine.Advertisements): no ads are fetched or shown.
// It is ready once Initialize ran, and every video ends as Finished, so the rewarded jobs run;
// only a test sets result to end them Skipped or Failed.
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
        private static bool initialized;
        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId)
        {
            initialized = true;
        }

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static bool IsReady(string placementId)
        {
            return initialized;
        }

        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback(result);
        }
    }
}
