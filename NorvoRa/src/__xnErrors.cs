namespace NorvoRa {
using System.Runtime.InteropServices;
using System;
	/// <summary>
	/// Dispatch-only source interface; calls arrive through IDispatch by DispId, so the DispId must
	/// stay 1 to match what the component fires.
	/// </summary>
	[ComImport, Guid("D08B20D4-A485-42AC-9DC2-8FB60E753E48"),InterfaceType(ComInterfaceType.InterfaceIsIDispatch),TypeLibType(TypeLibTypeFlags.FHidden|TypeLibTypeFlags.FDispatchable|TypeLibTypeFlags.FNonExtensible)]
	public interface __xnErrors {
		//=============================================================================
		//
		//  [ __xnErrors / _xnErrors:Monitoring callback. ]
		//
		//-----------------------------------
		//
		//  When an error occurred in a function, it is advertised
		//  to the client by raising this event.
		//
		//=============================================================================
		//
		// ErrNumber As Long .................... The original error number
		// ErrDescription As String ............. Description of the original error
		// ErrSource As String .................. Source of the original error
		// ErrHelpFile As String ................ The Help file attached for this error
		// ErrHelpContext As Long ............... Context of the Help for this subject
		// LastDllError As Long ................. The last error get from DLL
		//
		[DispId(1), PreserveSig]
		void OnError(
				[In] int ErrNumber, 
				[MarshalAs(UnmanagedType.BStr), In] string ErrDescription, 
				[MarshalAs(UnmanagedType.BStr), In] string ErrSource, 
				[MarshalAs(UnmanagedType.BStr), In] string ErrHelpFile, 
				[In] int ErrHelpContext, 
				[In] int LastDllError);
	}


	//--------------------------------------------------------------------------
	// Raise events signature
	//--------------------------------------------------------------------------
	// The event delegate which will raise the events to the consumer.
	[ComVisible(false)]
	public delegate void __xnErrors_OnErrorEventHandler ([In] int ErrNumber,[MarshalAs(UnmanagedType.BStr),In] string ErrDescription,[MarshalAs(UnmanagedType.BStr),In] string ErrSource,[MarshalAs(UnmanagedType.BStr),In] string ErrHelpFile,[In] int ErrHelpContext,[In] int LastDllError);
}
