/*
 * Reads the receiver's file list and imports, cancels and deletes files through
 * IBrasatecReceiverFiles on freshly connected drivers. Progress events go into BlockingCollections
 * read with Next. Import and delete-all block the caller, so the cancel tests run them on their
 * own threads and cancel from the test thread.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Brimeto.Brasatec;
using Brimeto.Brasatec.Interfaces.Gnss.DataLog;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;
using Xunit;

namespace Brimeto.Tests.RSeries;

// Receiver files of the RSeries driver, behind the licence, over the native stand-in's
// file store (stubs/native/BrimetoBrasatecGnss/files.c) holding the scenario's storedfile lines.
public class FilesTests
{
    [Fact]
    public void FilesAreListedAndImportedWithProgress()
    {
        var files = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver()).GetInterface<IBrasatecReceiverFiles>();
        var list = files.ReadFileList();
        Assert.Equal(new uint[] { 6000, 2500, 1200 }, list.Files.Select(f => f.Size));
        // The three files take 6000 + 2500 + 1200 = 9700 bytes, so 1 MiB (1048576) minus 9700
        // remains free.
        Assert.Equal(1048576UL - 9700, list.AvailableMemory);
        var file = list.Files.First();
        Assert.Equal(("5734A0710.T02", new DateTime(2014, 12, 12, 15, 43, 20)), (file.FileName, file.Created));
        var progress = new BlockingCollection<int>();
        // The handler is attached before ImportFile, so no progress event is lost.
        files.FileImportProgress += (s, e) => progress.Add(e.Progress);
        var folder = Directory.CreateTempSubdirectory().FullName;
        // ImportFile returns once the copy is complete, so the file can be read right away.
        files.ImportFile(file, folder);
        var imported = File.ReadAllBytes(Path.Combine(folder, "5734A0710.T02"));
        Assert.Equal(6000, imported.Length);
        // The file starts with the scenario's first epoch line.
        Assert.StartsWith("1418400000 47.3769000 8.5417000 408.250 rtkfixed 14\n", System.Text.Encoding.ASCII.GetString(imported));
        var percents = Enumerable.Range(0, 6).Select(i => Next(progress)).ToList();
        // The 6000-byte import reports six steps, ending at 100.
        Assert.Equal(new[] { 17, 34, 51, 68, 85, 100 }, percents);
        // A file info built by hand for a name the receiver does not have is refused, and the
        // message names it.
        Assert.Contains("No file gone.T02", Assert.Throws<ApplicationException>(() => files.ImportFile(new Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files.ReceiverFileInfo("gone.T02", 0, 0), folder)).Message);
    }

    [Fact]
    public void CancelStopsAnImportAndDeletingAllFiles()
    {
        var files = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver()).GetInterface<IBrasatecReceiverFiles>();
        var target = Path.Combine(Directory.CreateTempSubdirectory().FullName, "5734A0710.T02");
        // Import and delete-all keep the bridge's lock until they end; the cancels reach the receiver meanwhile.
        var import = Task.Factory.StartNew(() => files.ImportFile(files.ReadFileList().Files.First(), Path.GetDirectoryName(target)), TaskCreationOptions.LongRunning);
        while (!File.Exists(target)) Thread.Sleep(5);
        // The target file exists, so the import is under way when the cancel is sent.
        files.CancelImport();
        import.Wait();
        // A cancelled import leaves no partial file behind.
        Assert.False(File.Exists(target));

        var deleteAll = Task.Factory.StartNew(files.DeleteAllFiles, TaskCreationOptions.LongRunning);
        // Gives the delete-all time to start before it is cancelled.
        Thread.Sleep(100);
        files.CancelDeleteAllFiles();
        deleteAll.Wait();
        // One of the three files was deleted before the cancel took effect.
        Assert.Equal(2, files.ReadFileList().Files.Count());
    }

    [Fact]
    public void DeleteRefusesALoggedFile()
    {
        var sensor = RSeriesDriverTests.Connect(RSeriesDriverTests.CreateDriver());
        var files = sensor.GetInterface<IBrasatecReceiverFiles>();
        var last = files.ReadFileList().Files.Last();
        // The last listed file is base.T02.
        files.DeleteFile(last);
        Assert.DoesNotContain(files.ReadFileList().Files, f => f.FileName == "base.T02");
        var log = sensor.GetInterface<IBrasatecDataLogSurvey>();
        // A running check session adds a new file at the end of the list.
        log.StartSurvey(new LogSettings(SurveyLogSessionType.Check));
        var logged = files.ReadFileList().Files.Last();
        Assert.Contains("is being logged", Assert.Throws<ApplicationException>(() => files.DeleteFile(logged)).Message);
        var deleted = new BlockingCollection<int>();
        files.DeleteFilesProgress += (s, e) => deleted.Add(e.Progress);
        // Delete-all skips the file being logged, so it is the only one left.
        files.DeleteAllFiles();
        Assert.Equal(logged.FileName, Assert.Single(files.ReadFileList().Files).FileName);
        // One progress event for each of the two deleted files.
        Assert.Equal((33, 66), (Next(deleted), Next(deleted)));
        log.EndSurvey();
        sensor.Disconnect();
        Assert.Throws<NotConnectedException>(() => files.ReadFileList());
        Assert.Throws<NotConnectedException>(() => files.CancelImport());
    }

    /// <summary>
    /// Waits up to five seconds for one item and fails the test if none arrives.
    /// </summary>
    static T Next<T>(BlockingCollection<T> items)
    {
        Assert.True(items.TryTake(out var item, TimeSpan.FromSeconds(5)), "no update within 5 s");
        return item;
    }
}
