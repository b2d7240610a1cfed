/*
 * Declares a creatable COM class that implements IRapidEyeAlarmHandler through native code. Its
 * three methods repeat the interface's DispIds. It raises OnAlarmStatus and OnError through the
 * event source interface named in ComSourceInterfaces.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComSourceInterfaces("READAPTERLib._IRapidEyeAlarmHandlerEvents\0\0")]
	[Guid("968FB052-1893-4FAB-A72E-AE837BB17735")]
	[ComImport]
	public class RapidEyeAlarmHandlerClass : IRapidEyeAlarmHandler, RapidEyeAlarmHandler, _IRapidEyeAlarmHandlerEvents_Event
	{
		/// <summary>
		/// Extern with InternalCall, so the call goes to the native object through COM interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void Start([In][MarshalAs(UnmanagedType.BStr)] string InitParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern void Stop();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void ControlAlarm([In][MarshalAs(UnmanagedType.BStr)] string ConnectParam, [In][MarshalAs(UnmanagedType.BStr)] string AlarmList);

		/// <summary>
		/// Subscribing here attaches the handler through the COM event source, and unsubscribing
		/// detaches it.
		/// </summary>
		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeAlarmHandlerEvents_OnAlarmStatusEventHandler OnAlarmStatus;

		[method: MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern event _IRapidEyeAlarmHandlerEvents_OnErrorEventHandler OnError;
	}
}
