/*
 * Declares the callbacks the component makes on a connected sink, each bound by its DispId, with
 * strings crossing as BSTRs, enums as 32-bit ints and DateTime as an OLE date. The event provider
 * looks up the component's connection point by this interface's GUID, so the GUID has to be the
 * component's own source interface or the lookup fails. Each method has a delegate with the same
 * parameters in _IDVDWriterPro2Events_Delegates and an event of the same name in
 * _IDVDWriterPro2Events_Event, so a change to a signature here has to be made in both.
 */
namespace DVDPROX2Lib
{
    /// <summary>
    /// The component's event source interface, dispatch-only: the component calls each method
    /// through IDispatch::Invoke by its DispId, so the DispIds below, not the order, bind a sink.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("7B404296-C4FB-4561-9D4E-04CA6681BA7C")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IDVDWriterPro2Events
    {
        /// <summary>
        /// The second argument crosses as a plain int rather than as eVerifyStatus, so a handler
        /// receives the raw number.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void FileVerifyComplete(int pmsecsTook, int dwVerifyStatus);
        
        /// <summary>
        /// StopAfterCurrentCheck is passed by reference, so whatever value the handler leaves in it
        /// goes back to the component when the call returns. The eight parameters must stay in this
        /// order to match the delegate of the same name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void FileVerifyStatus([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsFileName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bsCurrFolderPath, int dwTotalNumOfFilesVerified, int dwTotalNumFilesThatFailedVerification, eVerifyStatus verifyStatus, int pctComplete, int allFilesPctComlete, ref bool StopAfterCurrentCheck);
        
        /// <summary>
        /// pmsecsToGo is a plain int; with FileVerifyStatus and FileVerifyComplete this makes up
        /// the three verification callbacks.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        void FileVerifyStart(int pmsecsToGo);
        
        /// <summary>
        /// progress is a 16-bit short, so a handler gets values only in the range -32768 to 32767.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        void CachingStatus(short progress);
        
        /// <summary>
        /// A track-file read failure arrives as an eTrackFileError number with no named values, the
        /// source path and a separate int error code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        void ReadingTrackFileError(eTrackFileError trackFileError, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strSourceFilePath, int errorCode);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void ReadingTrackFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath, int dwTrackNumOfAudioTracksInWMA, int dwLengthOfAudioTrackInSecs);
        
        /// <summary>
        /// nZeroBased, cuesheetIndex and trackLengthInMSecs are plain ints, and the format is an
        /// eAudioFormatType number with no named values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        void EnumAudioTrack([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFilePath, int nZeroBased, int cuesheetIndex, int trackLengthInMSecs, eAudioFormatType audioFormatType);
        
        /// <summary>
        /// eWriteErrorType and eCDError declare no members, so a handler can only compare or print
        /// their numbers; the two strings are the source file path and the destination media
        /// description.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        void WriteError(eWriteErrorType writeErrorType, eCDError cdError, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceFilePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationMediaDescription);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void ClosingTrack(int track);
        
        /// <summary>
        /// The three ints arrive as percent of the current track, percent of all tracks and the
        /// track number; a handler that reads them in another order mixes them up.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        void TrackWriteStatus(int PercentDoneCurrentTrack, int updatePercentDoneAllTracks, int _currentWritingTrackNumber);
        
        /// <summary>
        /// CreatingDirectories through ClosingDisc, and ISOImageReset below, take no arguments: the
        /// sink learns only that the step was reached.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        void CreatingDirectories();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(12)]
        void PreparingToWrite();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        void WriteComplete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(14)]
        void WriteCancelled();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(15)]
        void EraseDiscComplete();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(16)]
        void EraseDiscStart();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(17)]
        void ClosingSession();
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        void ClosingDisc();
        
        /// <summary>
        /// Continue is passed by reference like StopAfterCurrentCheck, so the value a handler
        /// leaves in it is what goes back to the component when the call returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        void ReplaceImportedISOFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, ref bool Continue);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        void ISOImageReset();
        
        /// <summary>
        /// lastModificationTime arrives as an OLE date converted to DateTime, and Size is a 32-bit
        /// int, so a size above int.MaxValue can't be carried.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        void EnumISOItems([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int Size);
        
        /// <summary>
        /// ISODestPathChanged, ISOItemRenamed and ISOItemRemoved name an item by its destination
        /// name and source image path, with isFolder telling a folder from a file.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        void ISODestPathChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newDestinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceImagePath, bool isFolder);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        void ISOItemRenamed([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string newDestinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string oldDestinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceImagePath, bool isFolder);
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        void ISOItemRemoved([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceImagePath, bool isFolder);
        
        /// <summary>
        /// Seven parameters, in the same order as the ISOItemAdded delegate; as in EnumISOItems,
        /// size is a 32-bit int and the time an OLE date.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        void ISOItemAdded([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationPath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string destinationName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourcePath, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int size);
    }
}
