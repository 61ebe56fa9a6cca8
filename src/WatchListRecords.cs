/*
 * Defines the shared in-memory watch list and its record shape, a callsign paired with a
 * description.
 */
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    };

    public class VariablesWatchListRecords
    {
        public String Call;
        public String Description;
    }
}
