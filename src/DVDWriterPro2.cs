namespace DVDPROX2Lib
{
    /// <summary>
    /// The coclass interface: `new DVDWriterPro2()` creates DVDWriterPro2Class, and its members are
    /// those of the default interface and the event source.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("8E92A015-9FC6-495D-BDE5-1D5201329649")]
    [System.Runtime.InteropServices.CoClass(typeof(DVDWriterPro2Class))]
    public interface DVDWriterPro2 : IDVDWriterPro2, _IDVDWriterPro2Events_Event
    {
    }
}
