/*
 * Reports whether a callsign matches the first comma-separated field of any line in LoTWUsers.txt,
 * rereading the file each call.
 */
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            string path = MainWorker.userPathSettings + "\\LoTWUsers.txt";

            // A missing file means no match.
            if (ApplicationPath.FileExists(path) == false) return false;

            foreach (string str in FileFunctions.ReadAsciiFile(path, true))
            {
                if (StringFunctions.ParseCommaDelimitedData(str)[0] == call) return true;
            }

            return false;
        }
    }
}
