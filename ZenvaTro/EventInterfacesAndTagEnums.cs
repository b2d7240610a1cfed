#pragma warning disable 1591

namespace ZenvaTro
{

    /// <summary>
    /// Handler type for OnPacketReceived on _ILiveStreamEvents_Event; the packet arrives as a COM
    /// interface reference (UnmanagedType.Interface) typed as GenericPacket, and ComVisible(false)
    /// keeps the delegate itself out of COM's view.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILiveStreamEvents_OnPacketReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket Packet);

    /// <summary>
    /// Same signature as the live-stream packet delegate, but a separate type used by
    /// _IRetrievalStreamEvents_Event, so a delegate instance of one type cannot be added to the
    /// other event even though one handler method fits both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnPacketReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket Packet);

    /// <summary>
    /// ComImport with the Guid binds this to an existing COM interface id, and FDispatchable
    /// records that it derives from IDispatch, so a caller can reach each method through its
    /// DispId; FHidden keeps it out of type browsers.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("48B7D816-DD02-405C-B496-1CE5CBF5E970")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IStreamDeviceAnalyticsEvents
    {

        /// <summary>
        /// DispIds 1 and 2 have to match the numbers the COM source uses when it fires these calls;
        /// swapping them would route a detection to the return-to-normal method and the other way
        /// round.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnAnalyticsDetected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string analyticsEvent);

        [System.Runtime.InteropServices.DispId(2)]
        void OnAnalyticsReturnedToNormal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string analyticsEvent);
    }

    /// <summary>
    /// Values run 0 to 7 with no gaps, so default(tagCAMERA_CTL_MENU_COMMAND) and any
    /// zero-initialized field read as MENU_OPEN rather than as "no command".
    /// </summary>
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
    /// E_NO_ERROR is 11, not 0, so default(tagERROR_CODES) and any zero-initialized field read as
    /// E_UNKNOWN_ERROR; a success test has to compare with E_NO_ERROR by name, not with zero.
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

        /// <summary>
        /// Because success sits in the middle of the list, a range test such as code &gt;
        /// E_NO_ERROR does not separate success from failure: E_INTERNAL_ERROR (12) and
        /// E_DISCONNECTED (13) compare greater, while E_ACCESS_DENIED (1) compares less.
        /// </summary>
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

        /// <summary>
        /// Highest member is 23; an int such as 24 still casts to this type without error but
        /// matches no name, so ToString returns "24".
        /// </summary>
        E_SERVER_STARTED = 23,
    }

    /// <summary>
    /// Values ascend in declared order (10, 15, 20, 30, 40, 100, 105, 110), so ordering comparisons
    /// between members follow the list; casting an int that falls in a gap, e.g. 50, gives an
    /// unnamed value whose ToString is "50".
    /// </summary>
    public enum tagLOG_LEVEL
    {

        /// <summary>
        /// No member has the value 0, so default(tagLOG_LEVEL) is an unnamed value below every
        /// member, including L_ERROR.
        /// </summary>
        L_ERROR = 10,

        L_LOG = 15,

        L_RANGE = 20,

        L_PARAM = 30,

        L_RETURN = 40,

        /// <summary>
        /// The step from L_RETURN (40) to L_PRINT (100) is 60, against steps of 5 or 10 elsewhere;
        /// any threshold from 41 to 99 selects exactly the same members.
        /// </summary>
        L_PRINT = 100,

        L_LOOP = 105,

        L_STACKTRACE = 110,
    }

    /// <summary>
    /// Members are numbered 0 to 13 without gaps, so the default value is VIDEO_PACKET and
    /// Enum.IsDefined is true for any int in that range.
    /// </summary>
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

    /// <summary>
    /// Three states numbered 0 to 2; the default value is FORWARD, so an uninitialized field reads
    /// as forward play, not as PAUSED.
    /// </summary>
    public enum tagPLAY_STATE
    {

        FORWARD = 0,

        REVERSE = 1,

        PAUSED = 2,
    }

    /// <summary>
    /// Numbering has gaps: 0 to 10, then 15, then 1001 to 1004. An int in a gap, e.g. 12, still
    /// casts to this type, and Enum.IsDefined is the way to tell a named member from such a value.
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

        /// <summary>
        /// Skips 11 to 14, so after the cast above, 12 compares between STREAMER_SJ_CS100 (10) and
        /// this member (15) yet names neither.
        /// </summary>
        STREAMER_SJ_CS3001V = 15,

        /// <summary>
        /// Every member from here on is above 1000 and every earlier member is 15 or below, so a
        /// numeric test such as value &gt; 1000 splits the list into its two blocks.
        /// </summary>
        STREAMER_AXISAPI = 1001,

        STREAMER_AXISAPI2 = 1002,

        STREAMER_VIDEOAPI = 1003,

        STREAMER_AXISMPEG4 = 1004,
    }

    /// <summary>
    /// Dispatch source interface with two callbacks: a log message at DispId 1 and a discovery
    /// notice at DispId 2 whose payload is a single XML string marshaled as BSTR.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D12ED116-D80C-4458-83B6-9B1A44FA0EEB")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAdaptorEvents
    {

        /// <summary>
        /// Three BSTR strings followed by a level; the level is typed LOG_LEVEL, a different name
        /// from the tagLOG_LEVEL enum in this file, and carries no MarshalAs, so it uses the
        /// default marshaling for its type.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrReceiver, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOrigin, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.In] LOG_LEVEL eLogLevel);

        [System.Runtime.InteropServices.DispId(2)]
        void OnDiscoveredStreamDevice([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrXml);
    }

    /// <summary>
    /// Eight callbacks at DispIds 1 to 8: six carry a single BSTR string, and the input and output
    /// changes pass a name together with an int value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("4562F59C-8D91-4EC2-9D98-D5507364A9C5")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IStreamDeviceEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnAlarmStatusChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

        [System.Runtime.InteropServices.DispId(2)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string errorJson);

        /// <summary>
        /// DispId 3 here, whereas OnLogMessage in _IAdaptorEvents is DispId 1; each interface
        /// numbers its own members, so a DispId means something only within its own interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message, [System.Runtime.InteropServices.In] LOG_LEVEL level);

        [System.Runtime.InteropServices.DispId(4)]
        void OnAnalyticsDetected([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

        [System.Runtime.InteropServices.DispId(5)]
        void OnAnalyticsReturnedToNormal([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

        [System.Runtime.InteropServices.DispId(6)]
        void OnInputValueChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inputName, [System.Runtime.InteropServices.In] int inputValue);

        [System.Runtime.InteropServices.DispId(7)]
        void OnStatusChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

        [System.Runtime.InteropServices.DispId(8)]
        void OnOutputValueChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputName, [System.Runtime.InteropServices.In] int outputValue);
    }

    /// <summary>
    /// One delegate per _IStreamDeviceEvents method from here to the _Event interface, each
    /// repeating the method's parameters and marshaling attributes, so a managed handler receives
    /// exactly the arguments the source method declares.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string errorJson);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string dateTime, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string id, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string message, [System.Runtime.InteropServices.In] LOG_LEVEL level);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnInputValueChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string inputName, [System.Runtime.InteropServices.In] int inputValue);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnStatusChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Json);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IStreamDeviceEvents_OnOutputValueChangeEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string outputName, [System.Runtime.InteropServices.In] int outputValue);

    /// <summary>
    /// ComEventInterface names the source interface and the provider type; the runtime uses that
    /// provider to carry out add and remove for these events, so writing OnError += handler on an
    /// object cast to this interface goes through the provider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IStreamDeviceEvents), typeof(_IStreamDeviceEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IStreamDeviceEvents_Event
    {
        /// <summary>
        /// Each event uses the delegate declared above for the source method of the same name, so a
        /// handler's parameter list must match that method, e.g. a string and an int for
        /// OnInputValueChange.
        /// </summary>
        event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;
        event _IStreamDeviceEvents_OnErrorEventHandler OnError;
        event _IStreamDeviceEvents_OnLogMessageEventHandler OnLogMessage;
        event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler OnAnalyticsDetected;
        event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler OnAnalyticsReturnedToNormal;
        event _IStreamDeviceEvents_OnInputValueChangeEventHandler OnInputValueChange;
        event _IStreamDeviceEvents_OnStatusChangeEventHandler OnStatusChange;
        event _IStreamDeviceEvents_OnOutputValueChangeEventHandler OnOutputValueChange;
    }

    /// <summary>
    /// Four callbacks: a packet at DispId 1, an error string, a log message, and a stream header
    /// passed as one BSTR string.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AE253903-87EB-4D77-85CE-C23A3CD1455C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ILiveStreamEvents
    {

        /// <summary>
        /// The packet parameter is marshaled as UnmanagedType.Interface, so the handler receives a
        /// COM interface reference typed as GenericPacket instead of a string or a byte array.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnPacketReceived([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket pPacket);

        [System.Runtime.InteropServices.DispId(2)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strError);

        /// <summary>
        /// Same types as the other log callbacks (three strings and a LOG_LEVEL), but the
        /// parameters here are named module, error code and message, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

        [System.Runtime.InteropServices.DispId(4)]
        void OnStreamHeaderReceived([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strXMLHeader);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILiveStreamEvents_OnErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strError);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILiveStreamEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strXMLHeader);

    /// <summary>
    /// Exposes the four live-stream callbacks as events; OnPacketReceived uses the delegate
    /// declared at the top of the file, and the other three use the delegates just above.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ILiveStreamEvents), typeof(_ILiveStreamEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ILiveStreamEvents_Event
    {
        event _ILiveStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;
        event _ILiveStreamEvents_OnErrorEventHandler OnError;
        event _ILiveStreamEvents_OnLogMessageEventHandler OnLogMessage;
        event _ILiveStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;
    }

    /// <summary>
    /// Six callbacks at DispIds 1 to 6, including two error methods and a method that receives an
    /// array by reference.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("A247E1C9-034B-446D-A61B-C2E6C1BC0DC7")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IRetrievalStreamEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnPacketReceived([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] GenericPacket Packet);

        [System.Runtime.InteropServices.DispId(2)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrError);

        /// <summary>
        /// Parameter names here run message, timestamp, type, level, while _ILiveStreamEvents runs
        /// module, code, message, level; since all are strings, a handler that assumes the wrong
        /// order still compiles and only shows wrong text.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTimestamp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsgType, [System.Runtime.InteropServices.In] LOG_LEVEL eLogLevel);

        [System.Runtime.InteropServices.DispId(4)]
        void OnStreamHeaderReceived([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStreamHeader);

        /// <summary>
        /// The array is passed by ref, so a handler may replace it and the new reference flows back
        /// to the caller; the header arrives as a separate BSTR string.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        void OnGOVPacketReceived(ref System.Array arrGOVBytesPacket, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGOVHeaderPkt);

        /// <summary>
        /// Same signature as OnError but DispId 6 instead of 2, so each error call reaches only its
        /// own method and its own event.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        void OnError2([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrError);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrError);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTimestamp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsgType, [System.Runtime.InteropServices.In] LOG_LEVEL eLogLevel);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrStreamHeader);

    /// <summary>
    /// Keeps the ref modifier of the source method, so a handler added to this event also has to
    /// declare its first parameter as ref System.Array.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler(ref System.Array arrGOVBytesPacket, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGOVHeaderPkt);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IRetrievalStreamEvents_OnError2EventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrError);

    /// <summary>
    /// Six events, one per _IRetrievalStreamEvents method; OnPacketReceived uses the retrieval
    /// packet delegate declared at the top of the file.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IRetrievalStreamEvents), typeof(_IRetrievalStreamEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IRetrievalStreamEvents_Event
    {
        event _IRetrievalStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;
        event _IRetrievalStreamEvents_OnErrorEventHandler OnError;
        event _IRetrievalStreamEvents_OnLogMessageEventHandler OnLogMessage;
        event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;
        event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler OnGOVPacketReceived;
        event _IRetrievalStreamEvents_OnError2EventHandler OnError2;
    }

    /// <summary>
    /// Three callbacks at DispIds 1 to 3: an alarm change passed as one string, an error string,
    /// and a log message with message, timestamp, type and level.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("80DC3FDE-04A5-4274-9B49-4B0FED46ECC3")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICameraHeadEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnAlarmStatusChange([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrJSONString);

        [System.Runtime.InteropServices.DispId(2)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrError);

        [System.Runtime.InteropServices.DispId(3)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsg, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sTimestamp, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sMsgType, [System.Runtime.InteropServices.In] LOG_LEVEL eLogLevel);
    }

    /// <summary>
    /// Two callbacks: an error string at DispId 1 and a log message at DispId 2, so the numbering
    /// differs from _ILiveStreamEvents, where OnError is DispId 2.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("314D4BE9-DA9E-4F65-AF61-D181713C95B4")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICameraHeadComsEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnError([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strError);

        [System.Runtime.InteropServices.DispId(2)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICameraHeadComsEvents_OnErrorEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strError);

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICameraHeadComsEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

    /// <summary>
    /// Pairs the two _ICameraHeadComsEvents callbacks with their delegates and names the provider
    /// type that handles subscription.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ICameraHeadComsEvents), typeof(_ICameraHeadComsEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ICameraHeadComsEvents_Event
    {
        event _ICameraHeadComsEvents_OnErrorEventHandler OnError;
        event _ICameraHeadComsEvents_OnLogMessageEventHandler OnLogMessage;
    }

    /// <summary>
    /// A single log callback at DispId 1, with parameters named module, error code and message,
    /// followed by the level.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("E39C55D0-D379-4B29-B8FA-06323D0B0682")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _ICompressEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ICompressEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

    /// <summary>
    /// One event, OnLogMessage; handlers receive the same four arguments that
    /// _ICompressEvents.OnLogMessage declares.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_ICompressEvents), typeof(_ICompressEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _ICompressEvents_Event
    {
        event _ICompressEvents_OnLogMessageEventHandler OnLogMessage;
    }

    /// <summary>
    /// Same method shape as _ICompressEvents but a different Guid, so the runtime treats the two as
    /// separate interfaces and an object advertising one does not implement the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("2E7F04C0-DF72-4502-A254-7BF891291242")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IDecompressEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDecompressEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

    /// <summary>
    /// One event bound to _IDecompressEvents through its own provider type; handlers cannot be
    /// shared by instance with the compress event because the delegate types differ.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IDecompressEvents), typeof(_IDecompressEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IDecompressEvents_Event
    {
        event _IDecompressEvents_OnLogMessageEventHandler OnLogMessage;
    }

    /// <summary>
    /// Again a single log callback at DispId 1, with its own Guid and its own delegate and event
    /// interface below.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("97422F63-A164-47A5-8746-EE8F3A322B75")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IDrawAnnotationsEvents
    {

        [System.Runtime.InteropServices.DispId(1)]
        void OnLogMessage([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);
    }

    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDrawAnnotationsEvents_OnLogMessageEventHandler([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strModule, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorCode, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strErrorMsg, [System.Runtime.InteropServices.In] LOG_LEVEL Level);

    /// <summary>
    /// Exposes the annotation log callback as one managed event, using the provider type named in
    /// the attribute.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IDrawAnnotationsEvents), typeof(_IDrawAnnotationsEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IDrawAnnotationsEvents_Event
    {
        event _IDrawAnnotationsEvents_OnLogMessageEventHandler OnLogMessage;
    }

    /// <summary>
    /// Declares no methods, so a source with this interface id has no callbacks that managed code
    /// can receive through it.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("6F1018A1-FD3F-47E2-AABB-4968D8D6888F")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IPacketEvents
    {
    }

    /// <summary>
    /// Follows the same ComEventInterface pattern as the other event interfaces, but the source
    /// declares no methods, so this interface exposes no events.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IPacketEvents), typeof(_IPacketEvents_EventProvider))]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ComVisible(false)]
    public interface _IPacketEvents_Event
    {
    }

    /// <summary>
    /// Bound by Guid to a dispatch interface that declares no members, so there is no callback here
    /// for a handler to receive.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("D67D019E-0DAE-4161-9149-B567BBE9CCA6")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _IAnalyzeEvents
    {
    }
}
#pragma warning restore 1591
