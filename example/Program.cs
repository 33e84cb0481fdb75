// Writes a folder to the writer's disc: dotnet run --project example -- FOLDER IMAGE.iso
using System;
using DVDPROX2Lib;

static class Program
{
    static void Main(string[] args)
    {
        DVDPROX2.StandIn.Register();
        var writer = new DVDWriterPro2Class();
        // Handlers are attached before any drive, compilation or write call, so events those calls
        // fire find them in place; each lambda's parameters follow the matching delegate type in
        // DVDPROX2Lib.
        _IDVDWriterPro2Events_Event events = DVDPROX2.StandIn.Events(writer);
        events.PreparingToWrite += () => Console.WriteLine("  preparing to write");
        events.CreatingDirectories += () => Console.WriteLine("  creating directories");
        // Arguments arrive as percent done of the current track, percent done of all tracks, then
        // the track number, in the order of the TrackWriteStatus delegate.
        events.TrackWriteStatus += (percent, all, number) => Console.WriteLine($"  track {number}: {percent}% ({all}% of all)");
        events.ClosingTrack += number => Console.WriteLine($"  closing track {number}");
        events.ClosingSession += () => Console.WriteLine("  closing session");
        events.FileVerifyComplete += (ms, failed) => Console.WriteLine($"  verified, {failed} file(s) failed");
        // Only the source file path and the destination media description are printed; the two
        // enum arguments have no named values to show.
        events.WriteError += (type, error, source, drive) => Console.WriteLine($"  can't read {source} for {drive}");
        events.WriteComplete += () => Console.WriteLine("  write complete");

        Console.WriteLine($"Component {writer.GetVersion()}");
        writer.InitDrives(false);
        // Stays -1 until the loop meets a drive that reports itself as a writer; later writers
        // don't replace the first one found.
        int writerIndex = -1;
        for (int i = 0; i < writer.GetDriveCount(); i++)
        {
            bool isWriter = writer.IsDriveWriter(i);
            Console.WriteLine($"Drive {writer.GetDriveLetter(i)} {writer.GetDriveVendor(i)} {writer.GetDriveModel(i)}{(isWriter ? ", writer" : "")}");
            if (isWriter && writerIndex < 0)
                writerIndex = i;
        }
        writer.OpenDrive(writerIndex);
        int free = writer.GetDiscFreeSpaceBlocks();
        // eMediaType and eDiscStatus declare no members, so their values are printed as numbers,
        // the media type as two hex digits.
        Console.WriteLine($"Media type 0x{(int)writer.GetMediaType():X2}, disc status {(int)writer.GetDiscStatus()}, free {free} blocks = {writer.ConvertBlocksToBytes(free, 0)} bytes = {writer.ConvertBlocksToMSFString(free)}");
        // With fewer than two arguments the run ends after listing the drives and the media.
        if (args.Length < 2)
            return;

        writer.InsertISOItem("\\", args[0]);
        int blocks = writer.GetISOVolumeSizeBlocks();
        Console.WriteLine($"Compilation: {writer.GetISOFileCount()} file(s), {writer.GetISODirectoryCount()} folder(s), {blocks} blocks = {writer.ConvertBlocksToMSFString(blocks)}");
        Console.WriteLine($"Image file {args[1]}: {(writer.CreateISOImageFile(args[1]) ? "written" : "failed")}");
        Console.WriteLine("Writing the disc");
        Console.WriteLine(writer.WriteDisc() ? "Disc written" : "Disc not written");
        Console.WriteLine($"Disc status {(int)writer.GetDiscStatus()}, {writer.GetSessionCount()} session(s), {writer.GetDiscUsedSpaceBlocks()} blocks used");
    }
}
