/*
 * Declares the managed view of a native COM automation object for optical drives, with members for
 * listing drives, writing and erasing discs, building an ISO image, building an audio track list
 * and setting boot options. No logic runs in managed code: a caller casts a COM object to this
 * type, and each call goes through the runtime-callable wrapper to the native implementation. Many
 * members take no drive index, path or track, so they act on state kept inside that one native
 * object by earlier calls. A failing HRESULT is raised as an exception, so the boolean results and
 * the exception path are two separate ways a call can report trouble.
 */
namespace DVDPROX2Lib
{
    /// <summary>
    /// ComImport marks the implementation as native, and the Guid is the interface identifier
    /// queried when an object is cast to this type; if the object does not support it, the cast
    /// throws InvalidCastException. The dual and dispatchable flags allow calls both through the
    /// vtable and through IDispatch. The order of the members below fixes their vtable slots and
    /// each DispId fixes its late-bound identity, so reordering members, inserting one in the
    /// middle or changing a DispId would route calls to the wrong native entry.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.Guid("8E92A015-9FC6-495D-BDE5-1D5201329649")]
    public interface IDVDWriterPro2
    {
        /// <summary>
        /// A bodiless InternalCall member is how the runtime routes a call through the COM wrapper.
        /// No member sets PreserveSig, so the declared return value is the native out-value and a
        /// failed HRESULT becomes a COMException or a mapped exception type. The returned BStr is
        /// turned into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetVersion();
        
        /// <summary>
        /// The file name is marshaled as a BStr and the flag as a COM VARIANT_BOOL, the default for
        /// bool on COM interfaces. A false result is an ordinary return and is separate from
        /// exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        bool SetLogging([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.In] bool bEnable);
        
        /// <summary>
        /// The count is a 32-bit signed int. The drive methods that follow identify a drive by an
        /// int index rather than by the text GetDriveLetter returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        int GetDriveCount();
        
        /// <summary>
        /// Each per-drive query takes the index on its own, so it can be called for any drive
        /// without first selecting one with OpenDrive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDriveLetter([System.Runtime.InteropServices.In] int lDriveIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDriveVendor([System.Runtime.InteropServices.In] int lDriveIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetDriveModel([System.Runtime.InteropServices.In] int lDriveIndex);
        
        /// <summary>
        /// This is the only call in this group that names a drive. EjectLoad, LockUnlock,
        /// GetMediaType and the writing calls after it take no index, so they act on whatever drive
        /// the native object holds at that moment.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        bool OpenDrive([System.Runtime.InteropServices.In] int lDriveIndex);
        
        /// <summary>
        /// Both directions share one method, and the caller picks one through the flag, not by
        /// calling a different member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        bool EjectLoad([System.Runtime.InteropServices.In] bool bLoad);
        
        /// <summary>
        /// Like EjectLoad, this carries no drive index, so its target depends on an earlier
        /// OpenDrive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        bool LockUnlock([System.Runtime.InteropServices.In] bool bUnlock);
        
        /// <summary>
        /// The enum is marshaled as its underlying integer, and the runtime does not check it
        /// against the named members, so an unnamed value can arrive and should be handled.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        eMediaType GetMediaType();
        
        /// <summary>
        /// There is no source argument, so what gets written comes from state built up on the same
        /// object by earlier ISO or audio calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        bool WriteDisc();
        
        /// <summary>
        /// The flag chooses between two erase modes within one call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        bool EraseDisc([System.Runtime.InteropServices.In] bool bQuickErase);
        
        /// <summary>
        /// The flag widens the close from the last session to the whole disc. That changes what
        /// IsMultiSessionAllowed and GetLastSessionStatus can report afterwards only as far as the
        /// native side decides.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        bool CloseLastSession([System.Runtime.InteropServices.In] bool bCloseDisc);
        
        /// <summary>
        /// The speed is a plain int, and its unit is not fixed by this declaration. A value taken
        /// from GetMaxWriteSpeed on the same object keeps the two in the same terms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        bool SetWriteSpeed([System.Runtime.InteropServices.In] int lWriteSpeed);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        int GetMaxWriteSpeed();
        
        /// <summary>
        /// It returns nothing, so an exception is its only way to signal a failure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        void CancelWrite();
        
        /// <summary>
        /// This form reads a flag for the drive held by the object. GetDriveCapabilityFlagByIndex
        /// asks the same question for any drive index without opening it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(39)]
        bool GetDriveCapabilityFlag([System.Runtime.InteropServices.In] eCapabilities DriveCapability);
        
        /// <summary>
        /// Sizes in this interface are block counts in 32-bit ints. ConvertBlocksToBytes and
        /// ConvertBlocksToMSFString turn them into other forms.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(40)]
        int GetDiscFreeSpaceBlocks();
        
        /// <summary>
        /// The result depends on WriteType as well as on the count. It is a double because a block
        /// count times a block size can pass int.MaxValue (2,147,483,647), and a double holds whole
        /// numbers exactly up to 2^53.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(41)]
        double ConvertBlocksToBytes([System.Runtime.InteropServices.In] int lBlocks, [System.Runtime.InteropServices.In] eWriteType WriteType);
        
        /// <summary>
        /// The result is text meant for display and carries no numeric value that callers can use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ConvertBlocksToMSFString([System.Runtime.InteropServices.In] int lBlocks);
        
        /// <summary>
        /// The session count and the status below describe the disc in the drive held by the
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        int GetSessionCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        eSessionStatus GetLastSessionStatus();
        
        /// <summary>
        /// Clears the image state that the ISO size, count, insert, remove, rename and write calls
        /// below read and change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(45)]
        void ClearISOImage();
        
        /// <summary>
        /// The volume size is in blocks, the same unit as GetDiscFreeSpaceBlocks, so the two can be
        /// compared before writing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(46)]
        int GetISOVolumeSizeBlocks();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(47)]
        int GetISOFileCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(48)]
        int GetISODirectoryCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(49)]
        int GetISODirectoryDepth();
        
        /// <summary>
        /// The path is marshaled as a BStr, and the result is a plain boolean answer and not a
        /// status code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(50)]
        bool DoesISOItemExist([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestPath);
        
        /// <summary>
        /// Two BStr paths go in. The parameter names separate the location inside the image from
        /// the location of the existing item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(51)]
        bool InsertISOItem([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestinationPath, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSourcePath);
        
        /// <summary>
        /// Has the same two-path shape as InsertISOItem but takes a directory as its source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(52)]
        bool CloneDirectoryToISO([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestinationPath, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sSourcePath);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(53)]
        bool RemoveISOItem([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestinationPath);
        
        /// <summary>
        /// Files and directories are renamed through separate members. Each takes the current path
        /// and a new name, not a new full path.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(54)]
        bool RenameISOFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDestinationPath, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(55)]
        bool RenameISODirectory([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOriginalDestPath, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sNewDirName);
        
        /// <summary>
        /// Writes the staged image to the named file, whereas WriteISOImage takes a file name and
        /// returns a boolean of its own.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(56)]
        bool CreateISOImageFile([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(57)]
        bool WriteISOImage([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName);
        
        /// <summary>
        /// It returns nothing, so any items it lists do not come back through this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(58)]
        void EnumerateISOItems([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sParentDestPath);
        
        /// <summary>
        /// Clears the audio track list that GetAudioTrackCount, GetAudioVolumeSizeBlocks,
        /// InsertAudioTrack and RemoveAudioTrack work on.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(59)]
        void ClearAudioTracks();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(60)]
        int GetAudioTrackCount();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(61)]
        int GetAudioVolumeSizeBlocks();
        
        /// <summary>
        /// Tracks are addressed by an int number. This declaration does not fix whether numbering
        /// starts at zero or one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(62)]
        bool RemoveAudioTrack([System.Runtime.InteropServices.In] int lTrackNumber);
        
        /// <summary>
        /// Takes a file name and a track position as separate arguments, so the caller picks where
        /// in the list the file goes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(63)]
        bool InsertAudioTrack([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sFileName, [System.Runtime.InteropServices.In] int lTrack);
        
        /// <summary>
        /// Like EnumerateISOItems, it returns nothing, so its listing does not come back through
        /// this signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(64)]
        void EnumerateAudioTracks();
        
        /// <summary>
        /// The flag picks which name form is imported. IsImportPermitted can be asked first about
        /// the disc in the drive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(65)]
        bool ImportISOTrack([System.Runtime.InteropServices.In] bool bImportJoliet);
        
        /// <summary>
        /// Returns a boolean and changes a setting that later writes use, since WriteDisc takes no
        /// such option itself.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(66)]
        bool SetBufferProtection([System.Runtime.InteropServices.In] bool bUseBufferProtection);
        
        /// <summary>
        /// Returns text only, with no structured fields.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(67)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetATIPInfoString();
        
        /// <summary>
        /// The flag is passed to the native side as it stands. The drive count and the indexes used
        /// above come from the object after this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(68)]
        bool InitDrives([System.Runtime.InteropServices.In] bool bUseNTASPI);
        
        /// <summary>
        /// Status and type are separate enums, and each is marshaled as an unchecked integer like
        /// GetMediaType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(69)]
        eDiscStatus GetDiscStatus();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(70)]
        eDiscType GetDiscType();
        
        /// <summary>
        /// This getter and SetCacheFilePath share one stored path on the native object. The setter
        /// reports through a boolean, so a false result leaves the getter's value up to the native
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(71)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCacheFilePath();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(72)]
        bool SetCacheFilePath([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newVal);
        
        /// <summary>
        /// Takes an index, so a drive can be tested before choosing it with OpenDrive.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(73)]
        bool IsDriveWriter([System.Runtime.InteropServices.In] int lDriveIndex);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(74)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetLibraryBuild();
        
        /// <summary>
        /// Combines an index with a capability, so no drive has to be held by the object first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(75)]
        bool GetDriveCapabilityFlagByIndex([System.Runtime.InteropServices.In] int lDriveIndex, [System.Runtime.InteropServices.In] eCapabilities DriveCapability);
        
        /// <summary>
        /// The sector count and load segment are signed 16-bit shorts. A value above 32,767 must be
        /// passed as its two's-complement form, for example 0x8000 as unchecked((short)0x8000),
        /// which is -32,768.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(76)]
        bool SetBootOptions([System.Runtime.InteropServices.In] bool bEnableBootImage, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sBootImageFilePath, [System.Runtime.InteropServices.In] eBootablePlatform bpPlatform, [System.Runtime.InteropServices.In] eBootEmulation beEmulationType, [System.Runtime.InteropServices.In] short nSectors, [System.Runtime.InteropServices.In] short nLoadSegmentWord);
        
        /// <summary>
        /// Every argument is ref with In and Out, so each variable must be assigned before the
        /// call. Its value is sent in and then overwritten with the native value on return, and the
        /// string is replaced by a new managed string built from the returned BStr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(77)]
        void GetBootOptions([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref bool bEnableBootImage, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sBootImageFilePath, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref eBootablePlatform bpPlatform, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref eBootEmulation beEmulationType, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short nSectors, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref short nLoadSegmentWord);
        
        /// <summary>
        /// Total, used and free space are each returned as separate block counts. Reading them in
        /// separate calls means each reflects the disc at the moment of its own call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(78)]
        int GetDiscTotalSpaceBlocks();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(79)]
        int GetDiscUsedSpaceBlocks();
        
        /// <summary>
        /// A yes or no query on the disc in the held drive, with no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(80)]
        bool IsMultiSessionAllowed();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(81)]
        bool IsImportPermitted();
        
        /// <summary>
        /// The enum chooses which file system to look for. Like the other enum arguments, it is
        /// passed as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(82)]
        bool DoesFileSystemExist([System.Runtime.InteropServices.In] eFileSystem fsType);
        
        /// <summary>
        /// The decoder path is a BStr, and its effect shows only in later audio calls on the same
        /// object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(83)]
        bool SetExtAudioDecoder([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDecoderPath);
        
        /// <summary>
        /// Takes two image paths, one for an existing location and one for a virtual location, both
        /// marshaled as BStr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(84)]
        bool InsertVFISOItem([System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sOriginalDestinationPath, [System.Runtime.InteropServices.In] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVirtualDestinationPath);
        
        /// <summary>
        /// It returns nothing, so the setting takes effect without a result. Any failure shows up
        /// only as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(85)]
        void SetISOFileCreationMode([System.Runtime.InteropServices.In] bool bUseFAT32Chunking);
    }
}
