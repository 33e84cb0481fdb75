// Stand-in for the native component: writing sessions to the disc in the open drive,
// verifying, closing, erasing and importing. The burning engine is a device: its tracks land in
// the in-memory disc.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DiscUtils.Iso9660;
using DVDPROX2Lib;

namespace DVDPROX2
{
    public sealed partial class DVDWriterPro2Component
    {
        private const int VerifyBytesPerMillisecond = 10000;

        private bool writing, cancelRequested;

        private bool CanWrite(long blocks) => drive != null && drive.Writer && disc != null && !disc.Closed && blocks <= GetDiscFreeSpaceBlocks();

        /// <summary>True, after WriteCancelled, when CancelWrite was called since the write began.</summary>
        private bool Cancelled()
        {
            if (cancelRequested)
                Fire(sink => sink.WriteCancelled());
            return cancelRequested;
        }

        public void CancelWrite() => cancelRequested = writing;

        /// <summary>PreparingToWrite where the blocks fit the open drive's disc; false when they don't, or after it when the write is cancelled.</summary>
        private bool Prepare(long blocks)
        {
            if (!CanWrite(blocks))
                return false;
            Fire(sink => sink.PreparingToWrite());
            return !Cancelled();
        }

        // Writing, closing, erasing, importing

        public bool WriteDisc() => Log(nameof(WriteDisc), Write(WriteCompilation));

        public bool WriteISOImage(string sFileName)
        {
            return Log(nameof(WriteISOImage), File.Exists(sFileName) && Write(() =>
            {
                byte[] image = File.ReadAllBytes(sFileName);
                var session = new Session { Image = image, Blocks = BlocksOf(image.Length, DataBlockBytes) };
                if (!Prepare(session.Blocks) || !Record(session))
                    return false;
                Fire(sink => sink.WriteComplete());
                return true;
            }));
        }

        private bool Write(Func<bool> write)
        {
            writing = true;
            cancelRequested = false;
            try
            {
                return write();
            }
            finally
            {
                writing = false;
            }
        }

        private bool WriteCompilation()
        {
            if (!CanWrite(0) || root.Children.Count == 0 && audioTracks.Count == 0)
                return false;
            string cacheFile = Path.Combine(cacheFolder, "DVDPROX2-" + Guid.NewGuid().ToString("N") + ".iso");
            try
            {
                var session = new Session { Blocks = GetAudioVolumeSizeBlocks(), AudioTracks = audioTracks.Count };
                using (var open = new Disposables())
                {
                    Stream image = root.Children.Count > 0 ? BuildImage(open) : null;
                    if (!Prepare(session.Blocks + (image?.Length ?? 0) / DataBlockBytes))
                        return false;
                    if (image != null)
                    {
                        Fire(sink => sink.CachingStatus(0));
                        using (var cache = File.Create(cacheFile))
                            Copy(image, cache, image.Length, percent => Fire(sink => sink.CachingStatus((short)percent)));
                        session.Image = File.ReadAllBytes(cacheFile);
                        session.Blocks += session.Image.Length / DataBlockBytes;
                    }
                }
                if (Cancelled())
                    return false;
                Fire(sink => sink.CreatingDirectories());
                if (Cancelled() || !Record(session))
                    return false;
                if (session.Image != null)
                    Verify(session.Image);
                Fire(sink => sink.WriteComplete());
                return true;
            }
            catch (UnreadableSourceException e)
            {
                Fire(sink => sink.WriteError(0, (eCDError)1, e.Path, drive.Letter + " " + drive.Model));
                return false;
            }
            finally
            {
                File.Delete(cacheFile);
            }
        }

        /// <summary>Writes the session's tracks, data first, and adds it to the disc after closing an open last session; false when cancelled.</summary>
        private bool Record(Session session)
        {
            int first = session.Image != null ? 0 : 1, tracks = session.AudioTracks + 1 - first;
            for (int track = 1; track <= tracks; track++)
            {
                foreach (int percent in new[] { 0, 50, 100 })
                {
                    Fire(sink => sink.TrackWriteStatus(percent, ((track - 1) * 100 + percent) / tracks, track));
                    if (Cancelled())
                        return false;
                }
                Fire(sink => sink.ClosingTrack(track));
                if (Cancelled())
                    return false;
            }
            CloseOpenSession();
            disc.Sessions.Add(session);
            return true;
        }

        private void CloseOpenSession()
        {
            Session last = disc.Sessions.LastOrDefault();
            if (last != null && !last.Closed)
            {
                Fire(sink => sink.ClosingSession());
                last.Closed = true;
            }
        }

        /// <summary>Reads each data file back from the written image and compares it with its source.</summary>
        private void Verify(byte[] image)
        {
            var files = root.Descendants.Where(i => !i.IsFolder).ToList();
            var clock = Stopwatch.StartNew();
            int done = 0, failed = 0;
            bool stop = false;
            Fire(sink => sink.FileVerifyStart((int)(files.Sum(f => f.Size) / VerifyBytesPerMillisecond)));
            using (var reader = new CDReader(new MemoryStream(image, false), true, true))
                foreach (Item file in files)
                {
                    bool same;
                    try
                    {
                        using (Stream written = reader.OpenFile(file.FullPath.Substring(1), FileMode.Open))
                            same = ReadAll(written).SequenceEqual(file.ImportedData ?? File.ReadAllBytes(file.Source));
                    }
                    catch (Exception e) when (IsFileFault(e))
                    {
                        same = false;
                    }
                    done++;
                    failed += same ? 0 : 1;
                    Fire(sink => sink.FileVerifyStatus(file.Name, file.FolderPath, done, failed, (eVerifyStatus)(same ? 0 : 1), 100, done * 100 / files.Count, ref stop));
                    if (stop)
                        break;
                }
            Fire(sink => sink.FileVerifyComplete((int)clock.ElapsedMilliseconds, failed));
        }

        private static byte[] ReadAll(Stream stream)
        {
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        public bool CloseLastSession(bool bCloseDisc)
        {
            if (disc == null || disc.Closed || disc.Sessions.Count == 0)
                return Log(nameof(CloseLastSession), false);
            CloseOpenSession();
            if (bCloseDisc)
            {
                Fire(sink => sink.ClosingDisc());
                disc.Closed = true;
            }
            return Log(nameof(CloseLastSession), true);
        }

        /// <summary>
        /// bQuickErase is ignored, so a quick and a full erase both leave the same empty disc at
        /// once. A drive's full blank of a rewritable DVD rewrites the whole disc and takes far
        /// longer than a quick one.
        /// </summary>
        public bool EraseDisc(bool bQuickErase)
        {
            if (drive == null || !drive.Writer || disc == null)
                return Log(nameof(EraseDisc), false);
            Fire(sink => sink.EraseDiscStart());
            disc.Sessions.Clear();
            disc.Closed = false;
            Fire(sink => sink.EraseDiscComplete());
            return Log(nameof(EraseDisc), true);
        }

        public bool ImportISOTrack(bool bImportJoliet)
        {
            byte[] image = disc?.LastDataSession?.Image;
            if (image == null)
                return false;
            using (var reader = new CDReader(new MemoryStream(image, false), bImportJoliet, true))
                Import(reader, "", root);
            return true;
        }

        private static string LastName(string imagePath) => imagePath.Substring(imagePath.LastIndexOf('\\') + 1);

        private void Import(CDReader reader, string path, Item folder)
        {
            foreach (string sub in reader.GetDirectories(path))
            {
                Item item = folder.Child(LastName(sub));
                if (item == null || !item.IsFolder)
                    item = Place(folder, new Item { Name = LastName(sub), IsFolder = true, SourceImagePath = "\\" + sub.TrimStart('\\'), Time = reader.GetLastWriteTime(sub) });
                if (item != null)
                    Import(reader, sub, item);
            }
            foreach (string file in reader.GetFiles(path))
            {
                byte[] data;
                using (Stream stream = reader.OpenFile(file, FileMode.Open))
                    data = ReadAll(stream);
                Place(folder, new Item { Name = LastName(file), SourceImagePath = "\\" + file.TrimStart('\\'), ImportedData = data, Time = reader.GetLastWriteTime(file), Size = data.Length });
            }
        }
    }
}
