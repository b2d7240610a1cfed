/*
 * Declares a dual COM interface with five methods. Initialize takes a stream device as a COM
 * interface pointer, and the two getters return their strings through ref BSTR parameters.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport]
	[Guid("2CF43569-DCFE-44D5-9F8F-DC69FCBA1EE6")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	public interface IRapidEyeConfiguration
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([MarshalAs(UnmanagedType.Interface)] ZenvaTro.GenericStreamDevice pStreamDevice);

		/// <summary>
		/// Because the parameter is ref, C# requires an assigned variable here, and the native call
		/// may replace its value on return.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetConfiguration([MarshalAs(UnmanagedType.BStr)] ref string Configuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetStorageStatistics([MarshalAs(UnmanagedType.BStr)] ref string statistics);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void Uninitialize();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reboot();
	}
}
