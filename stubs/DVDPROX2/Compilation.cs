// Stand-in for the native component: the data compilation, boot options and image files.
// Paths inside the image use backslashes from the root "\"; a folder's path may end in "\".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DiscUtils.Iso9660;
using DVDPROX2Lib;

namespace DVDPROX2
{
    public sealed partial class DVDWriterPro2Component
    {
        private const long ImagePartBytes = 0xFFFFFFFFL;

        /// <summary>A file or folder of the compilation. An imported file holds the data it had in its session.</summary>
        private sealed class Item
        {
            public string Name, Source = "", SourceImagePath = "";
            public bool IsFolder;
            public byte[] ImportedData;
            public DateTime Time;
            public long Size;
            public Item Parent;
            public readonly List<Item> Children = new List<Item>();

            public string FullPath => Parent == null ? "" : Parent.FullPath + "\\" + Name;
            public string FolderPath => Parent.FullPath + "\\";
            public int Depth => Parent == null ? 0 : Parent.Depth + 1;
            public IEnumerable<Item> Descendants => Children.SelectMany(c => new[] { c }.Concat(c.Descendants));
            public Item Child(string name) => Children.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        private sealed class UnreadableSourceException : IOException
        {
            public readonly string Path;
            public UnreadableSourceException(string path, Exception cause) : base(cause.Message, cause) => Path = path;
        }

        private readonly Item root = new Item { IsFolder = true };
        private bool bootEnabled, splitImageFiles;
        private string bootFile = "";
        private eBootablePlatform bootPlatform;
        private eBootEmulation bootEmulation;
        private short bootSectors, bootLoadSegment;
        private string cacheFolder = Path.GetTempPath();

        private static List<string> SplitPath(string path) => path.Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries).ToList();

        private Item Find(string path)
        {
            Item item = root;
            foreach (string name in SplitPath(path))
                if ((item = item?.Child(name)) == null)
                    return null;
            return item;
        }

        /// <summary>The folder at these names, made where missing; null where a file stands in the way.</summary>
        private Item MakeFolders(IEnumerable<string> names)
        {
            Item folder = root;
            foreach (string name in names)
            {
                Item next = folder.Child(name) ?? Place(folder, new Item { Name = name, IsFolder = true, Time = DateTime.Now });
                if (next == null || !next.IsFolder)
                    return null;
                folder = next;
            }
            return folder;
        }

        /// <summary>The folder that the last of these names goes in, made where missing; null with no names or a file in the way.</summary>
        private Item FolderOfLast(List<string> names) => names.Count > 0 ? MakeFolders(names.Take(names.Count - 1)) : null;

        /// <summary>Adds an item to a folder, in place of one of its name; null when an imported file is kept.</summary>
        private Item Place(Item folder, Item item)
        {
            Item old = folder.Child(item.Name);
            if (old != null)
            {
                if (old.SourceImagePath != "" && !old.IsFolder)
                {
                    bool replace = true;
                    Fire(sink => sink.ReplaceImportedISOFile(old.FolderPath, old.Name, item.Source, ref replace));
                    if (!replace)
                        return null;
                }
                folder.Children.Remove(old);
            }
            item.Parent = folder;
            folder.Children.Add(item);
            Fire(sink => sink.ISOItemAdded(item.FolderPath, item.FullPath, item.Source, item.SourceImagePath, item.IsFolder, item.Time, (int)item.Size));
            return item;
        }

        /// <summary>Adds a file or folder from disk, and all below a folder; false when a replacement was refused.</summary>
        private bool PlaceSource(Item folder, string name, string source)
        {
            bool isFolder = Directory.Exists(source);
            Item item = folder.Child(name);
            if (!(isFolder && item != null && item.IsFolder))
            {
                var info = isFolder ? (FileSystemInfo)new DirectoryInfo(source) : new FileInfo(source);
                item = Place(folder, new Item { Name = name, Source = source, IsFolder = isFolder, Time = info.LastWriteTime, Size = isFolder ? 0 : ((FileInfo)info).Length });
                if (item == null)
                    return false;
            }
            return !isFolder || PlaceContents(item, source);
        }

        private bool PlaceContents(Item folder, string sourceFolder)
        {
            bool all = true;
            foreach (string entry in Directory.GetFileSystemEntries(sourceFolder).OrderBy(e => e, StringComparer.Ordinal))
                all &= PlaceSource(folder, Path.GetFileName(entry), entry);
            return all;
        }

        // The data compilation

        public bool InsertISOItem(string sDestinationPath, string sSourcePath)
        {
            if (!File.Exists(sSourcePath) && !Directory.Exists(sSourcePath))
                return false;
            List<string> names = SplitPath(sDestinationPath);
            if (sDestinationPath.EndsWith("\\"))
                names.Add(Path.GetFileName(sSourcePath.TrimEnd('/', '\\')));
            Item folder = FolderOfLast(names);
            return folder != null && PlaceSource(folder, names.Last(), sSourcePath);
        }

        public bool CloneDirectoryToISO(string sDestinationPath, string sSourcePath)
        {
            if (!Directory.Exists(sSourcePath))
                return false;
            Item folder = MakeFolders(SplitPath(sDestinationPath));
            return folder != null && PlaceContents(folder, sSourcePath);
        }

        public bool InsertVFISOItem(string sOriginalDestinationPath, string sVirtualDestinationPath)
        {
            Item original = Find(sOriginalDestinationPath);
            List<string> names = SplitPath(sVirtualDestinationPath);
            if (original == null || original.IsFolder)
                return false;
            Item folder = FolderOfLast(names);
            return folder != null && Place(folder, new Item { Name = names.Last(), Source = original.Source, SourceImagePath = original.SourceImagePath, ImportedData = original.ImportedData, Time = original.Time, Size = original.Size }) != null;
        }

        public bool RemoveISOItem(string sDestinationPath)
        {
            Item item = Find(sDestinationPath);
            if (item == null || item == root)
                return false;
            item.Parent.Children.Remove(item);
            Fire(sink => sink.ISOItemRemoved(item.FullPath, item.SourceImagePath, item.IsFolder));
            return true;
        }

        public bool RenameISOFile(string sDestinationPath, string sNewFileName) => Rename(sDestinationPath, sNewFileName, false);

        public bool RenameISODirectory(string sOriginalDestPath, string sNewDirName) => Rename(sOriginalDestPath, sNewDirName, true);

        private bool Rename(string path, string newName, bool isFolder)
        {
            Item item = Find(path);
            if (item == null || item == root || item.IsFolder != isFolder || item.Parent.Child(newName) != null)
                return false;
            string oldPath = item.FullPath;
            item.Name = newName;
            Fire(sink => sink.ISOItemRenamed(item.FullPath, oldPath, item.SourceImagePath, isFolder));
            foreach (Item moved in item.Descendants)
                Fire(sink => sink.ISODestPathChanged(moved.FullPath, moved.SourceImagePath, moved.IsFolder));
            return true;
        }

        public bool DoesISOItemExist(string sDestPath) => Find(sDestPath) != null;

        public int GetISOFileCount() => root.Descendants.Count(i => !i.IsFolder);

        public int GetISODirectoryCount() => root.Descendants.Count(i => i.IsFolder);

        public int GetISODirectoryDepth() => root.Descendants.Where(i => i.IsFolder).Select(i => i.Depth).DefaultIfEmpty(0).Max();

        public int GetISOVolumeSizeBlocks()
        {
            if (root.Children.Count == 0)
                return 0;
            using (var open = new Disposables())
                return (int)(BuildImage(open).Length / DataBlockBytes);
        }

        public void EnumerateISOItems(string sParentDestPath)
        {
            Item folder = Find(sParentDestPath);
            if (folder == null || !folder.IsFolder)
                throw new ArgumentException("No such folder in the compilation.", nameof(sParentDestPath));
            foreach (Item item in folder.Children)
                Fire(sink => sink.EnumISOItems(item.FolderPath, item.Name, item.FullPath, item.SourceImagePath, item.IsFolder, item.Time, (int)item.Size));
        }

        public void ClearISOImage()
        {
            root.Children.Clear();
            Fire(sink => sink.ISOImageReset());
        }

        /// <summary>Streams and readers to close once an image has been read.</summary>
        private sealed class Disposables : List<IDisposable>, IDisposable
        {
            public T Add<T>(T item) where T : IDisposable
            {
                base.Add(item);
                return item;
            }

            public void Dispose() => ForEach(d => d.Dispose());
        }

        /// <summary>The compilation as an ISO 9660 + Joliet image, its length known before it is read.</summary>
        private Stream BuildImage(Disposables open)
        {
            var builder = new CDBuilder { UseJoliet = true, VolumeIdentifier = "DVDPROX2" };
            foreach (Item item in root.Descendants)
            {
                string path = item.FullPath.Substring(1);
                if (item.IsFolder)
                    builder.AddDirectory(path);
                else if (item.ImportedData != null)
                    builder.AddFile(path, item.ImportedData);
                else
                    builder.AddFile(path, OpenSource(item.Source, open));
            }
            if (bootEnabled)
                builder.SetBootImage(OpenSource(bootFile, open), (BootDeviceEmulation)bootEmulation, bootLoadSegment & 0xFFFF);
            return open.Add(builder.Build());
        }

        private static Stream OpenSource(string path, Disposables open)
        {
            try
            {
                return open.Add(File.OpenRead(path));
            }
            catch (Exception e) when (IsFileFault(e))
            {
                throw new UnreadableSourceException(path, e);
            }
        }

        // Boot options

        public bool SetBootOptions(bool bEnableBootImage, string sBootImageFilePath, eBootablePlatform bpPlatform, eBootEmulation beEmulationType, short nSectors, short nLoadSegmentWord)
        {
            if (bEnableBootImage && !File.Exists(sBootImageFilePath))
                return false;
            bootEnabled = bEnableBootImage;
            bootFile = sBootImageFilePath;
            bootPlatform = bpPlatform;
            bootEmulation = beEmulationType;
            bootSectors = nSectors;
            bootLoadSegment = nLoadSegmentWord;
            return true;
        }

        public void GetBootOptions(ref bool bEnableBootImage, ref string sBootImageFilePath, ref eBootablePlatform bpPlatform, ref eBootEmulation beEmulationType, ref short nSectors, ref short nLoadSegmentWord)
        {
            bEnableBootImage = bootEnabled;
            sBootImageFilePath = bootFile;
            bpPlatform = bootPlatform;
            beEmulationType = bootEmulation;
            nSectors = bootSectors;
            nLoadSegmentWord = bootLoadSegment;
        }

        // Image files and the cache

        public void SetISOFileCreationMode(bool bUseFAT32Chunking) => splitImageFiles = bUseFAT32Chunking;

        public bool CreateISOImageFile(string sFileName) => Log(nameof(CreateISOImageFile), root.Children.Count > 0 && WriteImageFile(sFileName));

        private bool WriteImageFile(string fileName)
        {
            try
            {
                using (var open = new Disposables())
                {
                    Stream image = BuildImage(open);
                    long partBytes = splitImageFiles ? ImagePartBytes : long.MaxValue;
                    for (int part = 0; part == 0 || image.Position < image.Length; part++)
                        using (var file = File.Create(part == 0 ? fileName : fileName + "." + part))
                            Copy(image, file, Math.Min(partBytes, image.Length - image.Position), null);
                }
                return true;
            }
            catch (Exception e) when (IsFileFault(e))
            {
                return false;
            }
        }

        /// <summary>Copies count bytes, telling progress in percent of them where asked.</summary>
        private static void Copy(Stream from, Stream to, long count, Action<int> progress)
        {
            var buffer = new byte[1 << 20];
            for (long done = 0; done < count;)
            {
                int read = from.Read(buffer, 0, (int)Math.Min(buffer.Length, count - done));
                if (read <= 0)
                    throw new EndOfStreamException();
                to.Write(buffer, 0, read);
                done += read;
                progress?.Invoke((int)(done * 100 / count));
            }
        }

        public bool SetCacheFilePath(string newVal)
        {
            if (!Directory.Exists(newVal))
                return false;
            cacheFolder = newVal;
            return true;
        }

        public string GetCacheFilePath() => cacheFolder;
    }
}
