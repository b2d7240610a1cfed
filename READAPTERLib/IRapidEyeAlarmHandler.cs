/*
 * Declares a COM interface with three methods. Because it derives from IUnknown, callers reach the
 * methods through vtable slots in declaration order, so reordering the members would call the
 * wrong native slot.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport]
	[Guid("E94ACF39-362D-426B-BF64-009101167826")]
	[TypeLibType(TypeLibTypeFlags.FDual)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IRapidEyeAlarmHandler
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Start([In][MarshalAs(UnmanagedType.BStr)] string InitParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Stop();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void ControlAlarm([In][MarshalAs(UnmanagedType.BStr)] string ConnectParam, [In][MarshalAs(UnmanagedType.BStr)] string AlarmList);
	}
}
