/*
 * Loads call-and-description pairs from a comma-delimited WatchList.txt into the shared
 * WatchListRecords list and answers lookups against it. OpenWatchListFile must run first, because
 * the search methods only read what it leaves in the list. Each load clears the list before
 * reading, so reloading replaces the records rather than appending to them.
 */
using AzDXLibrary;
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string DirectoryName = MainWorker.userPathSettings;
            // Swaps the folder name so the file is read from the ACLog folder; if that name is
            // absent, the path is unchanged.
            DirectoryName = DirectoryName.Replace("AZ-QSO-Party", "ACLog");

            // Returning here skips the Clear below, so any previously loaded records stay.
            if (!ApplicationPath.DirectoryExists(DirectoryName))
                return;
            
            DirectoryName = DirectoryName + @"\WatchList.txt";
            
            try
            {
                // Cleared before the file check, so a missing file leaves the list empty.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(DirectoryName))
                {
                    List<string> logData = FileFunctions.ReadAsciiFile(DirectoryName, true);
                    foreach (string s in logData)
                    {
                        VariablesWatchListRecords wlr = new VariablesWatchListRecords();
                        // A line with fewer than two fields makes data[1] throw, and the catch
                        // ends the load with only the earlier lines kept.
                        List<string> data = StringFunctions.ParseCommaDelimitedData(s);
                        wlr.Call = data[0];
                        wlr.Description = data[1];
                        WatchListRecords.WatchlistRecords.Add(wlr);
                    }
                }
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message, "Error Opening Watch List", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(string Callsign)
        {
            // Ordinal, case-sensitive match on Call; Find returns the first match, and an unknown
            // call yields an empty string.
            var record = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
            if (record != null)
                return record.Description;
            else
            {
                return "";
            }
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            // Same lookup as SearchWatchList, but it reports only presence and turns any exception
            // into false.
            try
            {
                var record = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);
                if (record != null)
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

    }
}
