#pragma warning disable 1591
namespace ZenvaTro {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Creating this class with new activates the COM class whose CLSID is in the Guid attribute.
    /// With ClassInterfaceType.None no class interface is exposed, so the object is reached only
    /// through the listed interfaces. ComSourceInterfaces names the event source interface as a
    /// null-separated list ended by a double null, and the runtime uses it to connect the event
    /// members below to the object's outgoing calls.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComSourceInterfaces("ZenvaTro._IStreamDeviceEvents\0\0")]
    [Guid("7A326A29-F2B1-4300-B6CD-684056173BA3")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GenericStreamDeviceClass : IStreamDevice, GenericStreamDevice, _IStreamDeviceEvents_Event, IStreamDevice2 {
        /// <summary>
        /// Each extern InternalCall member has no managed body, so the runtime dispatches the call
        /// to the COM object. A failing HRESULT surfaces as an exception, and the returned BSTR is
        /// converted to a string and freed by the marshaler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfiguration();

        /// <summary>
        /// The string is passed in as a BSTR; a null string crosses as a null BSTR, and how that is
        /// handled is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConfiguration([In()] [MarshalAs(UnmanagedType.BStr)] string Configuration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCapabilities();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAlarmStatus();

        /// <summary>
        /// Outputs and inputs are addressed by string ID and carry int values; the int result is
        /// the COM method's retval.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue);

        /// <summary>
        /// Duration is a uint, so a negative duration cannot be expressed, and values above
        /// int.MaxValue still pass through unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PulseOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue, [In()] uint Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int GetInputValue([In()] [MarshalAs(UnmanagedType.BStr)] string InputID);

        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper, and the native
        /// stream lives as long as that wrapper holds its reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ILiveStream OpenLiveStream([In()] [MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);

        /// <summary>
        /// Returns the GenericRetrievalStream interface that GenericRetrievalStreamClass below
        /// implements. A caller can cast the result to IRetrievalStream or ILiveStream2, which
        /// performs a QueryInterface and throws if the native object lacks that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GenericRetrievalStream OpenRetrievalStream([In()] [MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);

        /// <summary>
        /// The ICameraHeadComs result is the kind of object ICameraHead.Initialize expects as its
        /// third argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICameraHeadComs OpenCameraHeadComs([In()] [MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);

        /// <summary>
        /// Criteria and the result are both plain strings whose format is set by the COM object,
        /// not by this binding.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string EnumerateClips([In()] [MarshalAs(UnmanagedType.BStr)] string Criteria);

        /// <summary>
        /// A method of the same name also appears on the retrieval stream and on ICameraHead, each
        /// acting on its own object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelBlockingCalls();

        /// <summary>
        /// These explicit IStreamDevice2 members duplicate the public ones by signature. A call
        /// made through an IStreamDevice2 reference binds here and uses that interface's own vtable
        /// slot, while the public members serve the class's other interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStreamDevice2.GetConfiguration();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IStreamDevice2.SetConfiguration([In()] [MarshalAs(UnmanagedType.BStr)] string Configuration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStreamDevice2.GetCapabilities();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStreamDevice2.GetAlarmStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IStreamDevice2.GetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IStreamDevice2.SetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IStreamDevice2.PulseOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue, [In()] uint Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern int IStreamDevice2.GetInputValue([In()] [MarshalAs(UnmanagedType.BStr)] string InputID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ILiveStream IStreamDevice2.OpenLiveStream([In()] [MarshalAs(UnmanagedType.BStr)] string LiveStreamParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern GenericRetrievalStream IStreamDevice2.OpenRetrievalStream([In()] [MarshalAs(UnmanagedType.BStr)] string RetrievalStreamParam);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern ICameraHeadComs IStreamDevice2.OpenCameraHeadComs([In()] [MarshalAs(UnmanagedType.BStr)] string CameraHeadComsParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string IStreamDevice2.EnumerateClips([In()] [MarshalAs(UnmanagedType.BStr)] string Criteria);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IStreamDevice2.CancelBlockingCalls();

        /// <summary>
        /// This overload takes a Selector and coexists with the parameterless GetConfiguration
        /// because the parameter counts differ; being public, not explicit, it is callable directly
        /// on the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetConfiguration([In()] [MarshalAs(UnmanagedType.BStr)] string Selector);

        /// <summary>
        /// Overloads the one-argument SetConfiguration with an Operation string; both strings pass
        /// as BSTRs in this order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetConfiguration([In()] [MarshalAs(UnmanagedType.BStr)] string Configuration, [In()] [MarshalAs(UnmanagedType.BStr)] string Operation);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStatus([In()] [MarshalAs(UnmanagedType.BStr)] string Selector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetTimelineData([In()] [MarshalAs(UnmanagedType.BStr)] string TimelineDataCriteria);

        /// <summary>
        /// Pairs with StopMonitoringInputs and GetMonitoredInputs, which also describe inputs as
        /// strings rather than typed lists.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartMonitoringInputs([In()] [MarshalAs(UnmanagedType.BStr)] string InputList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopMonitoringInputs([In()] [MarshalAs(UnmanagedType.BStr)] string InputList);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMonitoredInputs();

        /// <summary>
        /// The System.Array return does not fix an element type in this signature, so callers must
        /// cast the elements they read.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array GetPeriodicSnapshots([In()] [MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern System.Array GetSnapshots([In()] [MarshalAs(UnmanagedType.BStr)] string SnapshotParameters);

        /// <summary>
        /// The analytics object comes back as a separate interface pointer with its own runtime
        /// callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IStreamDeviceAnalytics GetStreamDeviceAnalytics();

        /// <summary>
        /// These events have no managed backing field. Adding or removing a handler is forwarded to
        /// the runtime, which subscribes to the COM source interface named on the class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnErrorEventHandler OnError;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnLogMessageEventHandler OnLogMessage;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler OnAnalyticsDetected;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler OnAnalyticsReturnedToNormal;

        /// <summary>
        /// OnInputValueChange and OnOutputValueChange are separate events, so a handler attached to
        /// one receives nothing raised on the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnInputValueChangeEventHandler OnInputValueChange;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnStatusChangeEventHandler OnStatusChange;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IStreamDeviceEvents_OnOutputValueChangeEventHandler OnOutputValueChange;
    }

    /// <summary>
    /// With InterfaceIsIUnknown the COM object is called by vtable slot, so these members must stay
    /// in this order after IUnknown's three methods. Reordering them, or inserting one, shifts
    /// every later call to the wrong native method.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("608A0B7A-6A77-4AB6-B1BB-DF3C0BA15FC9")]
    public interface IAdaptor {
        /// <summary>
        /// ConnectionParameters is an opaque string, and the returned GenericStreamDevice is the
        /// object that then opens streams and camera-head comms.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GenericStreamDevice OpenStreamDevice([In()] [MarshalAs(UnmanagedType.BStr)] string ConnectionParameters);
        
        /// <summary>
        /// Takes no arguments and returns nothing; IAdaptor2 adds DiscoverStreamDevices2, which
        /// accepts a parameter string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DiscoverStreamDevices();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUniqueDeviceName([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceAddress);
    }

    /// <summary>
    /// COM interop does not carry base interface members into a derived interface's vtable.
    /// IAdaptor2 therefore redeclares IAdaptor's three methods with new, in the same order, before
    /// its own two. Keeping that prefix identical is what makes the slot numbers match the native
    /// layout.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("CED28188-FD6D-4832-BC26-90C7A931BB66")]
    public interface IAdaptor2 : IAdaptor {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new GenericStreamDevice OpenStreamDevice([In()] [MarshalAs(UnmanagedType.BStr)] string ConnectionParameters);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void DiscoverStreamDevices();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetUniqueDeviceName([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceAddress);
        
        /// <summary>
        /// This is the first slot beyond the inherited ones; unlike DiscoverStreamDevices, it takes
        /// discovery parameters as a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DiscoverStreamDevices2([In()] [MarshalAs(UnmanagedType.BStr)] string DiscoveryParameters);
        
        /// <summary>
        /// Returns nothing, so success shows only as the absence of an exception from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AssignAddress([In()] [MarshalAs(UnmanagedType.BStr)] string AssignAddressParameters);
    }

    /// <summary>
    /// Uses the same activation pattern as the device class, with a different CLSID and
    /// _IRetrievalStreamEvents as its event source. It implements both the retrieval and the
    /// live-stream interfaces, so one native object can be driven through either.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComSourceInterfaces("ZenvaTro._IRetrievalStreamEvents\0\0")]
    [Guid("13D743D0-3DFD-486A-88EB-1A7A08F2DCA8")]
    [ClassInterface(ClassInterfaceType.None)]
    public class GenericRetrievalStreamClass : IRetrievalStream, GenericRetrievalStream, _IRetrievalStreamEvents_Event, ILiveStream2 {
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StartStreaming();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void StopStreaming();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStreamParameters();

        /// <summary>
        /// Changes retrieval parameters on an open stream instead of reopening it through
        /// OpenRetrievalStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeRetrievalParameters([In()] [MarshalAs(UnmanagedType.BStr)] string bstrRetrievalStreamParam);

        /// <summary>
        /// Offset is a signed int, so both positive and negative values can be passed to the native
        /// stream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Step([In()] int Offset);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CancelBlockingCalls();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCapabilities();

        /// <summary>
        /// StartStreaming, StopStreaming, GetStreamParameters and CancelBlockingCalls are declared
        /// again explicitly for ILiveStream2, so calls through that interface use its own slots.
        /// RequestReferenceFrame, ChangeStreamParameters and TransmitPacket are public members with
        /// no explicit twin.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILiveStream2.StartStreaming();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILiveStream2.StopStreaming();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        extern string ILiveStream2.GetStreamParameters();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RequestReferenceFrame();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ILiveStream2.CancelBlockingCalls();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeStreamParameters([In()] [MarshalAs(UnmanagedType.BStr)] string StreamParameters);

        /// <summary>
        /// The packet crosses as an interface pointer, not as a copied byte buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void TransmitPacket([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket Packet);

        /// <summary>
        /// OnPacketReceived and OnGOVPacketReceived are separate events, as are OnError and
        /// OnError2, so a handler on one member of each pair receives nothing from the other.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnPacketReceivedEventHandler OnPacketReceived;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnErrorEventHandler OnError;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnLogMessageEventHandler OnLogMessage;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnStreamHeaderReceivedEventHandler OnStreamHeaderReceived;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnGOVPacketReceivedEventHandler OnGOVPacketReceived;

        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _IRetrievalStreamEvents_OnError2EventHandler OnError2;
    }

    /// <summary>
    /// The vtable order rule stated for IAdaptor applies here too. As an interface, it cannot be
    /// created with new; an instance must be obtained as a COM object that implements it.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1D1B3F4A-378D-444B-96A8-BD44B88ED433")]
    public interface ICameraHead {
        /// <summary>
        /// The parameter types match the GenericStreamDevice returned by IAdaptor.OpenStreamDevice
        /// and the ICameraHeadComs returned by OpenCameraHeadComs, passed alongside a parameter
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string CameraHeadParam, [In()] [MarshalAs(UnmanagedType.Interface)] GenericStreamDevice streamDevice, [In()] [MarshalAs(UnmanagedType.Interface)] ICameraHeadComs cameraHeadComs);

        /// <summary>
        /// PanBy, TiltBy and ZoomBy are signed ints, so negative values can be passed for each
        /// axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DiscretePTZ([In()] int PanBy, [In()] int TiltBy, [In()] int ZoomBy);

        /// <summary>
        /// Each continuous motion has its own stop method, StopContinuousPanTilt or
        /// StopContinuousZoom, rather than one shared stop.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartContinuousPanTilt([In()] int PanSpeed, [In()] int TiltSpeed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartContinuousZoom([In()] int ZoomSpeed);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopContinuousPanTilt();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopContinuousZoom();

        /// <summary>
        /// GoToPreset, SetPreset and ClearPreset all take the same int PresetID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GoToPreset([In()] int PresetID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetPreset([In()] int PresetID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearPreset([In()] int PresetID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustIris([In()] int AdjustBy);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void AdjustFocus([In()] int AdjustBy);

        /// <summary>
        /// These alarm and I/O members repeat the device's signatures, including the uint Duration
        /// on PulseOutputValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlarmStatus();

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void PulseOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue, [In()] uint Duration);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInputValue([In()] [MarshalAs(UnmanagedType.BStr)] string InputID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetDome();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBlockingCalls();
    }
}
#pragma warning restore 1591
