/*
 * Implements the component's .NET events on top of a COM connection point. The constructor keeps
 * the component object as an IConnectionPointContainer; the first added handler looks up the
 * connection point by the source interface's GUID, and later calls reuse it. A remove unadvises
 * and unlists the first listed sink whose field for that event equals the handler. Add, Remove and
 * Dispose each run under a lock on the provider, so the list and the connection point change one
 * call at a time.
 */
namespace DVDPROX2Lib {
    using System.Runtime.InteropServices.ComTypes;
    
    
    /// <summary>
    /// Routes the events of a DVDWriterPro2Class object to its connection point. Each handler added
    /// gets a sink helper of its own, advised with the cookie kept in the sink's m_dwCookie.
    /// </summary>
    internal sealed class _IDVDWriterPro2Events_EventProvider : _IDVDWriterPro2Events_Event, System.IDisposable {
        
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until the first Add; every listed sink was advised through it, so Remove and
        /// Dispose touch it only when the list holds a sink.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// One entry per successful add. Adding the same handler twice lists two sinks, and each
        /// remove takes away only the first one found.
        /// </summary>
        private System.Collections.Generic.List<_IDVDWriterPro2Events_SinkHelper> m_aEventSinkHelpers = new System.Collections.Generic.List<_IDVDWriterPro2Events_SinkHelper>();
        
        public _IDVDWriterPro2Events_EventProvider(object pointContainer) {
            // An object that doesn't implement IConnectionPointContainer makes this cast throw
            // InvalidCastException here, before any handler is added.
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pointContainer;
        }
        
        private void Add(System.Action<_IDVDWriterPro2Events_SinkHelper> setHandler) {
            lock (this) {
                // An exception from the lookup leaves Add before any sink is made or listed.
                if (this.m_ConnectionPoint == null) {
                    System.Guid iid = typeof(_IDVDWriterPro2Events).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
                }
                _IDVDWriterPro2Events_SinkHelper sink = new _IDVDWriterPro2Events_SinkHelper();
                // The handler goes into the sink before Advise, so the sink is complete by the
                // time the component holds it.
                setHandler(sink);
                // The cookie Advise returns is stored on the sink itself, and Unadvise needs it
                // later. If Advise throws, the sink is never listed, so Dispose won't try to
                // unadvise it.
                this.m_ConnectionPoint.Advise(sink, out sink.m_dwCookie);
                this.m_aEventSinkHelpers.Add(sink);
            }
        }
        
        private void Remove(System.Func<_IDVDWriterPro2Events_SinkHelper, System.Delegate> getHandler, System.Delegate handler) {
            lock (this) {
                // getHandler reads this event's field from each sink; sinks added for other events
                // never had this field set by Add, so they don't match a non-null handler.
                // Delegate equality compares target and method, so an equal but separately created
                // delegate also matches.
                _IDVDWriterPro2Events_SinkHelper sink = this.m_aEventSinkHelpers.Find(s => object.Equals(getHandler(s), handler));
                // A handler that was never added finds no sink, and the remove does nothing.
                if (sink != null) {
                    // Unadvise comes first: if it throws, the sink stays listed and can still be
                    // matched by a later remove.
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                    this.m_aEventSinkHelpers.Remove(sink);
                }
            }
        }
        
        public void Dispose() {
            lock (this) {
                // Unadvise is called for each sink before the list is cleared, so an exception
                // from one leaves the whole list in place. The connection point is kept, so
                // handlers added after Dispose are advised on it again.
                foreach (_IDVDWriterPro2Events_SinkHelper sink in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(sink.m_dwCookie);
                }
                this.m_aEventSinkHelpers.Clear();
            }
        }
        
        /// <summary>
        /// Each accessor pair names one sink field: add writes the handler into a new sink's field,
        /// and remove reads the same field back to match. For example, WriteComplete += h advises a
        /// sink whose m_WriteCompleteDelegate is h, and WriteComplete -= h unadvises that sink.
        /// </summary>
        public event _IDVDWriterPro2Events_FileVerifyCompleteEventHandler FileVerifyComplete
        { add { this.Add(s => s.m_FileVerifyCompleteDelegate = value); } remove { this.Remove(s => s.m_FileVerifyCompleteDelegate, value); } }

        public event _IDVDWriterPro2Events_FileVerifyStatusEventHandler FileVerifyStatus
        { add { this.Add(s => s.m_FileVerifyStatusDelegate = value); } remove { this.Remove(s => s.m_FileVerifyStatusDelegate, value); } }

        public event _IDVDWriterPro2Events_FileVerifyStartEventHandler FileVerifyStart
        { add { this.Add(s => s.m_FileVerifyStartDelegate = value); } remove { this.Remove(s => s.m_FileVerifyStartDelegate, value); } }

        public event _IDVDWriterPro2Events_CachingStatusEventHandler CachingStatus
        { add { this.Add(s => s.m_CachingStatusDelegate = value); } remove { this.Remove(s => s.m_CachingStatusDelegate, value); } }

        public event _IDVDWriterPro2Events_ReadingTrackFileErrorEventHandler ReadingTrackFileError
        { add { this.Add(s => s.m_ReadingTrackFileErrorDelegate = value); } remove { this.Remove(s => s.m_ReadingTrackFileErrorDelegate, value); } }

        public event _IDVDWriterPro2Events_ReadingTrackFileEventHandler ReadingTrackFile
        { add { this.Add(s => s.m_ReadingTrackFileDelegate = value); } remove { this.Remove(s => s.m_ReadingTrackFileDelegate, value); } }

        public event _IDVDWriterPro2Events_EnumAudioTrackEventHandler EnumAudioTrack
        { add { this.Add(s => s.m_EnumAudioTrackDelegate = value); } remove { this.Remove(s => s.m_EnumAudioTrackDelegate, value); } }

        public event _IDVDWriterPro2Events_WriteErrorEventHandler WriteError
        { add { this.Add(s => s.m_WriteErrorDelegate = value); } remove { this.Remove(s => s.m_WriteErrorDelegate, value); } }

        public event _IDVDWriterPro2Events_ClosingTrackEventHandler ClosingTrack
        { add { this.Add(s => s.m_ClosingTrackDelegate = value); } remove { this.Remove(s => s.m_ClosingTrackDelegate, value); } }

        public event _IDVDWriterPro2Events_TrackWriteStatusEventHandler TrackWriteStatus
        { add { this.Add(s => s.m_TrackWriteStatusDelegate = value); } remove { this.Remove(s => s.m_TrackWriteStatusDelegate, value); } }

        public event _IDVDWriterPro2Events_CreatingDirectoriesEventHandler CreatingDirectories
        { add { this.Add(s => s.m_CreatingDirectoriesDelegate = value); } remove { this.Remove(s => s.m_CreatingDirectoriesDelegate, value); } }

        public event _IDVDWriterPro2Events_PreparingToWriteEventHandler PreparingToWrite
        { add { this.Add(s => s.m_PreparingToWriteDelegate = value); } remove { this.Remove(s => s.m_PreparingToWriteDelegate, value); } }

        public event _IDVDWriterPro2Events_WriteCompleteEventHandler WriteComplete
        { add { this.Add(s => s.m_WriteCompleteDelegate = value); } remove { this.Remove(s => s.m_WriteCompleteDelegate, value); } }

        public event _IDVDWriterPro2Events_WriteCancelledEventHandler WriteCancelled
        { add { this.Add(s => s.m_WriteCancelledDelegate = value); } remove { this.Remove(s => s.m_WriteCancelledDelegate, value); } }

        public event _IDVDWriterPro2Events_EraseDiscCompleteEventHandler EraseDiscComplete
        { add { this.Add(s => s.m_EraseDiscCompleteDelegate = value); } remove { this.Remove(s => s.m_EraseDiscCompleteDelegate, value); } }

        public event _IDVDWriterPro2Events_EraseDiscStartEventHandler EraseDiscStart
        { add { this.Add(s => s.m_EraseDiscStartDelegate = value); } remove { this.Remove(s => s.m_EraseDiscStartDelegate, value); } }

        public event _IDVDWriterPro2Events_ClosingSessionEventHandler ClosingSession
        { add { this.Add(s => s.m_ClosingSessionDelegate = value); } remove { this.Remove(s => s.m_ClosingSessionDelegate, value); } }

        public event _IDVDWriterPro2Events_ClosingDiscEventHandler ClosingDisc
        { add { this.Add(s => s.m_ClosingDiscDelegate = value); } remove { this.Remove(s => s.m_ClosingDiscDelegate, value); } }

        public event _IDVDWriterPro2Events_ReplaceImportedISOFileEventHandler ReplaceImportedISOFile
        { add { this.Add(s => s.m_ReplaceImportedISOFileDelegate = value); } remove { this.Remove(s => s.m_ReplaceImportedISOFileDelegate, value); } }

        public event _IDVDWriterPro2Events_ISOImageResetEventHandler ISOImageReset
        { add { this.Add(s => s.m_ISOImageResetDelegate = value); } remove { this.Remove(s => s.m_ISOImageResetDelegate, value); } }

        public event _IDVDWriterPro2Events_EnumISOItemsEventHandler EnumISOItems
        { add { this.Add(s => s.m_EnumISOItemsDelegate = value); } remove { this.Remove(s => s.m_EnumISOItemsDelegate, value); } }

        public event _IDVDWriterPro2Events_ISODestPathChangedEventHandler ISODestPathChanged
        { add { this.Add(s => s.m_ISODestPathChangedDelegate = value); } remove { this.Remove(s => s.m_ISODestPathChangedDelegate, value); } }

        public event _IDVDWriterPro2Events_ISOItemRenamedEventHandler ISOItemRenamed
        { add { this.Add(s => s.m_ISOItemRenamedDelegate = value); } remove { this.Remove(s => s.m_ISOItemRenamedDelegate, value); } }

        public event _IDVDWriterPro2Events_ISOItemRemovedEventHandler ISOItemRemoved
        { add { this.Add(s => s.m_ISOItemRemovedDelegate = value); } remove { this.Remove(s => s.m_ISOItemRemovedDelegate, value); } }

        public event _IDVDWriterPro2Events_ISOItemAddedEventHandler ISOItemAdded
        { add { this.Add(s => s.m_ISOItemAddedDelegate = value); } remove { this.Remove(s => s.m_ISOItemAddedDelegate, value); } }
    }
}
