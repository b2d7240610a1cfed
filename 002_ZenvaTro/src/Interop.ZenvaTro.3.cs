#pragma warning disable 1591

namespace ZenvaTro
{

    /// <summary>
    /// Called by the component when live streaming delivers a packet; the packet arrives as a COM
    /// interface pointer, so it stays valid only under the usual COM reference rules.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILiveStreamEvents_OnPacketReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket Packet);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnPacketReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket Packet);

    /// <summary>
    /// Dispatch-only event sink: members are matched by DispId, not by name or order, so the DispId
    /// values must stay 1 and 2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("48B7D816-DD02-405C-B496-1CE5CBF5E970")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IStreamDeviceAnalyticsEvents
    {

        /// <summary>
        /// The alarm arrives as a BSTR marshalled to a managed string; the matching
        /// return-to-normal call carries the same kind of string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnAnalyticsDetected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string analyticsEvent);

        [System.Runtime.InteropServices.DispId(2)]
        void OnAnalyticsReturnedToNormal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string analyticsEvent);
    }

    public enum tagCAMERA_CTL_MENU_COMMAND
    {

        MENU_OPEN = 0,

        MENU_CLOSE = 1,

        MENU_UP = 2,

        MENU_DOWN = 3,

        MENU_LEFT = 4,

        MENU_RIGHT = 5,

        MENU_SELECT = 6,

        MENU_CANCEL = 7,
    }

    /// <summary>
    /// Values are positional codes from the component, not HRESULTs; E_NO_ERROR is 11, so zero
    /// means an unknown error, not success.
    /// </summary>
    public enum tagERROR_CODES
    {

        E_UNKNOWN_ERROR = 0,

        E_ACCESS_DENIED = 1,

        E_DBSERVER_ERROR = 2,

        E_NETWORK_ERROR = 3,

        E_CAMERA_DISABLED = 4,

        E_CAMERA_CONNECT_ERROR = 5,

        E_VIDEO_LOSS = 6,

        E_RETRIEVAL_ERROR = 7,

        E_INVALID_PARAMS = 8,

        E_OPERATION_NOTSUPPORTED = 9,

        E_NO_RECORDINGS_EXIST = 10,

        E_NO_ERROR = 11,

        E_INTERNAL_ERROR = 12,

        E_DISCONNECTED = 13,

        E_CANTCONNECT = 14,

        E_EXTERNAL_COMPONENT_ERROR = 15,

        E_MICONSFIGURATION = 16,

        E_EXTERNAL_COMPONENT_PARAMS_ERROR = 17,

        E_UNKNOWN_CAMERA = 18,

        E_TRANSPORT_RECOVERABLE = 19,

        E_TRANSPORT_UNRECOVERABLE = 20,

        E_LICENSE_ERROR = 21,

        E_LICENSE_NUMBER_EXCEEDED = 22,

        E_SERVER_STARTED = 23,
    }

    /// <summary>
    /// Levels are spaced, not sequential, so comparisons should use the numeric values; higher
    /// values mean more detail.
    /// </summary>
    public enum tagLOG_LEVEL
    {

        L_ERROR = 10,

        L_LOG = 15,

        L_RANGE = 20,

        L_PARAM = 30,

        L_RETURN = 40,

        L_PRINT = 100,

        L_LOOP = 105,

        L_STACKTRACE = 110,
    }

    public enum tagPACKET_TYPE
    {

        VIDEO_PACKET = 0,

        VIDEO_REFERENCE_PACKET = 1,

        VIDEO_DELTA_PACKET = 2,

        VIDEO_CONFIG_PACKET = 3,

        AUDIO_PACKET = 4,

        OTHER = 5,

        EMPTY_PACKET = 6,

        GAP_PACKET = 7,

        END_OF_STREAM_PACKET = 8,

        STREAM_PARAMETERS_PACKET = 9,

        TEXT_PACKET = 10,

        ERROR_PACKET = 11,

        VIDEOAPI_ANNOTATION1 = 12,

        VIDEOAPI_ROI1 = 13,
    }

    public enum tagPLAY_STATE
    {

        FORWARD = 0,

        REVERSE = 1,

        PAUSED = 2,
    }

    /// <summary>
    /// Numbering has gaps (11 to 14 and 16 to 1000 are unused), so values must match the component
    /// exactly rather than be renumbered.
    /// </summary>
    public enum tagSTREAMER_DEVICE_TYPE
    {

        STREAMER_UNKNOWN = 0,

        STREAMER_ONV = 1,

        STREAMER_AXIS2400 = 2,

        STREAMER_AXIS2100 = 3,

        STREAMER_AXIS2401 = 4,

        STREAMER_AXIS2120 = 5,

        STREAMER_AXIS2420 = 6,

        STREAMER_AXIS2400_LINUX = 7,

        STREAMER_MD100 = 8,

        STREAMER_AXIS2401_LINUX = 9,

        STREAMER_SJ_CS100 = 10,

        STREAMER_SJ_CS3001V = 15,

        STREAMER_AXISAPI = 1001,

        STREAMER_AXISAPI2 = 1002,

        STREAMER_VIDEOAPI = 1003,

        STREAMER_AXISMPEG4 = 1004,
    }
}
#pragma warning restore 1591
