using System;
using System.Collections.Generic;

using FileSearchExt.WCFService;

namespace FileSearchExt
{
    /// <summary>
    /// Static wrapper over one shared proxy; results land in a shared list and listeners are told
    /// through WCFResult.
    /// </summary>
    public static class WCFServiceClient
    {
        static readonly ServiceEndungen client = new ServiceEndungen();
        static readonly List<ResultData> WCFResultList = new List<ResultData>();

        public static event EventHandler WCFResult;


        public static void GetResultListForExtensionAsync(string extension)
        {
            // The handler is attached per call and detached once it has run, so each request
            // raises WCFResult once.
            client.GetResultByExtensionCompleted += HandleGetResultByExtensionCompleted;
            client.GetResultByExtensionAsync(extension);


        }

        static void HandleGetResultByExtensionCompleted(object sender, GetResultByExtensionCompletedEventArgs args)
        {
            // The same list instance is cleared and refilled, so an adapter holding it sees the
            // new results.
            WCFResultList.Clear();

            // A failed call leaves Result unreadable, so the handler stays attached and WCFResult
            // is never raised.
            foreach (ResultData rd in args.Result)
            {
                WCFResultList.Add(rd);
            }
            client.GetResultByExtensionCompleted -= HandleGetResultByExtensionCompleted;

            if (WCFResult != null)
                WCFResult(typeof(WCFServiceClient), new EventArgs());
        }

        public static List<ResultData> GetWCFResult()
        {
            return WCFResultList;
        }
    }
}
