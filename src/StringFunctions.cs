/*
 * Splits text at every comma; empty fields stay, so "a,,b" gives three items.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string str)
        {
            return new List<string>(str.Split(','));
        }
    }
}
