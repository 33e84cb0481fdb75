/*
 * Checks drive discovery, drive control, disc queries, block conversions and logging on
 * DVDWriterPro2Class. InitDrives fills the drive list that the index-based queries read. OpenDrive
 * selects the drive that disc and speed calls act on, so tests call the two in that order before
 * asking about a disc.
 */
using System;
using System.IO;
using DVDPROX2Lib;
using Xunit;

namespace DVDPROX2Lib.Tests
{
    public class DriveTests : WriterTest
    {
        [Fact]
        public void CreatesComponentReadsVersionAndLogs()
        {
            string version = Writer.GetVersion();
            Assert.Matches(@"^\d+\.\d+\.\d+\.\d+$", version);
            // The library build equals the third dot-separated part of the version.
            Assert.Equal(version.Split('.')[2], Writer.GetLibraryBuild());

            string log = Path.Combine(Folder, "writer.log");
            // Enabling logging succeeds for a path whose folder exists; the failing
            // CloseLastSession call is then written as one line.
            Assert.True(Writer.SetLogging(log, true));
            OpenWriter();
            Assert.False(Writer.CloseLastSession(false));
            Assert.True(Writer.SetLogging(log, false));
            // EraseDisc runs after logging is turned off, so the log keeps only one line.
            Writer.EraseDisc(true);
            // The first 20 characters of each line come before the call text and are cut off
            // before comparing.
            Assert.Equal(new[] { "CloseLastSession: False" }, Array.ConvertAll(File.ReadAllLines(log), line => line.Substring(20)));
            Assert.False(Writer.SetLogging(Path.Combine(Folder, "missing", "writer.log"), true));
        }

        [Fact]
        public void FindsAndDescribesDrives()
        {
            // No drives are known until InitDrives runs.
            Assert.Equal(0, Writer.GetDriveCount());
            Assert.True(Writer.InitDrives(false));
            Assert.Equal(2, Writer.GetDriveCount());
            Assert.Equal("E:", Writer.GetDriveLetter(0));
            Assert.Equal("STANDIN", Writer.GetDriveVendor(0));
            Assert.Equal("VIRTUAL DVD-ROM", Writer.GetDriveModel(1));
            // Drive 0 is a writer and drive 1 is not; OpenWriter and OpensAndControlsDrive rely on
            // this order.
            Assert.True(Writer.IsDriveWriter(0));
            Assert.False(Writer.IsDriveWriter(1));
            Assert.True(Writer.GetDriveCapabilityFlagByIndex(1, 0));
            Assert.False(Writer.GetDriveCapabilityFlagByIndex(1, (eCapabilities)1));
        }

        [Fact]
        public void OpensAndControlsDrive()
        {
            Writer.InitDrives(false);
            // The disc status reads 3 before any drive is opened.
            Assert.Equal(3, (int)Writer.GetDiscStatus());
            OpenWriter();
            Assert.Equal(16, Writer.GetMaxWriteSpeed());
            Assert.True(Writer.SetWriteSpeed(8));
            Assert.True(Writer.SetBufferProtection(true));
            Assert.True(Writer.GetDriveCapabilityFlag((eCapabilities)7));
            Assert.True(Writer.EjectLoad(false));
            // EjectLoad(false) brings the status to 3 and EjectLoad(true) back to 0.
            Assert.Equal(3, (int)Writer.GetDiscStatus());
            Assert.True(Writer.EjectLoad(true));
            Assert.Equal(0, (int)Writer.GetDiscStatus());
            // After switching to drive 1, which is not a writer, buffer protection can't be set.
            Assert.True(Writer.OpenDrive(1));
            Assert.False(Writer.SetBufferProtection(true));
        }

        [Fact]
        public void ReadsBlankDisc()
        {
            OpenWriter();
            Assert.Equal(0x14, (int)Writer.GetMediaType());
            Assert.Equal(0, (int)Writer.GetDiscType());
            Assert.Equal(0, (int)Writer.GetLastSessionStatus());
            Assert.Equal(2298496, Writer.GetDiscTotalSpaceBlocks());
            Assert.Equal(0, Writer.GetDiscUsedSpaceBlocks());
            // Free space is total minus used: 2298496 - 0.
            Assert.Equal(2298496, Writer.GetDiscFreeSpaceBlocks());
            Assert.Equal(0, Writer.GetSessionCount());
            Assert.True(Writer.IsMultiSessionAllowed());
            Assert.False(Writer.IsImportPermitted());
            Assert.False(Writer.DoesFileSystemExist(0));
            Assert.Contains("2298496", Writer.GetATIPInfoString());
        }

        [Fact]
        public void ConvertsBlockCounts()
        {
            // Write type 0 uses 2048 bytes per block: 150 * 2048 = 307200.
            Assert.Equal(307200.0, Writer.ConvertBlocksToBytes(150, 0));
            Assert.Equal(2298496.0 * 2048, Writer.ConvertBlocksToBytes(2298496, 0));
            // MSF counts 75 frames per second with no offset: 150 blocks are 2 seconds, and 274649
            // = 3661 * 75 + 74, where 3661 seconds are 61 minutes 1 second.
            Assert.Equal("00:02:00", Writer.ConvertBlocksToMSFString(150));
            Assert.Equal("61:01:74", Writer.ConvertBlocksToMSFString(274649));
        }

        [Fact]
        public void BadDriveIndexIsRefused()
        {
            Writer.InitDrives(false);
            // With two drives, only indices 0 and 1 are valid; OpenDrive returns false for the
            // others, while GetDriveLetter throws.
            Assert.False(Writer.OpenDrive(2));
            Assert.False(Writer.OpenDrive(-1));
            Assert.Throws<ArgumentException>(() => Writer.GetDriveLetter(2));
        }

        [Fact]
        public void LockedTrayRefusesEject()
        {
            OpenWriter();
            // LockUnlock(false) locks the tray, so the next EjectLoad(false) fails and the status
            // stays 0; LockUnlock(true) releases it.
            Assert.True(Writer.LockUnlock(false));
            Assert.False(Writer.EjectLoad(false));
            Assert.Equal(0, (int)Writer.GetDiscStatus());
            Assert.True(Writer.LockUnlock(true));
            Assert.True(Writer.EjectLoad(false));
        }

        [Fact]
        public void WriteSpeedStaysWithinDriveMaximum()
        {
            OpenWriter();
            // Speeds from 1 up to the drive maximum of 16 are accepted; 0 and 17 are refused.
            Assert.False(Writer.SetWriteSpeed(0));
            Assert.True(Writer.SetWriteSpeed(1));
            Assert.True(Writer.SetWriteSpeed(16));
            Assert.False(Writer.SetWriteSpeed(17));
        }

        [Fact]
        public void ConversionDependsOnWriteType()
        {
            // Write type 1 uses 2352 bytes per block, and write type 2 throws ArgumentException.
            Assert.Equal(2352.0 * 150, Writer.ConvertBlocksToBytes(150, (eWriteType)1));
            Assert.Throws<ArgumentException>(() => Writer.ConvertBlocksToBytes(150, (eWriteType)2));
        }
    }
}
