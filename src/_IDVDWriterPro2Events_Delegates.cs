/*
 * Gives each callback of _IDVDWriterPro2Events a delegate type with the same parameters in the
 * same order. The events of _IDVDWriterPro2Events_Event use these types, and the event provider
 * stores each added handler in a sink helper field of the matching type. These are plain managed
 * delegates, so their parameters carry no marshalling attributes.
 */
namespace DVDPROX2Lib {

    public delegate void _IDVDWriterPro2Events_FileVerifyCompleteEventHandler(int pmsecsTook, int dwVerifyStatus);

    /// <summary>
    /// StopAfterCurrentCheck is ref: when several handlers are combined into one delegate, each
    /// sees the value the one before it left, and the last one's value is what remains.
    /// </summary>
    public delegate void _IDVDWriterPro2Events_FileVerifyStatusEventHandler(string bsFileName, string bsCurrFolderPath, int dwTotalNumOfFilesVerified, int dwTotalNumFilesThatFailedVerification, eVerifyStatus verifyStatus, int pctComplete, int allFilesPctComlete, ref bool StopAfterCurrentCheck);

    public delegate void _IDVDWriterPro2Events_FileVerifyStartEventHandler(int pmsecsToGo);

    public delegate void _IDVDWriterPro2Events_CachingStatusEventHandler(short progress);

    public delegate void _IDVDWriterPro2Events_ReadingTrackFileErrorEventHandler(eTrackFileError trackFileError, string strSourceFilePath, int errorCode);

    public delegate void _IDVDWriterPro2Events_ReadingTrackFileEventHandler(string strFilePath, int dwTrackNumOfAudioTracksInWMA, int dwLengthOfAudioTrackInSecs);

    public delegate void _IDVDWriterPro2Events_EnumAudioTrackEventHandler(string strFilePath, int nZeroBased, int cuesheetIndex, int trackLengthInMSecs, eAudioFormatType audioFormatType);

    public delegate void _IDVDWriterPro2Events_WriteErrorEventHandler(eWriteErrorType writeErrorType, eCDError cdError, string sourceFilePath, string destinationMediaDescription);

    public delegate void _IDVDWriterPro2Events_ClosingTrackEventHandler(int track);

    /// <summary>
    /// The order is percent of the current track, percent of all tracks, then the track number, as
    /// in the interface method.
    /// </summary>
    public delegate void _IDVDWriterPro2Events_TrackWriteStatusEventHandler(int PercentDoneCurrentTrack, int updatePercentDoneAllTracks, int _currentWritingTrackNumber);

    public delegate void _IDVDWriterPro2Events_CreatingDirectoriesEventHandler();

    public delegate void _IDVDWriterPro2Events_PreparingToWriteEventHandler();

    public delegate void _IDVDWriterPro2Events_WriteCompleteEventHandler();

    public delegate void _IDVDWriterPro2Events_WriteCancelledEventHandler();

    public delegate void _IDVDWriterPro2Events_EraseDiscCompleteEventHandler();

    public delegate void _IDVDWriterPro2Events_EraseDiscStartEventHandler();

    public delegate void _IDVDWriterPro2Events_ClosingSessionEventHandler();

    public delegate void _IDVDWriterPro2Events_ClosingDiscEventHandler();

    /// <summary>
    /// Continue is ref in the same way as StopAfterCurrentCheck, so combined handlers pass the
    /// value along and the last one's value is what remains.
    /// </summary>
    public delegate void _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler(string path, string name, string sourcePath, ref bool Continue);

    public delegate void _IDVDWriterPro2Events_ISOImageResetEventHandler();

    /// <summary>
    /// Size is an int here too, so it can't hold a size above int.MaxValue.
    /// </summary>
    public delegate void _IDVDWriterPro2Events_EnumISOItemsEventHandler(string path, string name, string destinationName, string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int Size);

    public delegate void _IDVDWriterPro2Events_ISODestPathChangedEventHandler(string newDestinationName, string sourceImagePath, bool isFolder);

    public delegate void _IDVDWriterPro2Events_ISOItemRenamedEventHandler(string newDestinationName, string oldDestinationName, string sourceImagePath, bool isFolder);

    public delegate void _IDVDWriterPro2Events_ISOItemRemovedEventHandler(string destinationName, string sourceImagePath, bool isFolder);

    public delegate void _IDVDWriterPro2Events_ISOItemAddedEventHandler(string destinationPath, string destinationName, string sourcePath, string sourceImagePath, bool isFolder, System.DateTime lastModificationTime, int size);
}
