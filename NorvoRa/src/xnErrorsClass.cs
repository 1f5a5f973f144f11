/*
 * Declares the creatable COM class whose extern members forward each call to the COM object by the
 * DispIds shared with _xnErrors, and which raises OnError through the __xnErrors source interface.
 */
namespace NorvoRa {
	using System.Runtime.InteropServices;
	using System;
	using VBA;


	[ComImport]
	[Guid("870F597B-A997-4652-98CF-B81266D0E99F")]
	[ComSourceInterfaces("NorvoRa.__xnErrors\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class xnErrorsClass : _xnErrors, xnErrors, __xnErrors_Event {
		[DispId(0x60030010)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string WhoCreatedMe();
		[DispId(0x60030011)]
		public virtual extern eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface), In] ErrObject objError, [MarshalAs(UnmanagedType.IDispatch), In] object objApp, [MarshalAs(UnmanagedType.BStr), In] string sModuleName, [MarshalAs(UnmanagedType.BStr), In] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		public virtual extern void ClearError();
		[DispId(0x6003001C)]
		public virtual extern void Finalize();
		/// <summary>
		/// Handlers take the same six arguments as __xnErrors.OnError: number, description, source,
		/// help file, help context and last DLL error.
		/// </summary>
		public virtual extern event __xnErrors_OnErrorEventHandler OnError;
	}
}
