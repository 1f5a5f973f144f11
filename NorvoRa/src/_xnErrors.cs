/*
 * Declares the dual, hidden interface for the error monitor's four methods, using the same DispIds
 * that xnErrorsClass and xnErrors___v0 carry.
 */
namespace NorvoRa {
using System.Runtime.InteropServices;
using System;
using VBA;
	[ComImport, Guid("45F56611-D999-49E7-91AE-2F042017F778"), TypeLibType(TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FNonExtensible|TypeLibTypeFlags.FDual|TypeLibTypeFlags.FHidden)]
	public interface _xnErrors {
		[DispId(0x60030010)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();
		/// <summary>
		/// Strings are marshalled as BSTRs, objError as a COM interface and objApp as an IDispatch;
		/// callers that omit bCustom pass false.
		/// </summary>
		[DispId(0x60030011)]
		eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface), In] ErrObject objError, [MarshalAs(UnmanagedType.IDispatch), In] object objApp, [MarshalAs(UnmanagedType.BStr), In] string sModuleName, [MarshalAs(UnmanagedType.BStr), In] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		void ClearError();
		[DispId(0x6003001C)]
		void Finalize();
	}
} // namespace NorvoRa
