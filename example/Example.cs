/*
 * Checks each call sign after the first argument against the watch list and LoTW user list,
 * printing one line per sign.
 */
using System;

namespace ZalleDor
{
    public static class Example
    {
        public static void Main(String[] args)
        {
            // An empty argument list throws here.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine(args[i] + " " + WatchList.SearchWatchListBool(args[i]) + " \"" + WatchList.SearchWatchList(args[i]) + "\" LoTW " + LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
