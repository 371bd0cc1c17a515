/*
 * Tests the watch list loader against files in a fresh temporary folder for each test. NewFolders
 * points MainWorker.userPathSettings at a random temp path and creates the sibling ACLog folder,
 * where the tests write WatchList.txt before loading it. The records sit in a static list, so each
 * test reloads before it asserts.
 */
using System.IO;
using Xunit;

namespace ZalleDor.Tests
{
    public class WatchListTests
    {
        static string NewFolders()
        {
            MainWorker.userPathSettings = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "AZ-QSO-Party");
            // Replacing the last folder name gives its sibling, so <temp>\abc\AZ-QSO-Party becomes
            // <temp>\abc\ACLog.
            string aclog = MainWorker.userPathSettings.Replace("AZ-QSO-Party", "ACLog");
            Directory.CreateDirectory(aclog);
            return aclog + @"\WatchList.txt";
        }

        static void Load()
        {
            // Three lines: a plain record, a blank line, and a description quoted because it holds
            // a comma.
            File.WriteAllText(NewFolders(), "W1AW,ARRL HQ\r\n\r\nK7ABC,\"Phoenix, AZ\"\r\n");
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void OpenWatchListFileLoadsEachLine()
        {
            Load();
            // Two records, not three, because the blank line yields none.
            Assert.Equal(2, WatchListRecords.WatchlistRecords.Count);
        }

        [Fact]
        public void SearchWatchListGivesDescription()
        {
            Load();
            Assert.Equal("Phoenix, AZ", WatchList.SearchWatchList("K7ABC"));
            // A call that is not listed gives an empty string rather than null.
            Assert.Equal("", WatchList.SearchWatchList("N0CALL"));
        }

        [Fact]
        public void SearchWatchListBoolTellsListedCall()
        {
            Load();
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
        }

        [Fact]
        public void NoFolderKeepsListAndNoFileEmptiesIt()
        {
            // With no ACLog folder the existing record must remain, while a folder with no
            // WatchList.txt must clear the list.
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords());
            MainWorker.userPathSettings = Path.GetRandomFileName();
            WatchList.OpenWatchListFile();
            Assert.NotEmpty(WatchListRecords.WatchlistRecords);
            NewFolders();
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
