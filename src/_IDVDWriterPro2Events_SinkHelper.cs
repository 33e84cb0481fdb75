/*
 * Bridges events from the _IDVDWriterPro2Events source interface to managed delegates. An instance
 * implements that interface, and each of its methods passes its arguments unchanged to the
 * matching public delegate field, but only when that field is set. Every field starts out null, so
 * each event is dropped until a caller assigns a handler. Nothing here connects the sink to an
 * event source or disconnects it. Two events, FileVerifyStatus and ReplaceImportedISOFile, carry a
 * ref bool through which a handler can send an answer back to whoever raised the event.
 */
namespace DVDPROX2Lib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// With ClassInterfaceType.None, COM generates no class interface for this type, so COM callers
    /// reach it only through the _IDVDWriterPro2Events interface it implements.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed class _IDVDWriterPro2Events_SinkHelper : _IDVDWriterPro2Events {
        
        /// <summary>
        /// There are 25 delegate fields, one for each of the 25 interface methods below, paired by
        /// name stem. A null field means that event is silently ignored. The fields are public, so
        /// any code that holds the sink can assign, combine or clear handlers directly.
        /// </summary>
        public _IDVDWriterPro2Events_FileVerifyCompleteEventHandler m_FileVerifyCompleteDelegate;

        public _IDVDWriterPro2Events_FileVerifyStatusEventHandler m_FileVerifyStatusDelegate;

        public _IDVDWriterPro2Events_FileVerifyStartEventHandler m_FileVerifyStartDelegate;

        public _IDVDWriterPro2Events_CachingStatusEventHandler m_CachingStatusDelegate;

        public _IDVDWriterPro2Events_ReadingTrackFileErrorEventHandler m_ReadingTrackFileErrorDelegate;

        public _IDVDWriterPro2Events_ReadingTrackFileEventHandler m_ReadingTrackFileDelegate;

        public _IDVDWriterPro2Events_EnumAudioTrackEventHandler m_EnumAudioTrackDelegate;

        public _IDVDWriterPro2Events_WriteErrorEventHandler m_WriteErrorDelegate;

        public _IDVDWriterPro2Events_ClosingTrackEventHandler m_ClosingTrackDelegate;

        public _IDVDWriterPro2Events_TrackWriteStatusEventHandler m_TrackWriteStatusDelegate;

        public _IDVDWriterPro2Events_CreatingDirectoriesEventHandler m_CreatingDirectoriesDelegate;

        public _IDVDWriterPro2Events_PreparingToWriteEventHandler m_PreparingToWriteDelegate;

        public _IDVDWriterPro2Events_WriteCompleteEventHandler m_WriteCompleteDelegate;

        public _IDVDWriterPro2Events_WriteCancelledEventHandler m_WriteCancelledDelegate;

        public _IDVDWriterPro2Events_EraseDiscCompleteEventHandler m_EraseDiscCompleteDelegate;

        public _IDVDWriterPro2Events_EraseDiscStartEventHandler m_EraseDiscStartDelegate;

        public _IDVDWriterPro2Events_ClosingSessionEventHandler m_ClosingSessionDelegate;

        public _IDVDWriterPro2Events_ClosingDiscEventHandler m_ClosingDiscDelegate;

        public _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler m_ReplaceImportedISOFileDelegate;

        public _IDVDWriterPro2Events_ISOImageResetEventHandler m_ISOImageResetDelegate;

        public _IDVDWriterPro2Events_EnumISOItemsEventHandler m_EnumISOItemsDelegate;

        public _IDVDWriterPro2Events_ISODestPathChangedEventHandler m_ISODestPathChangedDelegate;

        public _IDVDWriterPro2Events_ISOItemRenamedEventHandler m_ISOItemRenamedDelegate;

        public _IDVDWriterPro2Events_ISOItemRemovedEventHandler m_ISOItemRemovedDelegate;

        public _IDVDWriterPro2Events_ISOItemAddedEventHandler m_ISOItemAddedDelegate;

        /// <summary>
        /// Set to zero by the constructor; no code in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create a sink. Each explicit null repeats
        /// the default field value, so a fresh sink forwards nothing until handlers are assigned.
        /// </summary>
        internal _IDVDWriterPro2Events_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_FileVerifyCompleteDelegate = null;
            this.m_FileVerifyStatusDelegate = null;
            this.m_FileVerifyStartDelegate = null;
            this.m_CachingStatusDelegate = null;
            this.m_ReadingTrackFileErrorDelegate = null;
            this.m_ReadingTrackFileDelegate = null;
            this.m_EnumAudioTrackDelegate = null;
            this.m_WriteErrorDelegate = null;
            this.m_ClosingTrackDelegate = null;
            this.m_TrackWriteStatusDelegate = null;
            this.m_CreatingDirectoriesDelegate = null;
            this.m_PreparingToWriteDelegate = null;
            this.m_WriteCompleteDelegate = null;
            this.m_WriteCancelledDelegate = null;
            this.m_EraseDiscCompleteDelegate = null;
            this.m_EraseDiscStartDelegate = null;
            this.m_ClosingSessionDelegate = null;
            this.m_ClosingDiscDelegate = null;
            this.m_ReplaceImportedISOFileDelegate = null;
            this.m_ISOImageResetDelegate = null;
            this.m_EnumISOItemsDelegate = null;
            this.m_ISODestPathChangedDelegate = null;
            this.m_ISOItemRenamedDelegate = null;
            this.m_ISOItemRemovedDelegate = null;
            this.m_ISOItemAddedDelegate = null;
        }

        /// <summary>
        /// Every forwarding method follows this shape: it checks its field for null and, if a
        /// handler is set, invokes it with the same arguments. An exception thrown by a handler is
        /// not caught here and leaves this method to reach the event's caller.
        /// </summary>
        public void FileVerifyComplete(int pmsecsTook, int dwVerifyStatus) {
            if ((this.m_FileVerifyCompleteDelegate != null)) {
                this.m_FileVerifyCompleteDelegate(pmsecsTook, dwVerifyStatus);
            }
        }

        /// <summary>
        /// StopAfterCurrentCheck is passed by reference, so a handler's assignment travels back out
        /// to the caller. If no handler is set, the value comes back exactly as it went in. If
        /// several handlers are combined, each one sees the value left by the one before it, and
        /// the last handler's value is the one returned: with two handlers setting true then false,
        /// the caller receives false.
        /// </summary>
        public void FileVerifyStatus(string bsFileName, string bsCurrFolderPath, int dwTotalNumOfFilesVerified, int dwTotalNumFilesThatFailedVerification, eVerifyStatus verifyStatus, int pctComplete, int allFilesPctComlete, ref bool StopAfterCurrentCheck) {
            if ((this.m_FileVerifyStatusDelegate != null)) {
                this.m_FileVerifyStatusDelegate(bsFileName, bsCurrFolderPath, dwTotalNumOfFilesVerified, dwTotalNumFilesThatFailedVerification, verifyStatus, pctComplete, allFilesPctComlete, ref StopAfterCurrentCheck);
            }
        }

        public void FileVerifyStart(int pmsecsToGo) {
            if ((this.m_FileVerifyStartDelegate != null)) {
                this.m_FileVerifyStartDelegate(pmsecsToGo);
            }
        }

        /// <summary>
        /// The progress value keeps its short type; no scaling or range check is applied before it
        /// reaches the handler.
        /// </summary>
        public void CachingStatus(short progress) {
            if ((this.m_CachingStatusDelegate != null)) {
                this.m_CachingStatusDelegate(progress);
            }
        }

        /// <summary>
        /// The error enum, path and integer code are relayed as received; this method neither
        /// interprets nor logs them.
        /// </summary>
        public void ReadingTrackFileError(eTrackFileError trackFileError, string strSourceFilePath, int errorCode) {
            if ((this.m_ReadingTrackFileErrorDelegate != null)) {
                this.m_ReadingTrackFileErrorDelegate(trackFileError, strSourceFilePath, errorCode);
            }
        }

        public void ReadingTrackFile(string strFilePath, int dwTrackNumOfAudioTracksInWMA, int dwLengthOfAudioTrackInSecs) {
            if ((this.m_ReadingTrackFileDelegate != null)) {
                this.m_ReadingTrackFileDelegate(strFilePath, dwTrackNumOfAudioTracksInWMA, dwLengthOfAudioTrackInSecs);
            }
        }

        /// <summary>
        /// Neither nZeroBased nor cuesheetIndex is checked here, so any value the source sends,
        /// including a negative one, reaches the handler unchanged.
        /// </summary>
        public void EnumAudioTrack(string strFilePath, int nZeroBased, int cuesheetIndex, int trackLengthInMSecs, eAudioFormatType audioFormatType) {
            if ((this.m_EnumAudioTrackDelegate != null)) {
                this.m_EnumAudioTrackDelegate(strFilePath, nZeroBased, cuesheetIndex, trackLengthInMSecs, audioFormatType);
            }
        }

        /// <summary>
        /// Both enum values and both strings pass through untouched, so a null path from the source
        /// reaches the handler as null.
        /// </summary>
        public void WriteError(eWriteErrorType writeErrorType, eCDError cdError, string sourceFilePath, string destinationMediaDescription) {
            if ((this.m_WriteErrorDelegate != null)) {
                this.m_WriteErrorDelegate(writeErrorType, cdError, sourceFilePath, destinationMediaDescription);
            }
        }

        public void ClosingTrack(int track) {
            if ((this.m_ClosingTrackDelegate != null)) {
                this.m_ClosingTrackDelegate(track);
            }
        }

        /// <summary>
        /// The two percentages and the track number are not clamped here, so a handler should not
        /// assume they fall between 0 and 100.
        /// </summary>
        public void TrackWriteStatus(int PercentDoneCurrentTrack, int updatePercentDoneAllTracks, int _currentWritingTrackNumber) {
            if ((this.m_TrackWriteStatusDelegate != null)) {
                this.m_TrackWriteStatusDelegate(PercentDoneCurrentTrack, updatePercentDoneAllTracks, _currentWritingTrackNumber);
            }
        }

        /// <summary>
        /// The parameterless notifications from here through ClosingDisc differ only in which field
        /// they invoke; with no handler set, each is a no-op.
        /// </summary>
        public void CreatingDirectories() {
            if ((this.m_CreatingDirectoriesDelegate != null)) {
                this.m_CreatingDirectoriesDelegate();
            }
        }

        public void PreparingToWrite() {
            if ((this.m_PreparingToWriteDelegate != null)) {
                this.m_PreparingToWriteDelegate();
            }
        }

        public void WriteComplete() {
            if ((this.m_WriteCompleteDelegate != null)) {
                this.m_WriteCompleteDelegate();
            }
        }

        public void WriteCancelled() {
            if ((this.m_WriteCancelledDelegate != null)) {
                this.m_WriteCancelledDelegate();
            }
        }

        public void EraseDiscComplete() {
            if ((this.m_EraseDiscCompleteDelegate != null)) {
                this.m_EraseDiscCompleteDelegate();
            }
        }

        public void EraseDiscStart() {
            if ((this.m_EraseDiscStartDelegate != null)) {
                this.m_EraseDiscStartDelegate();
            }
        }

        public void ClosingSession() {
            if ((this.m_ClosingSessionDelegate != null)) {
                this.m_ClosingSessionDelegate();
            }
        }

        public void ClosingDisc() {
            if ((this.m_ClosingDiscDelegate != null)) {
                this.m_ClosingDiscDelegate();
            }
        }

        /// <summary>
        /// Continue behaves like StopAfterCurrentCheck above: with no handler the caller's value is
        /// returned unchanged, and with combined handlers the last one's assignment wins.
        /// </summary>
        public void ReplaceImportedISOFile(string path, string name, string sourcePath, ref bool Continue) {
            if ((this.m_ReplaceImportedISOFileDelegate != null)) {
                this.m_ReplaceImportedISOFileDelegate(path, name, sourcePath, ref Continue);
            }
        }

        /// <summary>
        /// Parameterless like the notifications above, and likewise a no-op when no handler is set.
        /// </summary>
        public void ISOImageReset() {
            if ((this.m_ISOImageResetDelegate != null)) {
                this.m_ISOImageResetDelegate();
            }
        }

        /// <summary>
        /// The DateTime and int Size pass through as received, so any conversion from the source's
        /// own representation has already happened before this method runs.
        /// </summary>
        public void EnumISOItems(string path, string name, string destinationName, string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int Size) {
            if ((this.m_EnumISOItemsDelegate != null)) {
                this.m_EnumISOItemsDelegate(path, name, destinationName, sourceImagePath, isFolder, lastModificationTime, Size);
            }
        }

        /// <summary>
        /// Only the new destination name is supplied; a handler that needs the previous value must
        /// keep its own record of it.
        /// </summary>
        public void ISODestPathChanged(string newDestinationName, string sourceImagePath, bool isFolder) {
            if ((this.m_ISODestPathChangedDelegate != null)) {
                this.m_ISODestPathChangedDelegate(newDestinationName, sourceImagePath, isFolder);
            }
        }

        /// <summary>
        /// Unlike ISODestPathChanged, this event carries both the new and the old destination
        /// names, in that order.
        /// </summary>
        public void ISOItemRenamed(string newDestinationName, string oldDestinationName, string sourceImagePath, bool isFolder) {
            if ((this.m_ISOItemRenamedDelegate != null)) {
                this.m_ISOItemRenamedDelegate(newDestinationName, oldDestinationName, sourceImagePath, isFolder);
            }
        }

        /// <summary>
        /// The isFolder flag is passed through, so one handler serves the removal of both files and
        /// folders.
        /// </summary>
        public void ISOItemRemoved(string destinationName, string sourceImagePath, bool isFolder) {
            if ((this.m_ISOItemRemovedDelegate != null)) {
                this.m_ISOItemRemovedDelegate(destinationName, sourceImagePath, isFolder);
            }
        }

        /// <summary>
        /// Carries one more value than EnumISOItems, sourcePath, placed before sourceImagePath; the
        /// two handler delegates therefore take arguments in different orders.
        /// </summary>
        public void ISOItemAdded(string destinationPath, string destinationName, string sourcePath, string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int size) {
            if ((this.m_ISOItemAddedDelegate != null)) {
                this.m_ISOItemAddedDelegate(destinationPath, destinationName, sourcePath, sourceImagePath, isFolder, lastModificationTime, size);
            }
        }
    }
}
