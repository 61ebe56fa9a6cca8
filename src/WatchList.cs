/*
 * Loads callsign/description pairs from WatchList.txt into the shared
 * WatchListRecords.WatchlistRecords list and looks up entries by exact callsign. OpenWatchListFile
 * has to run before either search method can find anything. Both searches return the first record
 * whose Call equals the given callsign.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            String DataPath = MainWorker.userPathSettings;
            // The directory comes from the user settings path with that folder name swapped, so a
            // path like ...\AZ-QSO-Party-OutOfState becomes ...\ACLog.
            DataPath = DataPath.Replace("AZ-QSO-Party-OutOfState", "ACLog");

            // Returning here comes before the Clear, so a missing directory leaves any previously
            // loaded records in place.
            if (!ApplicationPath.DirectoryExists(DataPath))
                return;

            String WatchListFile = DataPath + @"\WatchList.txt";
            try
            {
                // Clearing before the file check means a reload replaces the list rather than
                // appending, and a missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(WatchListFile))
                {
                    foreach (String Line in FileFunctions.ReadAsciiFile(WatchListFile, true))
                    {
                        VariablesWatchListRecords Record = new VariablesWatchListRecords();

                        // If a parsed line has fewer than two items, Data[1] throws: loading stops
                        // there, records already added stay, and the message box reports the
                        // error.
                        List<String> Data = StringFunctions.ParseCommaDelimitedData(Line);
                        Record.Call = Data[0];
                        Record.Description = Data[1];

                        WatchListRecords.WatchlistRecords.Add(Record);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public static String SearchWatchList(String Callsign)
        {
            VariablesWatchListRecords Record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (Record != null)
            {
                return Record.Description;
            }

            // An empty string also comes back for a listed call whose description is empty, so
            // callers can't tell the two apart from this result.
            return "";
        }

        public static Boolean SearchWatchListBool(String Callsign)
        {
            try
            {
                VariablesWatchListRecords Record = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (Record != null)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                return false;
            }
        }
    }
}
