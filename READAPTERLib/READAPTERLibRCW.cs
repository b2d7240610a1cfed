/*
 * Wraps COM classes so .NET code can create and call them, and turns their COM connection-point
 * callbacks into ordinary .NET events. Each class with a Guid and ComImport is created through COM
 * when constructed with new, and the runtime forwards each extern member to the matching COM
 * interface method, converting strings as BSTRs and integers to fixed-width types. The adaptor's
 * OpenStreamDevice returns a GenericStreamDevice, which CameraHeadClass.Initialize accepts
 * together with an ICameraHeadComs; CameraHeadComsClass implements that interface.
 * _IStreamDeviceEvents_EventProvider keeps one shared connection point and one list of sink
 * helpers for all seven of its events, guarded by a single lock.
 */
namespace READAPTERLib
{
	using System;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// Constructing this class creates the COM object through the class identifier in its Guid
	/// attribute. ComSourceInterfaces names the outgoing event interface that the two events below
	/// are hooked to. ClassInterfaceType.None means the class exposes only the interfaces it lists,
	/// and none is generated for it.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("4AEE8E20-27EE-41CC-BC20-2CA79FF0A388")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZenvaTro._IAdaptorEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	public class AdaptorClass : ZenvaTro.IAdaptor, Adaptor, _IAdaptorEvents_Event, ZenvaTro.IAdaptor2 {

		/// <summary>
		/// Takes the connection settings as a BSTR and returns the opened device as a COM interface
		/// pointer. CameraHeadClass.Initialize accepts that device type.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZenvaTro.GenericStreamDevice OpenStreamDevice([In()] [MarshalAs(UnmanagedType.BStr)] string ConnectionParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DiscoverStreamDevices();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetUniqueDeviceName([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceAddress);

		/// <summary>
		/// These explicit IAdaptor2 implementations share their signatures with the public methods
		/// above. A caller holding the object as IAdaptor2 reaches these, and one holding the class
		/// reaches the public ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		extern ZenvaTro.GenericStreamDevice ZenvaTro.IAdaptor2.OpenStreamDevice([In()] [MarshalAs(UnmanagedType.BStr)] string ConnectionParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ZenvaTro.IAdaptor2.DiscoverStreamDevices();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		extern string ZenvaTro.IAdaptor2.GetUniqueDeviceName([In()] [MarshalAs(UnmanagedType.BStr)] string DeviceAddress);
		
		/// <summary>
		/// Only the public class surface exposes this string-parameter variant of discovery and
		/// AssignAddress. Each takes one BSTR of parameters and returns nothing, so failures
		/// surface only as COM errors raised as exceptions.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DiscoverStreamDevices2([In()] [MarshalAs(UnmanagedType.BStr)] string DiscoveryParameters);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AssignAddress([In()] [MarshalAs(UnmanagedType.BStr)] string AssignAddressParameters);

		/// <summary>
		/// Adding or removing a handler goes through the runtime's COM event binding for the source
		/// interface named on the class. Results of discovery are delivered through
		/// OnDiscoveredStreamDevice, not through a return value.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IAdaptorEvents_OnLogMessageEventHandler OnLogMessage;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IAdaptorEvents_OnDiscoveredStreamDeviceEventHandler OnDiscoveredStreamDevice;
	}
	
	/// <summary>
	/// The COM object behind this class exposes movement, preset, lens, alarm and digital
	/// input/output control. It raises alarm, error and log events through the source interface
	/// named in the attribute.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("7A02D9BA-FB8A-4EDD-A0FB-E8AB2F3C9C31")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZenvaTro._ICameraHeadEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	public class CameraHeadClass : ZenvaTro.ICameraHead, CameraHead, _ICameraHeadEvents_Event {

		/// <summary>
		/// Receives the device that the adaptor opened and a communications object as COM interface
		/// pointers, plus a parameter string. CameraHeadComsClass implements ICameraHeadComs, so an
		/// instance of it can be passed as the last argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string CameraHeadParam, [In()] [MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice streamDevice, [In()] [MarshalAs(UnmanagedType.Interface)] ZenvaTro.ICameraHeadComs cameraHeadComs);

		/// <summary>
		/// The three step amounts are signed 32-bit values marshalled as I4, so callers can pass
		/// negative amounts as well as positive ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void DiscretePTZ([In()] [MarshalAs(UnmanagedType.I4)] int PanBy, [In()] [MarshalAs(UnmanagedType.I4)] int TiltBy, [In()] [MarshalAs(UnmanagedType.I4)] int ZoomBy);

		/// <summary>
		/// Each continuous start call has its own stop call below, StopContinuousPanTilt and
		/// StopContinuousZoom. Pan/tilt and zoom are started and stopped independently.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartContinuousPanTilt([In()] [MarshalAs(UnmanagedType.I4)] int PanSpeed, [In()] [MarshalAs(UnmanagedType.I4)] int TiltSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StartContinuousZoom([In()] [MarshalAs(UnmanagedType.I4)] int ZoomSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopContinuousPanTilt();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void StopContinuousZoom();

		/// <summary>
		/// Go, set and clear all take the same signed 32-bit preset identifier.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GoToPreset([In()] [MarshalAs(UnmanagedType.I4)] int PresetID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPreset([In()] [MarshalAs(UnmanagedType.I4)] int PresetID);
		
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ClearPreset([In()] [MarshalAs(UnmanagedType.I4)] int PresetID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdjustIris([In()] [MarshalAs(UnmanagedType.I4)] int AdjustBy);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AdjustFocus([In()] [MarshalAs(UnmanagedType.I4)] int AdjustBy);

		/// <summary>
		/// The alarm status comes back as a BSTR, the same way the other text results do.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetAlarmStatus();

		/// <summary>
		/// Output and input identifiers are passed as strings, and their values travel as signed
		/// 32-bit integers.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] [MarshalAs(UnmanagedType.I4)] int OutputValue);

		/// <summary>
		/// Duration is marshalled as an unsigned 32-bit value, so it cannot be negative.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PulseOutputValue([In()] [MarshalAs(UnmanagedType.BStr)] string OutputID, [In()] [MarshalAs(UnmanagedType.I4)] int OutputValue, [In()] [MarshalAs(UnmanagedType.U4)] uint Duration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern int GetInputValue([In()] [MarshalAs(UnmanagedType.BStr)] string InputID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ResetDome();

		/// <summary>
		/// Takes no arguments. Interrupting any blocking call is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelBlockingCalls();

		/// <summary>
		/// These three events are bound through the runtime's COM event support for the source
		/// interface named on the class.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICameraHeadEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICameraHeadEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICameraHeadEvents_OnLogMessageEventHandler OnLogMessage;
	}
	
	/// <summary>
	/// Wraps a COM communications channel with open, close, send and timed receive. Its events
	/// report errors and log messages.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("EA3FD29F-FAC1-4DC4-9BB8-0D63A0B5B29F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZenvaTro._ICameraHeadComsEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	public class CameraHeadComsClass : ZenvaTro.ICameraHeadComs, CameraHeadComs, _ICameraHeadComsEvents_Event {

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Open();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Close();

		/// <summary>
		/// Outgoing data is passed as a BSTR string, not as a byte array.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Send([In()] [MarshalAs(UnmanagedType.BStr)] string bytes);

		/// <summary>
		/// The buffer is passed by reference as a BSTR and comes back with the received bytes; the
		/// result is their unsigned count. The timeout is unsigned 32-bit.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern uint Receive([MarshalAs(UnmanagedType.BStr)] ref string bytes, [In()] [MarshalAs(UnmanagedType.U4)] uint timeout);

		/// <summary>
		/// Takes no arguments. Any interruption of a pending call is left to the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CancelBlockingCalls();

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICameraHeadComsEvents_OnErrorEventHandler OnError;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICameraHeadComsEvents_OnLogMessageEventHandler OnLogMessage;
	}
	
	/// <summary>
	/// Wraps a COM compressor that is set up with a parameter string and then transforms packets
	/// one at a time.
	/// </summary>
	[ComImport()]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("435D3209-A776-4324-8436-6D93E73D01B8")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("ZenvaTro._ICompressEvents, Interop.ZenvaTro, Version=2.0.0.0, Culture=neutral, PublicKeyToken=null\0\0")]
	public class CompressClass : ZenvaTro.ICompress, Compress, _ICompressEvents_Event {

		/// <summary>
		/// Returns a BSTR from setup, so callers get text back as well as an error path.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string Initialize([In()] [MarshalAs(UnmanagedType.BStr)] string CompressionParameters);

		/// <summary>
		/// Takes a packet interface pointer and returns another packet interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ZenvaTro.GenericPacket Compress([In()] [MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericPacket UncompressedPacket);

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _ICompressEvents_OnLogMessageEventHandler OnLogMessage;
	}
	
	/// <summary>
	/// Internal class: This class connects the callback function events of the
	/// READapterLib.dll through the connection point of the stream device.
	/// </summary>
	internal sealed partial class _IStreamDeviceEvents_EventProvider : _IStreamDeviceEvents_Event, IDisposable {

		/// <summary>
		/// Runs lazily from the first add accessor, and again after the last handler is removed,
		/// because removal resets both fields to null. Without it, m_ConnectionPoint and
		/// m_aEventSinkHelpers would be null when an add accessor uses them.
		/// </summary>
		private void Init() {
			System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
			Guid tmpGuid;
			// The byte array forms the interface identifier of the outgoing event interface whose
			// connection point is requested.
			tmpGuid = new Guid(new byte[] { 156, 245, 98, 69, 145, 141, 194, 78, 157, 152, 213, 80, 115, 100, 169, 197 });
			// Asks the container that was passed to the constructor for the connection point of
			// that event interface.
			m_ConnectionPointContainer.FindConnectionPoint (ref tmpGuid, out tmp);
			m_ConnectionPoint = tmp;
			// A fresh list is created every time, so helpers from before a full teardown are never
			// reused.
			m_aEventSinkHelpers = new System.Collections.ArrayList ();
		}

		/// <summary>
		/// Every add accessor follows the same steps: ensure the connection point, create a new
		/// sink helper, Advise it, record the cookie, store the handler, and list the helper. Each
		/// subscription therefore gets its own COM advise and cookie.
		/// </summary>
		public event _IStreamDeviceEvents_OnAlarmStatusChangeEventHandler OnAlarmStatusChange {
			add {
				// All seven events lock on the same object. Adds and removes on different events
				// serialise with each other and with Init.
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					// Advise registers the helper with the COM source and returns the cookie that
					// Unadvise needs later.
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					// Only this event's delegate field is set on the helper. Remove accessors for
					// other events see it as null and skip it.
					helper.m_OnAlarmStatusChangeDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					// A null list means nothing is subscribed, whether no handler was ever added
					// or the last one was removed. Removing then does nothing.
					if (m_aEventSinkHelpers != null) {
						// The count is taken before RemoveAt, so it is the number of helpers
						// including the one being removed. For example, with two helpers count is
						// 2, one remains, and the connection point is kept. With one helper count
						// is 1, and the teardown below runs.
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							// Delegate Equals matches on the same target and method. A handler
							// that was never added matches nothing, and the loop ends without any
							// change.
							if (helper.m_OnAlarmStatusChangeDelegate != null && helper.m_OnAlarmStatusChangeDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								// The helper is taken out of the list first, then its cookie stops
								// the COM source from calling it.
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								// When the last helper goes, the connection point is released and
								// both fields are reset, so the next add runs Init again.
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								// Only the first matching helper is removed. A handler added twice
								// needs two removes.
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps as OnAlarmStatusChange, using the helper's error delegate
		/// field.
		/// </summary>
		public event _IStreamDeviceEvents_OnErrorEventHandler OnError {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnErrorDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnErrorDelegate != null && helper.m_OnErrorDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the log message delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnLogMessageEventHandler OnLogMessage {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnLogMessageDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnLogMessageDelegate != null && helper.m_OnLogMessageDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the analytics detection delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnAnalyticsDetectedEventHandler OnAnalyticsDetected {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnAnalyticsDetectedDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnAnalyticsDetectedDelegate != null && helper.m_OnAnalyticsDetectedDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the analytics return-to-normal delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnAnalyticsReturnedToNormalEventHandler OnAnalyticsReturnedToNormal {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnAnalyticsReturnedToNormalDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnAnalyticsReturnedToNormalDelegate != null && helper.m_OnAnalyticsReturnedToNormalDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the input value change delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnInputValueChangeEventHandler OnInputValueChange {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnInputValueChangeDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnInputValueChangeDelegate != null && helper.m_OnInputValueChangeDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the status change delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnStatusChangeEventHandler OnStatusChange {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnStatusChangeDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnStatusChangeDelegate != null && helper.m_OnStatusChangeDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Same add and remove steps, using the output value change delegate field.
		/// </summary>
		public event _IStreamDeviceEvents_OnOutputValueChangeEventHandler OnOutputValueChange {
			add {
				lock (this) {
					if (m_ConnectionPoint == null) {
						Init();
					}
					_IStreamDeviceEvents_SinkHelper helper = new _IStreamDeviceEvents_SinkHelper();
					int cookie = 0;
					m_ConnectionPoint.Advise(helper, out cookie);
					helper.m_dwCookie = cookie;
					helper.m_OnOutputValueChangeDelegate = value;
					m_aEventSinkHelpers.Add(helper);
				}
			}
			remove {
				lock (this) {
					if (m_aEventSinkHelpers != null) {
						int count = m_aEventSinkHelpers.Count;
						for (int i = 0; i < count; i++) {
							_IStreamDeviceEvents_SinkHelper helper = (_IStreamDeviceEvents_SinkHelper)m_aEventSinkHelpers[i];
							if (helper.m_OnOutputValueChangeDelegate != null && helper.m_OnOutputValueChangeDelegate.Equals(value)) {
								m_aEventSinkHelpers.RemoveAt(i);
								m_ConnectionPoint.Unadvise(helper.m_dwCookie);
								if (count <= 1) {
									Marshal.ReleaseComObject(m_ConnectionPoint);
									m_ConnectionPoint = null;
									m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// The cast throws InvalidCastException if the object is not a connection-point container.
		/// No connection point is looked up until the first handler is added.
		/// </summary>
		public _IStreamDeviceEvents_EventProvider(object connectionPointContainer) {
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)connectionPointContainer;
		}

		/// <summary>
		/// Runs the type's Finalize method through reflection, then suppresses the garbage
		/// collector's own finalizer call, so that cleanup runs here rather than again later.
		/// </summary>
		public void Dispose() {
			typeof(_IStreamDeviceEvents_EventProvider).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
			System.GC.SuppressFinalize(this);
		}
		/// <summary>
		/// Set once by the constructor and used by every Init call to find the event connection
		/// point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per subscription across all seven events. It is null before the
		/// first add and after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// The single shared connection point that every helper is advised on. It is null whenever
		/// no handlers are subscribed.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
	}
}
