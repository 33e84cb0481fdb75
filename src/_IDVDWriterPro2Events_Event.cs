/*
 * Presents each callback of _IDVDWriterPro2Events as a .NET event whose handler type is the
 * delegate of the same name. The provider class implements this interface, so an event added or
 * changed here must be matched by an accessor pair there and by a sink helper field of its
 * delegate type.
 */
namespace DVDPROX2Lib {

    /// <summary>
    /// The events of _IDVDWriterPro2Events as .NET events. The runtime routes add and remove on a
    /// COM object to the provider named below, which advises one sink helper per handler.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IDVDWriterPro2Events), typeof(_IDVDWriterPro2Events_EventProvider))]
    public interface _IDVDWriterPro2Events_Event {
        /// <summary>
        /// Events follow the DispId order of the source interface, from FileVerifyComplete at 1 to
        /// ISOItemAdded at 25.
        /// </summary>
        event _IDVDWriterPro2Events_FileVerifyCompleteEventHandler FileVerifyComplete;
        event _IDVDWriterPro2Events_FileVerifyStatusEventHandler FileVerifyStatus;
        event _IDVDWriterPro2Events_FileVerifyStartEventHandler FileVerifyStart;
        event _IDVDWriterPro2Events_CachingStatusEventHandler CachingStatus;
        event _IDVDWriterPro2Events_ReadingTrackFileErrorEventHandler ReadingTrackFileError;
        event _IDVDWriterPro2Events_ReadingTrackFileEventHandler ReadingTrackFile;
        event _IDVDWriterPro2Events_EnumAudioTrackEventHandler EnumAudioTrack;
        event _IDVDWriterPro2Events_WriteErrorEventHandler WriteError;
        event _IDVDWriterPro2Events_ClosingTrackEventHandler ClosingTrack;
        event _IDVDWriterPro2Events_TrackWriteStatusEventHandler TrackWriteStatus;
        event _IDVDWriterPro2Events_CreatingDirectoriesEventHandler CreatingDirectories;
        event _IDVDWriterPro2Events_PreparingToWriteEventHandler PreparingToWrite;
        event _IDVDWriterPro2Events_WriteCompleteEventHandler WriteComplete;
        event _IDVDWriterPro2Events_WriteCancelledEventHandler WriteCancelled;
        event _IDVDWriterPro2Events_EraseDiscCompleteEventHandler EraseDiscComplete;
        event _IDVDWriterPro2Events_EraseDiscStartEventHandler EraseDiscStart;
        event _IDVDWriterPro2Events_ClosingSessionEventHandler ClosingSession;
        event _IDVDWriterPro2Events_ClosingDiscEventHandler ClosingDisc;
        /// <summary>
        /// This event and FileVerifyStatus are the two whose handlers get a ref bool to write an
        /// answer into.
        /// </summary>
        event _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler ReplaceImportedISOFile;
        event _IDVDWriterPro2Events_ISOImageResetEventHandler ISOImageReset;
        event _IDVDWriterPro2Events_EnumISOItemsEventHandler EnumISOItems;
        event _IDVDWriterPro2Events_ISODestPathChangedEventHandler ISODestPathChanged;
        event _IDVDWriterPro2Events_ISOItemRenamedEventHandler ISOItemRenamed;
        event _IDVDWriterPro2Events_ISOItemRemovedEventHandler ISOItemRemoved;
        event _IDVDWriterPro2Events_ISOItemAddedEventHandler ISOItemAdded;
    }
}
