/*
 * Drives the ISO compilation and audio track lists of DVDWriterPro2Class through the WriterTest
 * setup, checking return values, counts and the events the writer raises. Each test builds its
 * source files under the per-test Folder and inserts them at backslash-separated ISO paths.
 * Results are read back from writer queries, from recorded event arguments, or by opening a
 * created image with DiscUtils' CDReader. Handlers are attached before the calls that raise them,
 * since only events raised afterwards are recorded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DiscUtils.Iso9660;
using Xunit;

namespace DVDPROX2Lib.Tests
{
    public class CompilationTests : WriterTest
    {
        [Fact]
        public void BuildsDataCompilation()
        {
            MakeFile("docs/a.txt", "alpha");
            MakeFile("docs/b.txt", "beta");
            string c = MakeFile("c.txt", "gamma");
            var added = new List<string>();
            // Each added item is recorded as folder, full ISO path and size, so folders show size
            // 0 and files their byte length; "alpha" gives 5.
            Events.ISOItemAdded += (folder, path, source, sourceImagePath, isFolder, time, size) => added.Add(folder + "|" + path + "|" + size);
            var listed = new List<string>();
            Events.EnumISOItems += (folder, name, path, sourceImagePath, isFolder, time, size) => listed.Add(name);

            // Inserting a source folder at the root adds the folder itself first and then each
            // file in it, in the order the expected list shows.
            Assert.True(Writer.InsertISOItem("\\", Path.Combine(Folder, "docs")));
            // The destination path carries the new name c2.txt, and the absent \top folder is
            // created and reported before the file.
            Assert.True(Writer.InsertISOItem("\\top\\c2.txt", c));
            // Adds \v.txt with the item already at \top\c2.txt as its source, so it reports the
            // same size, 5.
            Assert.True(Writer.InsertVFISOItem("\\top\\c2.txt", "\\v.txt"));
            Assert.True(Writer.CloneDirectoryToISO("\\top\\clone", Path.Combine(Folder, "docs")));
            Assert.Equal(new[] { "\\|\\docs|0", "\\docs\\|\\docs\\a.txt|5", "\\docs\\|\\docs\\b.txt|4", "\\|\\top|0", "\\top\\|\\top\\c2.txt|5", "\\|\\v.txt|5",
                "\\top\\|\\top\\clone|0", "\\top\\clone\\|\\top\\clone\\a.txt|5", "\\top\\clone\\|\\top\\clone\\b.txt|4" }, added);
            // Files are a.txt, b.txt, c2.txt, v.txt and the two cloned copies, giving 6; folders
            // are docs, top and clone, giving 3; the deepest path is \top\clone, at depth 2.
            Assert.Equal(6, Writer.GetISOFileCount());
            Assert.Equal(3, Writer.GetISODirectoryCount());
            Assert.Equal(2, Writer.GetISODirectoryDepth());

            Assert.True(Writer.RemoveISOItem("\\docs\\b.txt"));
            Assert.True(Writer.RenameISOFile("\\v.txt", "w.txt"));
            Assert.False(Writer.DoesISOItemExist("\\v.txt"));
            // Enumeration raises EnumISOItems only for the root's direct children, so files inside
            // docs and top are not listed, and v.txt appears under its new name.
            Writer.EnumerateISOItems("\\");
            Assert.Equal(new[] { "docs", "top", "w.txt" }, listed);
            // Only a range is checked for the volume's block count.
            Assert.InRange(Writer.GetISOVolumeSizeBlocks(), 10, 100);

            bool reset = false;
            Events.ISOImageReset += () => reset = true;
            // Clearing raises ISOImageReset and empties the counts and the depth.
            Writer.ClearISOImage();
            Assert.True(reset);
            Assert.Equal(0, Writer.GetISOFileCount());
            Assert.Equal(0, Writer.GetISODirectoryDepth());
        }

        [Fact]
        public void BootOptionsGiveBootableImage()
        {
            // The boot image is exactly one 2048-byte block of text.
            string boot = MakeFile("boot.img", new string('b', 2048));
            MakeFile("a.txt", "alpha");
            // The load segment 0xA000 does not fit a signed short, so unchecked wraps it to 0xA000
            // - 65536 = -24576.
            Assert.True(Writer.SetBootOptions(true, boot, 0, 0, 4, unchecked((short)0xA000)));
            bool enabled = false;
            string file = "";
            // Platform and emulation start at 1, so reading back 0 shows that GetBootOptions wrote
            // them through the ref arguments.
            eBootablePlatform platform = (eBootablePlatform)1;
            eBootEmulation emulation = (eBootEmulation)1;
            short sectors = 0, loadSegment = 0;
            Writer.GetBootOptions(ref enabled, ref file, ref platform, ref emulation, ref sectors, ref loadSegment);
            Assert.True(enabled);
            Assert.Equal(boot, file);
            Assert.Equal(0, (int)platform);
            Assert.Equal(0, (int)emulation);
            Assert.Equal(4, sectors);
            Assert.Equal(-24576, loadSegment);

            string iso = Path.Combine(Folder, "boot.iso");
            Assert.True(Writer.InsertISOItem("\\", Path.Combine(Folder, "a.txt")));
            Assert.True(Writer.CreateISOImageFile(iso));
            // CDReader's second argument turns on Joliet reading; the boot record it finds reports
            // the segment as the unsigned 0xA000.
            using (var reader = new CDReader(File.OpenRead(iso), true))
            {
                Assert.True(reader.HasBootImage);
                Assert.Equal(0xA000, reader.BootLoadSegment);
            }
        }

        [Fact]
        public void WritesImageFileAndUsesCache()
        {
            MakeFile("docs/Long File Name.txt", "alpha");
            string iso = Path.Combine(Folder, "out.iso");
            // With nothing inserted, creating an image fails.
            Assert.False(Writer.CreateISOImageFile(iso));
            Assert.True(Writer.InsertISOItem("\\", Path.Combine(Folder, "docs")));
            Assert.True(Writer.CreateISOImageFile(iso));
            // The image file holds exactly the volume's blocks at 2048 bytes each.
            Assert.Equal(Writer.GetISOVolumeSizeBlocks() * 2048L, new FileInfo(iso).Length);
            using (var reader = new CDReader(File.OpenRead(iso), true))
                Assert.Equal("alpha", new StreamReader(reader.OpenFile("docs\\Long File Name.txt", FileMode.Open)).ReadToEnd());

            // Before it is set, the cache path equals the system temporary folder.
            Assert.Equal(Path.GetTempPath(), Writer.GetCacheFilePath());
            Assert.True(Writer.SetCacheFilePath(Folder));
            Assert.Equal(Folder, Writer.GetCacheFilePath());

            // WriteISOImage needs an open drive, so the writer is opened only here.
            OpenWriter();
            Assert.True(Writer.WriteISOImage(iso));
            Assert.Equal(1, Writer.GetSessionCount());
            // Writing the image makes one session whose used space equals the image's volume size.
            Assert.Equal(Writer.GetISOVolumeSizeBlocks(), Writer.GetDiscUsedSpaceBlocks());
            Assert.True(Writer.DoesFileSystemExist((eFileSystem)1));
            Assert.False(Writer.DoesFileSystemExist((eFileSystem)2));
        }

        [Fact]
        public void ManagesAudioTracks()
        {
            // one.wav holds 176400 bytes, one second at 4 bytes per sample frame; two.wav holds
            // 23521 bytes, one more than ten blocks of 2352.
            string one = MakeWav("one.wav", 44100 * 4), two = MakeWav("two.wav", 2352 * 10 + 1);
            var read = new List<string>();
            // ReadingTrackFile gives whole seconds: 176400 bytes give 1, and 23521 bytes give 0.
            Events.ReadingTrackFile += (file, track, seconds) => read.Add($"{Path.GetFileName(file)} {track} {seconds}");
            var listed = new List<string>();
            Events.EnumAudioTrack += (file, index, cue, ms, format) => listed.Add($"{Path.GetFileName(file)} {index} {ms}");

            Assert.True(Writer.InsertAudioTrack(one, 0));
            Assert.True(Writer.InsertAudioTrack(two, 1));
            Assert.Equal(new[] { "one.wav 1 1", "two.wav 1 0" }, read);
            Assert.Equal(2, Writer.GetAudioTrackCount());
            // Sizes round up to whole 2352-byte blocks: 176400 / 2352 is exactly 75, and 23521
            // bytes need 11.
            Assert.Equal(75 + 11, Writer.GetAudioVolumeSizeBlocks());
            Writer.EnumerateAudioTracks();
            // two.wav is listed first, at index 0, with 133 ms (23521 / 176400 seconds,
            // truncated); one.wav follows at index 1 with 1000 ms.
            Assert.Equal(new[] { "two.wav 0 133", "one.wav 1 1000" }, listed);

            // Track 3 is out of range with two tracks; removing track 1 leaves 75 blocks, the size
            // of one.wav alone, so the track removed is two.wav.
            Assert.False(Writer.RemoveAudioTrack(3));
            Assert.True(Writer.RemoveAudioTrack(1));
            Assert.Equal(75, Writer.GetAudioVolumeSizeBlocks());
            Writer.ClearAudioTracks();
            Assert.Equal(0, Writer.GetAudioTrackCount());
            // Succeeds for an existing file; the missing-path case is checked in
            // MissingSourcesGiveFalse.
            Assert.True(Writer.SetExtAudioDecoder(one));
        }

        [Fact]
        public void MissingSourcesGiveFalse()
        {
            string missing = Path.Combine(Folder, "missing");
            string file = MakeFile("a.txt", "alpha");
            // Each call below returns false rather than throwing when its source is absent or of
            // the wrong kind.
            Assert.False(Writer.InsertISOItem("\\a.txt", missing));
            // CloneDirectoryToISO takes a folder, so a file path fails.
            Assert.False(Writer.CloneDirectoryToISO("\\", file));
            // Fails because \a.txt was never added, the earlier insert having failed.
            Assert.False(Writer.InsertVFISOItem("\\a.txt", "\\b.txt"));
            Assert.False(Writer.SetBootOptions(true, missing, 0, 0, 4, 0));
            Assert.False(Writer.SetCacheFilePath(missing));
            Assert.False(Writer.SetExtAudioDecoder(missing));
            OpenWriter();
            // Writing from a missing image path fails even with the drive open.
            Assert.False(Writer.WriteISOImage(missing));
            Assert.Equal(0, Writer.GetISOFileCount());
        }

        [Fact]
        public void RenamingFolderMovesWhatIsBelowAndRefusesTakenName()
        {
            MakeFile("docs/sub/a.txt", "alpha");
            MakeFile("other/b.txt", "beta");
            Writer.InsertISOItem("\\", Path.Combine(Folder, "docs"));
            Writer.InsertISOItem("\\", Path.Combine(Folder, "other"));
            var changed = new List<string>();
            Events.ISOItemRenamed += (newPath, oldPath, sourceImagePath, isFolder) => changed.Add(oldPath + ">" + newPath);
            Events.ISODestPathChanged += (newPath, sourceImagePath, isFolder) => changed.Add(newPath);

            // Fails because \other already exists at the root.
            Assert.False(Writer.RenameISODirectory("\\docs", "other"));
            // RenameISOFile refuses a folder path.
            Assert.False(Writer.RenameISOFile("\\docs", "files"));
            // A trailing backslash on the folder path is accepted; the rename raises one
            // ISOItemRenamed for the folder, then ISODestPathChanged for each item below it,
            // parent before child.
            Assert.True(Writer.RenameISODirectory("\\docs\\", "files"));
            Assert.Equal(new[] { "\\docs>\\files", "\\files\\sub", "\\files\\sub\\a.txt" }, changed);
            Assert.True(Writer.DoesISOItemExist("\\files\\sub\\a.txt"));
        }

        [Fact]
        public void EnumeratingMissingFolderIsInvalidArgument()
        {
            // An absent folder throws ArgumentException rather than listing nothing.
            Assert.Throws<ArgumentException>(() => Writer.EnumerateISOItems("\\missing"));
        }

        [Fact]
        public void TrackFileThatIsNotPcmWavIsRefused()
        {
            string text = MakeFile("a.wav", "not a wave file");
            var errors = new List<string>();
            Events.ReadingTrackFileError += (error, file, code) => errors.Add($"{(int)error} {Path.GetFileName(file)} {code}");
            Assert.False(Writer.InsertAudioTrack(text, 0));
            Assert.False(Writer.InsertAudioTrack(Path.Combine(Folder, "missing.wav"), 0));
            // The error argument is cast to int: a file that exists but is not PCM WAV gives 1
            // with code 0, and a missing file gives 0 with a negative code.
            Assert.Equal("1 a.wav 0", errors[0]);
            Assert.StartsWith("0 missing.wav -", errors[1]);
            // Neither failed insert leaves a track behind.
            Assert.Equal(0, Writer.GetAudioTrackCount());
        }
    }
}
