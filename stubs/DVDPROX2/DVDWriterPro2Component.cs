// Stand-in for the native DVDPROX2 disc-writing component (coclass DVDWriterPro2Class): two
// virtual drives with a disc kept in memory instead of a device, real ISO 9660 + Joliet images
// made with DiscUtils.Iso9660. Every answer comes from what the caller did.
//
// The enums have no named members; the values it uses:
//   eWriteType 0 data (2048 bytes a block), 1 audio (2352); eMediaType: the MMC profile, 0x14
//   (rewritable DVD) or 0 with no disc; eDiscType 0 blank, 1 data, 2 audio, 3 both; eDiscStatus
//   0 empty, 1 appendable, 2 closed, 3 no disc; eSessionStatus 0 none, 1 open, 3 closed;
//   eCapabilities N: bit N of the drive's mask; eFileSystem 0 ISO 9660, 1 Joliet, 2 UDF;
//   eBootablePlatform: the El Torito platform id; eBootEmulation: El Torito media type 0 to 4;
//   eVerifyStatus 0 same, 1 differs; eTrackFileError 0 can't open, 1 not PCM WAV;
//   eAudioFormatType 0 WAV; eWriteErrorType, eCDError 0 and 1: a source can't be read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DVDPROX2Lib;

namespace DVDPROX2
{
    public sealed partial class DVDWriterPro2Component : IDVDWriterPro2, IConnectionPointContainer, IConnectionPoint
    {
        private const int DataBlockBytes = 2048, AudioBlockBytes = 2352, BlocksPerSecond = 75;
        private const int RewritableDvdProfile = 0x14, DvdRwBlocks = 2298496;
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private sealed class Session
        {
            public int Blocks, AudioTracks;
            public byte[] Image;
            public bool Closed;
        }

        private sealed class Disc
        {
            public int TotalBlocks;
            public bool Closed;
            public readonly List<Session> Sessions = new List<Session>();
            public int UsedBlocks => Sessions.Sum(s => s.Blocks);
            public Session LastDataSession => Sessions.LastOrDefault(s => s.Image != null);
        }

        private sealed class Drive
        {
            public string Letter, Vendor, Model;
            public bool Writer, TrayOpen, Locked, BufferProtection;
            public int MaxWriteSpeed, WriteSpeed, CapabilityMask;
            public Disc Disc;
        }

        private readonly List<Drive> drives = new List<Drive>();
        private readonly List<KeyValuePair<int, _IDVDWriterPro2Events>> sinks = new List<KeyValuePair<int, _IDVDWriterPro2Events>>();
        private int lastCookie;
        private Drive drive;
        private string logFile;

        private Disc disc => drive != null && !drive.TrayOpen ? drive.Disc : null;

        private void Fire(Action<_IDVDWriterPro2Events> notify)
        {
            foreach (var sink in sinks.ToArray())
                notify(sink.Value);
        }

        private static bool IsFileFault(Exception e) => e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException;

        private bool Log(string member, bool result)
        {
            if (logFile != null)
                File.AppendAllText(logFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {member}: {result}{Environment.NewLine}");
            return result;
        }

        /// <summary>The blocks that hold this many bytes, the last one partly filled.</summary>
        private static int BlocksOf(long bytes, int blockBytes) => (int)((bytes + blockBytes - 1) / blockBytes);

        private Drive DriveAt(int index)
        {
            if (index < 0 || index >= drives.Count)
                throw new ArgumentException("No drive has this index.", nameof(index));
            return drives[index];
        }

        // Identity and logging

        public string GetVersion() => GetType().Assembly.GetName().Version.ToString();

        public string GetLibraryBuild() => GetType().Assembly.GetName().Version.Build.ToString();

        public bool SetLogging(string sFileName, bool bEnable)
        {
            if (!bEnable)
            {
                logFile = null;
                return true;
            }
            try
            {
                File.AppendAllText(sFileName, "");
            }
            catch (Exception e) when (IsFileFault(e))
            {
                return false;
            }
            logFile = sFileName;
            return true;
        }

        // Drives

        public bool InitDrives(bool bUseNTASPI)
        {
            drives.Clear();
            drive = null;
            drives.Add(new Drive { Letter = "E:", Vendor = "STANDIN", Model = "VIRTUAL DVD-RW", Writer = true, MaxWriteSpeed = 16, CapabilityMask = 0xFF, Disc = new Disc { TotalBlocks = DvdRwBlocks } });
            drives.Add(new Drive { Letter = "F:", Vendor = "STANDIN", Model = "VIRTUAL DVD-ROM", CapabilityMask = 0x01 });
            return true;
        }

        public int GetDriveCount() => drives.Count;

        public string GetDriveLetter(int lDriveIndex) => DriveAt(lDriveIndex).Letter;

        public string GetDriveVendor(int lDriveIndex) => DriveAt(lDriveIndex).Vendor;

        public string GetDriveModel(int lDriveIndex) => DriveAt(lDriveIndex).Model;

        public bool IsDriveWriter(int lDriveIndex) => DriveAt(lDriveIndex).Writer;

        public bool GetDriveCapabilityFlagByIndex(int lDriveIndex, eCapabilities DriveCapability) => HasCapability(DriveAt(lDriveIndex), DriveCapability);

        private static bool HasCapability(Drive d, eCapabilities capability) => (uint)capability < 32 && (d.CapabilityMask >> (int)capability & 1) != 0;

        // Opening and controlling a drive

        public bool OpenDrive(int lDriveIndex)
        {
            if (lDriveIndex < 0 || lDriveIndex >= drives.Count)
                return false;
            drive = drives[lDriveIndex];
            return true;
        }

        public bool EjectLoad(bool bLoad)
        {
            if (drive == null || !bLoad && drive.Locked)
                return false;
            drive.TrayOpen = !bLoad;
            return true;
        }

        public bool LockUnlock(bool bUnlock)
        {
            if (drive == null)
                return false;
            drive.Locked = !bUnlock;
            return true;
        }

        public int GetMaxWriteSpeed() => drive?.MaxWriteSpeed ?? 0;

        public bool SetWriteSpeed(int lWriteSpeed)
        {
            if (drive == null || lWriteSpeed < 1 || lWriteSpeed > drive.MaxWriteSpeed)
                return false;
            drive.WriteSpeed = lWriteSpeed;
            return true;
        }

        public bool GetDriveCapabilityFlag(eCapabilities DriveCapability) => drive != null && HasCapability(drive, DriveCapability);

        public bool SetBufferProtection(bool bUseBufferProtection)
        {
            if (drive == null || !drive.Writer)
                return false;
            drive.BufferProtection = bUseBufferProtection;
            return true;
        }

        // The disc in the open drive

        public eMediaType GetMediaType() => (eMediaType)(disc != null ? RewritableDvdProfile : 0);

        public eDiscType GetDiscType()
        {
            if (disc == null)
                return 0;
            return (eDiscType)((disc.LastDataSession != null ? 1 : 0) | (disc.Sessions.Any(s => s.AudioTracks > 0) ? 2 : 0));
        }

        public eDiscStatus GetDiscStatus() => (eDiscStatus)(disc == null ? 3 : disc.Closed ? 2 : disc.Sessions.Count > 0 ? 1 : 0);

        public eSessionStatus GetLastSessionStatus() => (eSessionStatus)(disc == null || disc.Sessions.Count == 0 ? 0 : disc.Sessions.Last().Closed ? 3 : 1);

        public int GetDiscTotalSpaceBlocks() => disc?.TotalBlocks ?? 0;

        public int GetDiscUsedSpaceBlocks() => disc?.UsedBlocks ?? 0;

        public int GetDiscFreeSpaceBlocks() => disc == null || disc.Closed ? 0 : disc.TotalBlocks - disc.UsedBlocks;

        public int GetSessionCount() => disc?.Sessions.Count ?? 0;

        public bool IsMultiSessionAllowed() => disc != null && !disc.Closed;

        public bool IsImportPermitted() => IsMultiSessionAllowed() && disc.LastDataSession != null;

        public bool DoesFileSystemExist(eFileSystem fsType)
        {
            byte[] image = disc?.LastDataSession?.Image;
            if (image == null)
                return false;
            switch ((int)fsType)
            {
                case 0:
                    return DiscUtils.Iso9660.CDReader.Detect(new MemoryStream(image, false));
                case 1:
                    return HasJolietDescriptor(image);
                default:
                    return false;
            }
        }

        /// <summary>Whether a supplementary volume descriptor with a Joliet escape sequence follows the primary one (DiscUtils' ActiveVariant doesn't tell).</summary>
        private static bool HasJolietDescriptor(byte[] image)
        {
            const int FirstDescriptor = 16, SupplementaryType = 2, TerminatorType = 255, EscapeSequences = 88;
            for (int at = FirstDescriptor * DataBlockBytes; at + DataBlockBytes <= image.Length && image[at] != TerminatorType; at += DataBlockBytes)
                if (image[at] == SupplementaryType && image[at + EscapeSequences] == '%' && image[at + EscapeSequences + 1] == '/' && "@CE".IndexOf((char)image[at + EscapeSequences + 2]) >= 0)
                    return true;
            return false;
        }

        public string GetATIPInfoString()
        {
            if (disc == null)
                return "";
            return $"Media 0x{RewritableDvdProfile:X2} (DVD-RW), capacity {disc.TotalBlocks} blocks, used {disc.UsedBlocks} blocks, {disc.Sessions.Count} session(s)";
        }

        // Block conversion

        public double ConvertBlocksToBytes(int lBlocks, eWriteType WriteType)
        {
            switch ((int)WriteType)
            {
                case 0:
                    return (double)lBlocks * DataBlockBytes;
                case 1:
                    return (double)lBlocks * AudioBlockBytes;
                default:
                    throw new ArgumentException("Unknown write type.", nameof(WriteType));
            }
        }

        public string ConvertBlocksToMSFString(int lBlocks)
        {
            int seconds = lBlocks / BlocksPerSecond;
            return $"{seconds / 60:00}:{seconds % 60:00}:{lBlocks % BlocksPerSecond:00}";
        }

        // Events: the one connection point, for _IDVDWriterPro2Events

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IDVDWriterPro2Events).GUID)
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            ppCP = this;
        }

        /// <summary>
        /// Throws NotImplementedException, which COM interop reports as E_NOTIMPL. A connection
        /// point container is meant to return an enumerator over its connection points; here that
        /// would be only the one for _IDVDWriterPro2Events.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_IDVDWriterPro2Events).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            // The sink is cast with no check first. A sink that lacks _IDVDWriterPro2Events fails
            // with InvalidCastException, which interop reports as E_NOINTERFACE, rather than the
            // CONNECT_E_CANNOTCONNECT that an IConnectionPoint gives for such a sink.
            pdwCookie = ++lastCookie;
            sinks.Add(new KeyValuePair<int, _IDVDWriterPro2Events>(pdwCookie, (_IDVDWriterPro2Events)pUnkSink));
        }

        /// <summary>
        /// A cookie that no sink holds is silently ignored here, whereas an IConnectionPoint is
        /// meant to return CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.RemoveAll(sink => sink.Key == dwCookie);

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
