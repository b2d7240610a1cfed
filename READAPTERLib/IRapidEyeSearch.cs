/*
 * Declares an IUnknown-based COM interface with five methods. Vtable calls use declaration order,
 * so the DispIds do not decide which slot runs.
 */
namespace READAPTERLib
{
	using System;
	using System.Runtime.InteropServices;
	using System.Runtime.CompilerServices;

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual)]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("EEAC0499-0A4E-4217-8435-7F41AE40DF04")]
	public interface IRapidEyeSearch
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Initialize([In][MarshalAs(UnmanagedType.BStr)] string initializeParam);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void Uninitialize();

		/// <summary>
		/// Unlike the ref getters of the configuration interface, this one uses out, so the caller
		/// need not initialize the variable before the call.
		/// </summary>
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GetConfiguration([MarshalAs(UnmanagedType.BStr)] out string Configuration);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void PerformSearch([In][MarshalAs(UnmanagedType.BStr)] string Query);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void CancelSearch();
	}
}
