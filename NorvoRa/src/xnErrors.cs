/*
 * Declares the error monitor's two result enums and the coclass interface that binds new
 * xnErrors() to xnErrorsClass, with its methods and the OnError event. It also declares a hidden
 * dual interface that adds readable and writable error-state properties to the same four methods.
 * Enum members after the first take the next integer, so any code that stores or compares them as
 * numbers depends on their order.
 */
namespace NorvoRa {
	using System.Runtime.InteropServices;
	using System;
	using VBA;

	/// <summary>
	/// Members count up from iErrAutomatic=0, so iErrUser is 1, iErrCritical 2 and iErrOther 3;
	/// inserting a member shifts every later value.
	/// </summary>
	[Guid("A3264BC4-4879-48E1-9BCC-56375AA8C01D")]
	public enum eErrorsManager : int {
		iErrAutomatic=0,
		iErrUser,
		iErrCritical,
		iErrOther,
	}



	/// <summary>
	/// Monitoring returns one of these; iErrResume is 0 and the rest follow as 1, 2 and 3, so a COM
	/// caller holding the raw integer sees iErrAsk as 3.
	/// </summary>
	[Guid("00624638-150B-4F92-B0FC-13FC825FD197")]
	public enum eErrorsManagement : int {
		iErrResume=0,
		iErrResumeNext,
		iErrAbort,
		iErrAsk,
	}
	/// <summary>
	/// Coclass interface: a caller's new xnErrors() creates an xnErrorsClass.
	/// </summary>
	[ComImport, Guid("45F56611-D999-49E7-91AE-2F042017F778"), CoClass(typeof(xnErrorsClass))]
	public interface xnErrors: _xnErrors, __xnErrors_Event {
	}
	/// <summary>
	/// Hidden interface under its own GUID; xnErrorsClass does not list it, so a managed caller
	/// reaches these properties by casting the object to xnErrors___v0, which succeeds only if the
	/// COM object answers that GUID in QueryInterface.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[Guid("BC623D0E-C08D-41B2-9067-8463919AA62B")]
	public interface xnErrors___v0 {
		[DispId(0x60030010)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string WhoCreatedMe();
		[DispId(0x60030011)]
		eErrorsManagement Monitoring([MarshalAs(UnmanagedType.Interface), In] ErrObject objError, [MarshalAs(UnmanagedType.IDispatch), In] object objApp, [MarshalAs(UnmanagedType.BStr), In] string sModuleName, [MarshalAs(UnmanagedType.BStr), In] string sFunctionName, [In] bool bCustom = false);
		[DispId(0x60030012)]
		void ClearError();
		/// <summary>
		/// Each property's getter and setter share one DispId; IDispatch tells them apart by the
		/// invoke kind, property get or put, not by the id.
		/// </summary>
		[DispId(0x6803000F)]
		string StepName {
			[DispId(0x6803000F)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x6803000F)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x6803000E)]
		bool ShowDetails {
			[DispId(0x6803000E)]
			get;
			[DispId(0x6803000E)]
			[param: In]
			set;
		}
		[DispId(0x6803000D)]
		string LogFile {
			[DispId(0x6803000D)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x6803000D)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x6803000C)]
		string ExternalTag {
			[DispId(0x6803000C)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x6803000C)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x6803000B)]
		string CustomText {
			[DispId(0x6803000B)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x6803000B)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x6803000A)]
		eErrorsManagement Action {
			[DispId(0x6803000A)]
			get;
			[DispId(0x6803000A)]
			[param: In]
			set;
		}
		[DispId(0x68030009)]
		int ErrsCount {
			[DispId(0x68030009)]
			get;
			[DispId(0x68030009)]
			[param: In]
			set;
		}
		[DispId(0x68030008)]
		int MaxLogLength {
			[DispId(0x68030008)]
			get;
			[DispId(0x68030008)]
			[param: In]
			set;
		}
		[DispId(0x68030007)]
		string ErrDescription {
			[DispId(0x68030007)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x68030007)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x68030006)]
		string ErrHelpFile {
			[DispId(0x68030006)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x68030006)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x68030005)]
		string ErrSource {
			[DispId(0x68030005)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0x68030005)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
		[DispId(0x68030004)]
		int ErrHelpContext {
			[DispId(0x68030004)]
			get;
			[DispId(0x68030004)]
			[param: In]
			set;
		}
		[DispId(0x68030003)]
		int ErrLastDllError {
			[DispId(0x68030003)]
			get;
			[DispId(0x68030003)]
			[param: In]
			set;
		}
		[DispId(0x68030002)]
		int ErrNumber {
			[DispId(0x68030002)]
			get;
			[DispId(0x68030002)]
			[param: In]
			set;
		}
		[DispId(0x68030001)]
		int ErrLine {
			[DispId(0x68030001)]
			get;
			[DispId(0x68030001)]
			[param: In]
			set;
		}
		[DispId(0x68030000)]
		bool NeverAsk {
			[DispId(0x68030000)]
			get;
			[DispId(0x68030000)]
			[param: In]
			set;
		}
		[DispId(0x6003001C)]
		void Finalize();
	}
}
