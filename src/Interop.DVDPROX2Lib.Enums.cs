namespace DVDPROX2Lib {

    /// <summary>
    /// The type library's enums. Nothing here names a member; each value is the component's own
    /// number and crosses as a 32-bit int.
    /// </summary>
    public enum eMediaType {
    }

    public enum eCapabilities {
    }

    public enum eWriteType {
    }

    public enum eSessionStatus {
    }

    public enum eDiscStatus {
    }

    public enum eDiscType {
    }

    public enum eBootablePlatform {
    }

    public enum eBootEmulation {
    }

    public enum eFileSystem {
    }

    public enum eVerifyStatus {
    }

    public enum eTrackFileError {
    }

    public enum eAudioFormatType {
    }

    public enum eWriteErrorType {
    }

    public enum eCDError {
    }
}
