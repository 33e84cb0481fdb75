/*
 * Exposes a COM class to managed code. Constructing DVDWriterPro2Class asks COM to create the
 * object whose class ID is in the Guid attribute. Every method and event is an extern that the
 * runtime forwards to that object, so no logic or state lives on the managed side. Strings cross
 * as BSTRs, while enums and ints pass by value. A failing HRESULT becomes an exception, separate
 * from any bool result. Calls that take no arguments, such as WriteDisc, can only act on state the
 * COM object keeps between calls, and the void Enumerate calls can report results only through the
 * 25 events at the end.
 */
namespace DVDPROX2Lib {


    /// <summary>
    /// ComImport with the Guid below makes new DVDWriterPro2Class() create the COM object by that
    /// class ID, so the class must be registered on the machine or construction throws a
    /// COMException. ClassInterfaceType.None exposes no class interface, so callers reach members
    /// through the implemented interfaces. The source-interface string ends in two null characters
    /// because the attribute takes a null-separated list of outgoing event interfaces.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("DVDPROX2Lib._IDVDWriterPro2Events\0\0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.GuidAttribute("3c7d7adc-8811-498e-bc71-dd11f4dff285")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class DVDWriterPro2Class : IDVDWriterPro2, DVDWriterPro2, _IDVDWriterPro2Events_Event {
        /// <summary>
        /// Each method is an InternalCall extern with no managed body, and the runtime forwards it
        /// to the COM object. Its DispId must match the type library entry for late-bound callers;
        /// the DispIds run 23 through 84 without gaps. The marshaler turns the returned BSTR into a
        /// managed string and frees it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetVersion();
        /// <summary>
        /// Both arguments are in-only. The file name goes over as a BSTR, and a null string reaches
        /// the COM side as a null BSTR rather than an empty one.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern bool SetLogging([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sFileName, [System.Runtime.InteropServices.In()] bool bEnable);
        /// <summary>
        /// The count comes back as a 32-bit int, and the drive queries below take an int index
        /// rather than a letter or name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern int GetDriveCount();
        /// <summary>
        /// Takes the same int index as GetDriveVendor, GetDriveModel, OpenDrive, IsDriveWriter and
        /// GetDriveCapabilityFlagByIndex.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetDriveLetter([System.Runtime.InteropServices.In()] int lDriveIndex);
        /// <summary>
        /// Letter, vendor and model are three separate round trips for the same index, so listing
        /// drives costs three calls per index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetDriveVendor([System.Runtime.InteropServices.In()] int lDriveIndex);
        /// <summary>
        /// Uses the same index parameter and BSTR return marshaling as GetDriveVendor.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetDriveModel([System.Runtime.InteropServices.In()] int lDriveIndex);
        /// <summary>
        /// Reports success as a bool rather than returning a handle. Nothing on the managed side
        /// records which index was opened, so any selection lives in the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern bool OpenDrive([System.Runtime.InteropServices.In()] int lDriveIndex);
        /// <summary>
        /// The bool argument, named bLoad, selects between the two actions in the method name, and
        /// no drive index is passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        public virtual extern bool EjectLoad([System.Runtime.InteropServices.In()] bool bLoad);
        /// <summary>
        /// Follows the same pattern as EjectLoad: one in-only bool, here named bUnlock, chooses the
        /// action, and a bool comes back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        public virtual extern bool LockUnlock([System.Runtime.InteropServices.In()] bool bUnlock);
        /// <summary>
        /// The eMediaType result is marshaled as its underlying integer, so a value the enum does
        /// not name still arrives and can only be compared numerically.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        public virtual extern eMediaType GetMediaType();
        /// <summary>
        /// Takes no arguments, so what it acts on is decided entirely by state set up through
        /// earlier calls on the same object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        public virtual extern bool WriteDisc();
        /// <summary>
        /// The single bool flag is the whole request, and the drive is not named here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        public virtual extern bool EraseDisc([System.Runtime.InteropServices.In()] bool bQuickErase);
        /// <summary>
        /// As with the other bool-returning calls, a false return and a thrown COMException are two
        /// different failure paths a caller must handle.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern bool CloseLastSession([System.Runtime.InteropServices.In()] bool bCloseDisc);
        /// <summary>
        /// The speed is a raw int with no unit in the signature. GetMaxWriteSpeed also returns an
        /// int, so its value can be passed here without conversion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        public virtual extern bool SetWriteSpeed([System.Runtime.InteropServices.In()] int lWriteSpeed);
        /// <summary>
        /// No managed range check applies to the returned int; any bound on it comes from the COM
        /// side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        public virtual extern int GetMaxWriteSpeed();
        /// <summary>
        /// Returns nothing, so an exception from a failing HRESULT is the only managed signal that
        /// it failed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        public virtual extern void CancelWrite();
        /// <summary>
        /// Asks about one eCapabilities value per call. Unlike GetDriveCapabilityFlagByIndex, it
        /// takes no drive index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern bool GetDriveCapabilityFlag([System.Runtime.InteropServices.In()] eCapabilities DriveCapability);
        /// <summary>
        /// The count is in blocks. ConvertBlocksToBytes and ConvertBlocksToMSFString take an int
        /// block count and turn it into bytes or a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern int GetDiscFreeSpaceBlocks();
        /// <summary>
        /// The byte count comes back as a double, which holds integers exactly up to 2^53. A result
        /// above Int32.MaxValue (2,147,483,647) therefore does not wrap as an int product would.
        /// The block count and an eWriteType both go in by value on each call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern double ConvertBlocksToBytes([System.Runtime.InteropServices.In()] int lBlocks, [System.Runtime.InteropServices.In()] eWriteType WriteType);
        /// <summary>
        /// Returns the converted form as a string, so callers that need the numbers back must parse
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String ConvertBlocksToMSFString([System.Runtime.InteropServices.In()] int lBlocks);
        /// <summary>
        /// A plain int count, fetched from the COM object on every call with no managed caching.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        public virtual extern int GetSessionCount();
        /// <summary>
        /// The eSessionStatus result is marshaled as its integer value, like the other
        /// enum-returning queries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        public virtual extern eSessionStatus GetLastSessionStatus();
        /// <summary>
        /// Takes and returns nothing, so its effect is visible only through later queries such as
        /// GetISOFileCount or through events.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        public virtual extern void ClearISOImage();
        /// <summary>
        /// Returns an int block count that can be passed straight to ConvertBlocksToBytes or
        /// ConvertBlocksToMSFString.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        public virtual extern int GetISOVolumeSizeBlocks();
        /// <summary>
        /// Files and directories are counted by separate calls, each its own round trip.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        public virtual extern int GetISOFileCount();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        public virtual extern int GetISODirectoryCount();
        /// <summary>
        /// Depth is returned as an int, separate from the count calls above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        public virtual extern int GetISODirectoryDepth();
        /// <summary>
        /// Takes a destination path in the image as a BSTR, the same string form used by
        /// InsertISOItem, RemoveISOItem and the rename calls.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        public virtual extern bool DoesISOItemExist([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDestPath);
        /// <summary>
        /// The destination path comes first and the source path second. Swapping them still
        /// compiles because both are strings.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        public virtual extern bool InsertISOItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDestinationPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sSourcePath);
        /// <summary>
        /// Uses the same destination-then-source order as InsertISOItem, with both passed as BSTRs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        public virtual extern bool CloneDirectoryToISO([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDestinationPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sSourcePath);
        /// <summary>
        /// Takes only the destination path, so items are addressed by where they sit in the image,
        /// not by their source file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        public virtual extern bool RemoveISOItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDestinationPath);
        /// <summary>
        /// The second argument is named as a new file name rather than a full path, unlike the
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        public virtual extern bool RenameISOFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDestinationPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sNewFileName);
        /// <summary>
        /// Files and directories are renamed through separate calls with the same two-string shape.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        public virtual extern bool RenameISODirectory([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sOriginalDestPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sNewDirName);
        /// <summary>
        /// Takes a single file name and no content, so anything it produces must come from state
        /// already held by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        public virtual extern bool CreateISOImageFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sFileName);
        /// <summary>
        /// Has the same parameter shape as CreateISOImageFile, so the two calls cannot be told
        /// apart by signature and a wrong choice still compiles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        public virtual extern bool WriteISOImage([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sFileName);
        /// <summary>
        /// Returns nothing and has no out parameter, so any items it reports can reach managed code
        /// only through an event such as EnumISOItems. Attach the handler before calling.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        public virtual extern void EnumerateISOItems([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sParentDestPath);
        /// <summary>
        /// Takes and returns nothing; GetAudioTrackCount is the managed way to observe the audio
        /// list afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        public virtual extern void ClearAudioTracks();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        public virtual extern int GetAudioTrackCount();
        /// <summary>
        /// Block count for the audio tracks, in the same int form as GetISOVolumeSizeBlocks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        public virtual extern int GetAudioVolumeSizeBlocks();
        /// <summary>
        /// Tracks are removed by int number, the same form InsertAudioTrack takes as its second
        /// argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        public virtual extern bool RemoveAudioTrack([System.Runtime.InteropServices.In()] int lTrackNumber);
        /// <summary>
        /// The file name comes first and the track number second.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        public virtual extern bool InsertAudioTrack([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sFileName, [System.Runtime.InteropServices.In()] int lTrack);
        /// <summary>
        /// Like EnumerateISOItems, returns nothing, so tracks can only be reported through an event
        /// such as EnumAudioTrack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        public virtual extern void EnumerateAudioTracks();
        /// <summary>
        /// The bool flag is the only input; no track or session number is passed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        public virtual extern bool ImportISOTrack([System.Runtime.InteropServices.In()] bool bImportJoliet);
        /// <summary>
        /// A setter with no matching getter in this class, so the managed side cannot read the
        /// setting back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        public virtual extern bool SetBufferProtection([System.Runtime.InteropServices.In()] bool bUseBufferProtection);
        /// <summary>
        /// Returns the information as one string, so callers needing individual fields must parse
        /// it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetATIPInfoString();
        /// <summary>
        /// Takes one bool, bUseNTASPI, and returns a bool. Nothing here enforces calling it before
        /// the drive queries, so any required order is checked, if at all, by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        public virtual extern bool InitDrives([System.Runtime.InteropServices.In()] bool bUseNTASPI);
        /// <summary>
        /// The eDiscStatus result is distinct from the eDiscType returned just below and the
        /// eMediaType from GetMediaType.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        public virtual extern eDiscStatus GetDiscStatus();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        public virtual extern eDiscType GetDiscType();
        /// <summary>
        /// This and SetCacheFilePath are the get and set halves of one setting; the setter returns
        /// a bool while this returns the string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetCacheFilePath();
        /// <summary>
        /// The parameter, named newVal, is passed as a BSTR. A false return and a thrown exception
        /// are separate outcomes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        public virtual extern bool SetCacheFilePath([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String newVal);
        /// <summary>
        /// Answers per index, alongside the other index-taking drive queries.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        public virtual extern bool IsDriveWriter([System.Runtime.InteropServices.In()] int lDriveIndex);
        /// <summary>
        /// A second string-returning version query next to GetVersion; each call returns its own
        /// BSTR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        public virtual extern System.String GetLibraryBuild();
        /// <summary>
        /// The index-taking form of GetDriveCapabilityFlag: drive index first, then the capability.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        public virtual extern bool GetDriveCapabilityFlagByIndex([System.Runtime.InteropServices.In()] int lDriveIndex, [System.Runtime.InteropServices.In()] eCapabilities DriveCapability);
        /// <summary>
        /// Both short parameters are 16-bit signed. A load segment such as 0x8000 must be passed as
        /// unchecked((short)0x8000), which is -32768, because a plain cast of that constant does
        /// not compile.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        public virtual extern bool SetBootOptions([System.Runtime.InteropServices.In()] bool bEnableBootImage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sBootImageFilePath, [System.Runtime.InteropServices.In()] eBootablePlatform bpPlatform, [System.Runtime.InteropServices.In()] eBootEmulation beEmulationType, [System.Runtime.InteropServices.In()] short nSectors, [System.Runtime.InteropServices.In()] short nLoadSegmentWord);
        /// <summary>
        /// Mirrors SetBootOptions parameter for parameter. Each argument is ref with In and Out, so
        /// C# requires every variable to be assigned before the call. The initial values are sent
        /// to the COM side, and the results are copied back into the same variables on return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        public virtual extern void GetBootOptions([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref bool bEnableBootImage, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String sBootImageFilePath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref eBootablePlatform bpPlatform, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref eBootEmulation beEmulationType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short nSectors, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref short nLoadSegmentWord);
        /// <summary>
        /// Total, used and free space come from three separate calls made at different moments, not
        /// from one snapshot.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        public virtual extern int GetDiscTotalSpaceBlocks();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        public virtual extern int GetDiscUsedSpaceBlocks();
        /// <summary>
        /// Returns only a bool computed by the COM object from its current state, with no argument
        /// to say which disc or session.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        public virtual extern bool IsMultiSessionAllowed();
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        public virtual extern bool IsImportPermitted();
        /// <summary>
        /// Asks about one eFileSystem value per call, in the same one-enum-per-query style as
        /// GetDriveCapabilityFlag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        public virtual extern bool DoesFileSystemExist([System.Runtime.InteropServices.In()] eFileSystem fsType);
        /// <summary>
        /// Takes a decoder path as a BSTR, and the bool result reports only this call's outcome.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        public virtual extern bool SetExtAudioDecoder([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sDecoderPath);
        /// <summary>
        /// Takes two image-side paths, named original and virtual, rather than InsertISOItem's
        /// destination and source pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        public virtual extern bool InsertVFISOItem([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sOriginalDestinationPath, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String sVirtualDestinationPath);
        /// <summary>
        /// A void setter with no getter, so a failing HRESULT is the only managed sign it went
        /// wrong.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        public virtual extern void SetISOFileCreationMode([System.Runtime.InteropServices.In()] bool bUseFAT32Chunking);
        /// <summary>
        /// Each event is an extern event whose add and remove the runtime supplies. Attaching a
        /// handler subscribes to the COM object's outgoing interface named in ComSourceInterfaces.
        /// Each event has its own delegate type, so handler signatures differ per event.
        /// </summary>
        public virtual extern event _IDVDWriterPro2Events_FileVerifyCompleteEventHandler FileVerifyComplete;
        public virtual extern event _IDVDWriterPro2Events_FileVerifyStatusEventHandler FileVerifyStatus;
        public virtual extern event _IDVDWriterPro2Events_FileVerifyStartEventHandler FileVerifyStart;
        public virtual extern event _IDVDWriterPro2Events_CachingStatusEventHandler CachingStatus;
        public virtual extern event _IDVDWriterPro2Events_ReadingTrackFileErrorEventHandler ReadingTrackFileError;
        public virtual extern event _IDVDWriterPro2Events_ReadingTrackFileEventHandler ReadingTrackFile;
        /// <summary>
        /// Counterpart of EnumerateAudioTracks, whose void return leaves an event like this as the
        /// only path for reported tracks.
        /// </summary>
        public virtual extern event _IDVDWriterPro2Events_EnumAudioTrackEventHandler EnumAudioTrack;
        public virtual extern event _IDVDWriterPro2Events_WriteErrorEventHandler WriteError;
        public virtual extern event _IDVDWriterPro2Events_ClosingTrackEventHandler ClosingTrack;
        public virtual extern event _IDVDWriterPro2Events_TrackWriteStatusEventHandler TrackWriteStatus;
        public virtual extern event _IDVDWriterPro2Events_CreatingDirectoriesEventHandler CreatingDirectories;
        public virtual extern event _IDVDWriterPro2Events_PreparingToWriteEventHandler PreparingToWrite;
        public virtual extern event _IDVDWriterPro2Events_WriteCompleteEventHandler WriteComplete;
        public virtual extern event _IDVDWriterPro2Events_WriteCancelledEventHandler WriteCancelled;
        public virtual extern event _IDVDWriterPro2Events_EraseDiscCompleteEventHandler EraseDiscComplete;
        public virtual extern event _IDVDWriterPro2Events_EraseDiscStartEventHandler EraseDiscStart;
        public virtual extern event _IDVDWriterPro2Events_ClosingSessionEventHandler ClosingSession;
        public virtual extern event _IDVDWriterPro2Events_ClosingDiscEventHandler ClosingDisc;
        public virtual extern event _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler ReplaceImportedISOFile;
        public virtual extern event _IDVDWriterPro2Events_ISOImageResetEventHandler ISOImageReset;
        /// <summary>
        /// Counterpart of EnumerateISOItems. A handler must already be attached when that call is
        /// made, or nothing it reports is seen.
        /// </summary>
        public virtual extern event _IDVDWriterPro2Events_EnumISOItemsEventHandler EnumISOItems;
        public virtual extern event _IDVDWriterPro2Events_ISODestPathChangedEventHandler ISODestPathChanged;
        public virtual extern event _IDVDWriterPro2Events_ISOItemRenamedEventHandler ISOItemRenamed;
        public virtual extern event _IDVDWriterPro2Events_ISOItemRemovedEventHandler ISOItemRemoved;
        public virtual extern event _IDVDWriterPro2Events_ISOItemAddedEventHandler ISOItemAdded;
    }
}
