/*
 * Checks whether a callsign appears in the CSV at LoTWUsersUrl. The file is downloaded and parsed
 * once, on the first call, and the first field of each line is cached for later calls.
 */
using System.Net.Http;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static String LoTWUsersUrl = "https://lotw.arrl.org/lotw-user-activity.csv";
        private static List<String> Calls;

        public static bool CheckIfInList(string call)
        {
            try
            {
                if (Calls == null)
                {
                    String Csv = new HttpClient().GetStringAsync(LoTWUsersUrl).Result;
                    // If the download or parse fails, the exception lands before Calls is
                    // assigned, so it stays null, this call returns false, and the next call tries
                    // again.
                    Calls = Csv.Split('\n').Select(Line => StringFunctions.ParseCommaDelimitedData(Line)[0]).ToList();
                }
                // The match is exact and case-sensitive against the cached first fields.
                return Calls.Contains(call);
            }
            catch
            {
                return false;
            }
        }

    }
}
