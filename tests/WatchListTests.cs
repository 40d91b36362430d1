/*
 * Tests watch-list and LoTW lookups against files in a fresh temporary folder. Each test first
 * calls NewSettingsFolder, which repoints the static settings path, then writes data files and
 * runs lookups.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        /// <summary>
        /// Returns an ACLog path beside the settings folder, not inside it, and creates neither
        /// folder.
        /// </summary>
        static string NewSettingsFolder()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            MainWorker.userPathSettings = Path.Combine(dir, "NM-QSO-Party-OutOfState");
            return Path.Combine(dir, "ACLog");
        }

        [Fact]
        public void OpenedWatchListIsSearched()
        {
            string acLog = NewSettingsFolder();
            Directory.CreateDirectory(acLog);
            // The blank line between records exercises blank-line handling.
            File.WriteAllText(acLog + "\\WatchList.txt", "K5ABC,Club\n\nW1AW,ARRL HQ\n");
            WatchList.OpenWatchListFile();

            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            // An unknown call yields an empty string, not null.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
            Assert.True(WatchList.SearchWatchListBool("K5ABC"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void WatchListIsNotReadWithoutACLogFolder()
        {
            // Written to the temporary folder itself; no ACLog folder is created in this test.
            File.WriteAllText(NewSettingsFolder() + "\\WatchList.txt", "K5ABC,Club\n");
            // Clears shared records so entries loaded by an earlier test cannot satisfy the
            // assertion.
            WatchListRecords.WatchlistRecords.Clear();
            WatchList.OpenWatchListFile();

            Assert.False(WatchList.SearchWatchListBool("K5ABC"));
        }

        [Fact]
        public void LoTWUsersAreReadFromTheSettingsFolder()
        {
            NewSettingsFolder();
            // Checked before the file exists, so the later true result comes from this folder's
            // file.
            Assert.False(LoTWUsers.CheckIfInList("W1AW"));
            File.WriteAllText(MainWorker.userPathSettings + "\\LoTWUsers.txt", "W1AW,2026-12-01,12:00:00\n");

            Assert.True(LoTWUsers.CheckIfInList("W1AW"));
            Assert.False(LoTWUsers.CheckIfInList("N0CALL"));
        }
    }
}
