/*
 * Runs whole disc operations on the opened writer (writing a compilation with audio, closing,
 * importing, erasing, cancelling and verifying) and checks them through the events raised.
 * RecordWriteEvents attaches a handler to each write-related event, all feeding the seen list, so
 * a test can compare the exact order of stages. InsertDocs builds the two-file docs folder that
 * most tests write.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace DVDPROX2Lib.Tests
{
    public class WritingTests : WriterTest
    {
        /// <summary>
        /// Event names in order, filled by the handlers RecordWriteEvents adds.
        /// </summary>
        private readonly List<string> seen = new List<string>();

        /// <summary>Records the write events by name, a run of one event once.</summary>
        private void RecordWriteEvents()
        {
            // Progress events fire repeatedly, so a name equal to the last entry is skipped; a
            // name that recurs after a different event is added again.
            void See(string name)
            {
                if (seen.LastOrDefault() != name)
                    seen.Add(name);
            }
            Events.PreparingToWrite += () => See("PreparingToWrite");
            Events.CachingStatus += percent => See("CachingStatus");
            Events.CreatingDirectories += () => See("CreatingDirectories");
            Events.TrackWriteStatus += (percent, all, number) => See("TrackWriteStatus " + number);
            Events.ClosingTrack += number => See("ClosingTrack " + number);
            Events.ClosingSession += () => See("ClosingSession");
            Events.ClosingDisc += () => See("ClosingDisc");
            Events.FileVerifyStart += ms => See("FileVerifyStart");
            // The stop argument is passed by ref, so this lambda needs explicitly typed
            // parameters.
            Events.FileVerifyStatus += (string name, string folder, int done, int failed, eVerifyStatus status, int percent, int all, ref bool stop) => See("FileVerifyStatus");
            Events.FileVerifyComplete += (ms, failed) => See("FileVerifyComplete " + failed);
            Events.WriteComplete += () => See("WriteComplete");
            Events.WriteCancelled += () => See("WriteCancelled");
            // The source file name and drive text are kept so a test can tell which file failed on
            // which drive.
            Events.WriteError += (type, error, source, drive) => See($"WriteError {Path.GetFileName(source)} {drive}");
            Events.EraseDiscStart += () => See("EraseDiscStart");
            Events.EraseDiscComplete += () => See("EraseDiscComplete");
        }

        private void InsertDocs()
        {
            MakeFile("docs/a.txt", "alpha");
            MakeFile("docs/b.txt", "beta");
            Assert.True(Writer.InsertISOItem("\\", Path.Combine(Folder, "docs")));
        }

        [Fact]
        public void WritesClosesImportsAndErases()
        {
            OpenWriter();
            RecordWriteEvents();
            InsertDocs();
            // The 9408-byte track is exactly 4 blocks of 2352.
            Assert.True(Writer.InsertAudioTrack(MakeWav("one.wav", 2352 * 4), 0));
            Assert.True(Writer.SetCacheFilePath(Folder));
            // A mixed write goes through caching, writes the data as track 1 and the audio as
            // track 2, then verifies.
            Assert.True(Writer.WriteDisc());
            Assert.Equal(new[] { "PreparingToWrite", "CachingStatus", "CreatingDirectories", "TrackWriteStatus 1", "ClosingTrack 1", "TrackWriteStatus 2", "ClosingTrack 2",
                "FileVerifyStart", "FileVerifyStatus", "FileVerifyComplete 0", "WriteComplete" }, seen);
            // No .iso file remains in the cache folder after the write.
            Assert.False(Directory.EnumerateFiles(Folder, "*.iso").Any());
            Assert.Equal(1, Writer.GetSessionCount());
            Assert.Equal(1, (int)Writer.GetLastSessionStatus());
            Assert.Equal(3, (int)Writer.GetDiscType());
            // Used space is the ISO volume plus the 4 audio blocks.
            Assert.Equal(Writer.GetISOVolumeSizeBlocks() + 4, Writer.GetDiscUsedSpaceBlocks());

            Assert.True(Writer.CloseLastSession(false));
            // Closing the session without closing the disc moves the status from 1 to 3 and
            // permits import.
            Assert.Equal(3, (int)Writer.GetLastSessionStatus());
            Assert.True(Writer.IsImportPermitted());

            Writer.ClearISOImage();
            var listed = new List<string>();
            Events.EnumISOItems += (folder, name, path, sourceImagePath, isFolder, time, size) => listed.Add($"{path} {sourceImagePath} {size}");
            // Importing fills the compilation from the disc, with each item's source image path
            // equal to its ISO path.
            Assert.True(Writer.ImportISOTrack(true));
            Writer.EnumerateISOItems("\\docs");
            Assert.Equal(new[] { "\\docs\\a.txt \\docs\\a.txt 5", "\\docs\\b.txt \\docs\\b.txt 4" }, listed);

            seen.Clear();
            // Erasing empties the disc, leaving no sessions and status 0.
            Assert.True(Writer.EraseDisc(true));
            Assert.Equal(new[] { "EraseDiscStart", "EraseDiscComplete" }, seen);
            Assert.Equal(0, Writer.GetSessionCount());
            Assert.Equal(0, (int)Writer.GetDiscStatus());
        }

        [Fact]
        public void ReceivesEventsInEveryHandlerUntilRemoved()
        {
            int first = 0, second = 0;
            _IDVDWriterPro2Events_ISOImageResetEventHandler firstHandler = () => first++;
            Events.ISOImageReset += firstHandler;
            Events.ISOImageReset += () => second++;
            Writer.ClearISOImage();
            Events.ISOImageReset -= firstHandler;
            Writer.ClearISOImage();
            // Removing firstHandler stops it after the first clear, while the other handler sees
            // both clears.
            Assert.Equal(1, first);
            Assert.Equal(2, second);
        }

        [Fact]
        public void CancelFromTrackStatusLeavesDiscUnchanged()
        {
            OpenWriter();
            RecordWriteEvents();
            InsertDocs();
            // Cancelling from inside the track progress event makes WriteDisc return false after
            // WriteCancelled, with nothing written.
            Events.TrackWriteStatus += (percent, all, number) => Writer.CancelWrite();
            Assert.False(Writer.WriteDisc());
            Assert.Equal("WriteCancelled", seen.Last());
            Assert.DoesNotContain("WriteComplete", seen);
            Assert.Equal(0, Writer.GetSessionCount());
            Assert.Equal(0, Writer.GetDiscUsedSpaceBlocks());
        }

        [Fact]
        public void UnreadableSourceGivesWriteError()
        {
            OpenWriter();
            RecordWriteEvents();
            InsertDocs();
            // A source removed after insertion is only found at write time; the error is the only
            // event, raised before PreparingToWrite.
            File.Delete(Path.Combine(Folder, "docs", "b.txt"));
            Assert.False(Writer.WriteDisc());
            Assert.Equal(new[] { "WriteError b.txt E: VIRTUAL DVD-RW" }, seen);
            Assert.Equal(0, Writer.GetSessionCount());
        }

        [Fact]
        public void StopAfterCurrentCheckEndsVerification()
        {
            OpenWriter();
            InsertDocs();
            var checkedFiles = new List<string>();
            // Setting stop in the first status event ends verification after that file, and the
            // write still reports success.
            Events.FileVerifyStatus += (string name, string folder, int done, int failed, eVerifyStatus status, int percent, int all, ref bool stop) =>
            {
                checkedFiles.Add(folder + name);
                stop = true;
            };
            Assert.True(Writer.WriteDisc());
            Assert.Equal(new[] { "\\docs\\a.txt" }, checkedFiles);
        }

        [Fact]
        public void ClosedDiscRefusesWrite()
        {
            OpenWriter();
            RecordWriteEvents();
            InsertDocs();
            Assert.True(Writer.WriteDisc());
            seen.Clear();
            // CloseLastSession(true) closes the disc as well, raising ClosingSession then
            // ClosingDisc, and leaves status 2 with no free space.
            Assert.True(Writer.CloseLastSession(true));
            Assert.Equal(new[] { "ClosingSession", "ClosingDisc" }, seen);
            Assert.Equal(2, (int)Writer.GetDiscStatus());
            Assert.Equal(0, Writer.GetDiscFreeSpaceBlocks());
            // A closed disc refuses further writes and session closes, and keeps its one session.
            Assert.False(Writer.WriteDisc());
            Assert.False(Writer.CloseLastSession(false));
            Assert.Equal(1, Writer.GetSessionCount());
        }

        [Fact]
        public void LastReplaceImportedHandlerDecides()
        {
            OpenWriter();
            InsertDocs();
            Assert.True(Writer.WriteDisc());
            Writer.ClearISOImage();
            Assert.True(Writer.ImportISOTrack(true));
            string newer = MakeFile("newer.txt", "newer");
            var asked = new List<string>();
            // Every handler sees the same ref flag, so the value left by the last handler added
            // decides: this one refuses, and allow then permits.
            Events.ReplaceImportedISOFile += (string folder, string name, string source, ref bool go) =>
            {
                asked.Add(folder + name);
                go = false;
            };
            _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler allow = (string folder, string name, string source, ref bool go) => go = true;
            Events.ReplaceImportedISOFile += allow;
            Assert.True(Writer.InsertISOItem("\\docs\\a.txt", newer));
            Events.ReplaceImportedISOFile -= allow;
            // With allow removed, only the refusing handler runs, so replacing an imported file
            // fails.
            Assert.False(Writer.InsertISOItem("\\docs\\b.txt", newer));
            Assert.Equal(new[] { "\\docs\\a.txt", "\\docs\\b.txt" }, asked);
            // Succeeds although the remaining handler refuses, after the earlier replacement of
            // \docs\a.txt.
            Assert.True(Writer.InsertISOItem("\\docs\\a.txt", newer));
        }
    }
}
