/*
 * Command-line entry point that stores the first argument as the settings path and loads the watch
 * list, then prints one console line per remaining argument with its watch-list entry and LoTW
 * status.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static String userPathSettings;

        public static void Main(String[] args)
        {
            userPathSettings = args[0];
            // When the LOTW_USERS_URL environment variable is set, it replaces the LoTW list
            // address.
            LoTWUsers.LoTWUsersUrl = Environment.GetEnvironmentVariable("LOTW_USERS_URL") ?? LoTWUsers.LoTWUsersUrl;
            WatchList.OpenWatchListFile();
            for (Int32 Index = 1; Index < args.Length; Index++)
            {
                String Call = args[Index];
                String Line = Call + ": " + (WatchList.SearchWatchListBool(Call) ? WatchList.SearchWatchList(Call) : "not on watch list");
                if (LoTWUsers.CheckIfInList(Call))
                {
                    Line += ", LoTW user";
                }
                Console.WriteLine(Line);
            }
        }
    }
}
