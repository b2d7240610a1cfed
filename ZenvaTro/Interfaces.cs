/*
 * Declares the COM interfaces through which managed code drives native components: camera heads
 * and the byte channel they talk over, compressors, decompressors, annotation and overlay drawing,
 * live and retrieval streams, packets and software analytics. Each interface is IUnknown-based, so
 * calls go through its vtable in declaration order and not through IDispatch. The interfaces
 * ending in 2 list their base's methods first, in the same order, and then add their own. Media
 * moves between components as GenericPacket objects, given to Compress, Decompress, Draw, Analyze
 * and TransmitPacket. Settings and results cross the boundary as BSTR strings, which the marshaler
 * converts to and from managed strings.
 */
namespace ZenvaTro
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Derives from ICameraHead, whose members are declared here again first, in ICameraHead's
    /// order; every method in this interface is dispatched through the COM vtable in declaration
    /// order, so members must not be reordered or inserted.
    /// </summary>
    [ComImport()]
    [Guid("F7278A73-4CAA-451C-BE1D-8EBA9E8D8A87")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraHead2 : ICameraHead
    {
        /// <summary>
        /// Besides its parameter string, the head receives two interface pointers: a
        /// GenericStreamDevice and an ICameraHeadComs, whose Open, Send, Receive and Close calls
        /// are declared further down.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string CameraHeadParam, [In()] [MarshalAs(UnmanagedType.Interface)] GenericStreamDevice streamDevice, [In()] [MarshalAs(UnmanagedType.Interface)] ICameraHeadComs cameraHeadComs);
        /// <summary>
        /// Takes three signed amounts in one call. AbsolutePTZ further down takes target positions
        /// with the same three-axis shape, and QueryPosition reads them back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DiscretePTZ([In()] int PanBy, [In()] int TiltBy, [In()] int ZoomBy);
        /// <summary>
        /// Continuous pan/tilt and zoom have separate start and stop methods, so stopping one
        /// motion is a distinct call from stopping the other.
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
        /// GoToPreset, SetPreset and ClearPreset all identify a preset by a plain int ID.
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
        /// The returned BSTR is copied into a managed string by the marshaler, which then frees the
        /// native string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAlarmStatus();
        /// <summary>
        /// Outputs and inputs are addressed by string IDs, while their values travel as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue);
        /// <summary>
        /// Duration is an unsigned 32-bit value, so a negative managed number cannot be passed
        /// without an explicit cast.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PulseOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] int OutputValue, [In()] uint Duration);
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetInputValue([In()] [MarshalAs(UnmanagedType.BStr)] string InputID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetDome();
        /// <summary>
        /// The same parameterless CancelBlockingCalls also appears on ICameraHeadComs, ILiveStream
        /// and IRetrievalStream.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBlockingCalls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetZeroPosition();
        /// <summary>
        /// Each ref int is passed as a pointer to the caller's variable, so the callee can write
        /// the pan, tilt and zoom values back into the three variables the caller supplies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryPosition([In()] ref int PanPosition, [In()] ref int TiltPosition, [In()] ref int ZoomPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AbsolutePTZ([In()] int PanPosition, [In()] int TiltPosition, [In()] int ZoomPosition);
        /// <summary>
        /// A tour is created from one configuration string and then started by an int TourID, while
        /// StopCameraTour takes no ID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreateCameraTour([In()] [MarshalAs(UnmanagedType.BStr)] string TourConfig);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartCameraTour([In()] int TourID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopCameraTour();
        /// <summary>
        /// Patterns are recorded between CreatePatternStart and CreatePatternStop, then run and
        /// stopped by StartPattern and StopPattern.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreatePatternStart([In()] int PatternID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CreatePatternStop();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartPattern([In()] int PatternID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopPattern();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetAuxiliary([In()] int AuxID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ClearAuxiliary([In()] int AuxID);
        /// <summary>
        /// The enum crosses the boundary as its underlying integer value, and ComAliasName only
        /// records the native type name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OSDMenu([In()] [ComAliasName("ZenvaTro.CAMERA_CTL_MENU_COMMAND")] tagCAMERA_CTL_MENU_COMMAND MenuCommand);
    }

    /// <summary>
    /// A plain byte channel with a lifecycle of Open, then Send and Receive, then Close, plus a
    /// call to cancel calls that block.
    /// </summary>
    [ComImport()]
    [Guid("AE73D0C6-4652-4F6A-A712-F2E5A1FD7C97")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICameraHeadComs
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Open();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        /// <summary>
        /// Bytes travel as the characters of a string. A BSTR stores its own length, so zero
        /// characters inside the data are not taken as terminators.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Send([In()] [MarshalAs(UnmanagedType.BStr)] string bytes);
        /// <summary>
        /// The buffer is passed by reference as a BSTR, so the received bytes come back to the
        /// caller's string along with the returned count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint Receive([MarshalAs(UnmanagedType.BStr)] ref string bytes, [In()] uint timeout);
        /// <summary>
        /// Declared last, so it occupies the final vtable slot of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBlockingCalls();
    }

    /// <summary>
    /// Initialize turns a parameter string into a result string, and Compress maps one packet to
    /// another without any byte buffers being exposed here.
    /// </summary>
    [ComImport()]
    [Guid("BA9B3B2E-CB65-4F87-8AB7-46D4EC8D38B3")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICompress
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string CompressionParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GenericPacket Compress([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket UncompressedPacket);
    }

    /// <summary>
    /// Initialize takes a stream header string, and GetBitmapInfo reports the decoded image
    /// description as a string.
    /// </summary>
    [ComImport()]
    [Guid("5364C9EF-D678-4C4D-8A55-98F2ADA50C36")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDecompress
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string StreamHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GenericPacket Decompress([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket CompressedPacket);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBitmapInfo();
    }

    /// <summary>
    /// The three base methods are repeated with new so that their slots come first in this vtable.
    /// Initialize2 then adds a decompression-parameter string and, unlike Initialize, returns a
    /// string.
    /// </summary>
    [ComImport()]
    [Guid("7E67A646-AE29-48EA-B3A6-703E0B6B06FE")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDecompress2 : IDecompress
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string StreamHeader);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new GenericPacket Decompress([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket CompressedPacket);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetBitmapInfo();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Initialize2([In()] [MarshalAs(UnmanagedType.BStr)] string StreamHeader, [In()] [MarshalAs(UnmanagedType.BStr)] string DecompressParameters);
    }

    /// <summary>
    /// Initialize has the same header-plus-parameters signature as IDecompress2.Initialize2, and
    /// Draw turns an annotation packet into another packet.
    /// </summary>
    [ComImport()]
    [Guid("E77FE0F9-E2EE-4992-B45C-C862E5EC78AC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDrawAnnotations
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string StreamHeader, [In()] [MarshalAs(UnmanagedType.BStr)] string DecompressParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        GenericPacket Draw([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket AnnotationPacket);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetBitmapInfo();
    }

    [ComImport()]
    [Guid("81827DB4-B3E1-4495-938B-F08BC159F5EA")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDrawOverlay
    {
        /// <summary>
        /// The device context handle is passed as a 32-bit int, next to the annotation packet and a
        /// drawing-parameter string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DrawToDeviceContext([In()] [ComAliasName("ZenvaTro.HDC")] int HDC, [In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket AnnotationPacket, [In()] [MarshalAs(UnmanagedType.BStr)] string DrawParameters);
    }

    /// <summary>
    /// Both the start and stop calls take no arguments. Stream settings are read back as a single
    /// string.
    /// </summary>
    [ComImport()]
    [Guid("8501B43D-BFD5-48A4-BFD8-6D856EA88235")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILiveStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStreamParameters();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RequestReferenceFrame();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBlockingCalls();
    }

    /// <summary>
    /// Repeats the five base methods in base order before adding a call to change stream parameters
    /// and one to send a packet into the stream.
    /// </summary>
    [ComImport()]
    [Guid("1DF326E7-82B5-494B-846F-18719F7DE039")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ILiveStream2 : ILiveStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StartStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void StopStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        new string GetStreamParameters();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RequestReferenceFrame();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void CancelBlockingCalls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeStreamParameters([In()] [MarshalAs(UnmanagedType.BStr)] string StreamParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void TransmitPacket([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket Packet);
    }

    /// <summary>
    /// Packet contents are exposed through four getters: data pointer, size, timestamp and type.
    /// </summary>
    [ComImport()]
    [Guid("CED09A41-8BBA-4566-95B1-E6199E2B0BCC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss()]
    public interface IPacket
    {
        /// <summary>
        /// The data arrives as an untyped pointer, so a reader pairs it with GetSize, for example
        /// Marshal.Copy(p.GetData(), buffer, 0, (int)p.GetSize()) with buffer at least that long.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint GetSize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        long GetTimestamp();
        /// <summary>
        /// Through a variable typed as IPacket, a call to GetType() binds to this method and
        /// returns a PACKET_TYPE, not a System.Type. To reach Object.GetType, the variable must
        /// first be cast to object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ZenvaTro.PACKET_TYPE")]
        PACKET_TYPE GetType();
    }

    /// <summary>
    /// Keeps the four IPacket getters in their original order and appends four string getters for
    /// source, substream, metadata and stream header.
    /// </summary>
    [ComImport()]
    [Guid("99D6B96F-02A4-4B19-9317-4B12446A709C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPacket2 : IPacket
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IntPtr GetData();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new uint GetSize();
        [MethodImpl(MethodImplOptions.InternalCall)]
        new long GetTimestamp();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: ComAliasName("ZenvaTro.PACKET_TYPE")]
        new PACKET_TYPE GetType();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVideoSource();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSubstreamId();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMetadata();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStreamHeader();
    }

    /// <summary>
    /// Besides start and stop, playback can be repositioned by changing its parameter string or by
    /// stepping.
    /// </summary>
    [ComImport()]
    [Guid("50BCF07C-56DB-4BFB-ABFA-1F7087F4A093")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IRetrievalStream
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopStreaming();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetStreamParameters();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeRetrievalParameters([In()] [MarshalAs(UnmanagedType.BStr)] string bstrRetrievalStreamParam);
        /// <summary>
        /// Offset is a signed int, so the same call can step in either direction.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Step([In()] int Offset);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CancelBlockingCalls();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCapabilities();
    }

    /// <summary>
    /// Initialize returns a string, Analyze consumes uncompressed packets with per-call parameters,
    /// and Close ends the session. Video sources can also be unregistered one by one.
    /// </summary>
    [ComImport()]
    [Guid("715806B8-013A-4C74-8E3C-6A1A47C1721A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISoftwareAnalytics
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string AnalyticsParameters);
        /// <summary>
        /// Nothing is returned from Analyze. Results are read through other calls such as
        /// GetObjectStates.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Analyze([In()] [MarshalAs(UnmanagedType.Interface)] GenericPacket UncompressedPacket, [In()] [MarshalAs(UnmanagedType.BStr)] string AnalyzeParameters);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Close();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCapabilities();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UnregisterVideoSource([In()] [MarshalAs(UnmanagedType.BStr)] string VideoSource);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetConfiguration();
        /// <summary>
        /// The states array is an out parameter, so the callee creates it and the caller's earlier
        /// value is not passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetObjectStates([In()] Array objects, out Array states);
    }
}
