/*
 * Holds the shared settings folder path, replaceable at run time.
 */
using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        public static String userPathSettings = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\NM-QSO-Party-OutOfState";
    }
}
