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
        static object lastRequest;

        public static event EventHandler WCFResult;


        public static void GetResultListForExtensionAsync(string extension)
        {
            // The handler stays attached once for all calls; each call has its own state, and only
            // the latest one raises WCFResult, so a newer search supersedes a pending one.
            client.GetResultByExtensionCompleted -= HandleGetResultByExtensionCompleted;
            client.GetResultByExtensionCompleted += HandleGetResultByExtensionCompleted;
            lastRequest = new object();
            client.GetResultByExtensionAsync(extension, lastRequest);


        }

        static void HandleGetResultByExtensionCompleted(object sender, GetResultByExtensionCompletedEventArgs args)
        {
            if (args.UserState != lastRequest)
                return;
            // The same list instance is cleared and refilled, so an adapter holding it sees the
            // new results.
            WCFResultList.Clear();

            // A failed call leaves Result unreadable: the list stays empty and WCFResult is still
            // raised.
            if (args.Error == null)
            {
                foreach (ResultData rd in args.Result)
                {
                    WCFResultList.Add(rd);
                }
            }

            if (WCFResult != null)
                WCFResult(typeof(WCFServiceClient), new EventArgs());
        }

        public static List<ResultData> GetWCFResult()
        {
            return WCFResultList;
        }
    }
}
