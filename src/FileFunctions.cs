/*
 * Loads a text file as a list of lines.
 */
using System.Collections.Generic;
using System.IO;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(string path, bool skipBlankLines)
        {
            List<string> lines = new List<string>(File.ReadAllLines(path));

            // Whitespace-only lines are dropped too, since "  " trims to an empty string.
            if (skipBlankLines) lines.RemoveAll(x => x.Trim() == "");

            return lines;
        }
    }
}
