/*
 * Loads a callsign watch list from WatchList.txt into the shared static WatchlistRecords list and
 * answers lookups against it. The search methods read only that in-memory list, so
 * OpenWatchListFile must run first, and again to pick up file changes. Each line gives a callsign,
 * then a description.
 */
using System.Windows.Forms;
using System;
using System.Collections.Generic;

namespace ZalleDor
{
    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            String path = MainWorker.userPathSettings;
            // The settings path is redirected to an ACLog folder by swapping that folder name; if
            // that folder does not exist, the current list is left untouched.
            path = path.Replace("NM-QSO-Party-OutOfState","ACLog");

            if (ApplicationPath.DirectoryExists(path) == false) return;

            path = path + "\\WatchList.txt";


            try
            {
                // Clearing before reading means a missing file leaves an empty list, and a failure
                // midway leaves only the lines read so far.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(path))
                {
                    List<string> WatchListData = FileFunctions.ReadAsciiFile(path, true);

                    foreach (string str in WatchListData)
                    {
                        VariablesWatchListRecords VarRecords = new VariablesWatchListRecords();
                        List<string> Records = StringFunctions.ParseCommaDelimitedData(str);

                        VarRecords.Call = Records[0];
                        VarRecords.Description = Records[1];
                        WatchListRecords.WatchlistRecords.Add(VarRecords);
                    }
                }
            }

            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static string SearchWatchList(String Callsign)
        {
            // Find returns the first record whose Call matches exactly, so with duplicate
            // callsigns the earliest line's description wins; no match gives an empty string.
            VariablesWatchListRecords VarRecords = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

            if (VarRecords != null)
            {
                return VarRecords.Description;
            }

            return "";
        }

        public static Boolean SearchWatchListBool(String Callsign)
        {
            try
            {
                VariablesWatchListRecords VarRecords = WatchListRecords.WatchlistRecords.Find(x => x.Call == Callsign);

                if (VarRecords != null)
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

    public class WatchListRecords
    {
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }

}
