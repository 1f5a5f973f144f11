namespace NorvoRa {
	using System.Runtime.InteropServices;
	using System;
	//
	// Sink helper implementing NorvoRa.__xnErrors
	//
	// - This is the 'receiver' that is advised for events.
	// - When events are fired from COM, a corresponding method on this class will be called.
	//
	// Note: The 'Class Interface Type' is set to 'None'.  
	//       NOTE: that the TypeLibType is changed to 'Hidden'; so that others will not try to use our 'Sink'       
	//             objects via our type library.
	//
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __xnErrors_SinkHelper: NorvoRa.__xnErrors {
		/// <summary>
		/// Holds the one handler this sink forwards to; add_OnError creates a new sink per handler,
		/// so each subscription gets its own connection-point advise.
		/// </summary>
		public __xnErrors_OnErrorEventHandler m_OnErrorDelegate;
		/// <summary>
		/// Cookie returned by Advise; remove_OnError needs it to Unadvise this exact sink.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Called from COM when the source fires DispId 1; with no delegate set the event is
		/// silently dropped.
		/// </summary>
		public void OnError(int ErrNumber,string ErrDescription,string ErrSource,string ErrHelpFile,int ErrHelpContext,int LastDllError) {
			if(m_OnErrorDelegate != null) {
				m_OnErrorDelegate(ErrNumber,ErrDescription,ErrSource,ErrHelpFile,ErrHelpContext,LastDllError);
				return;
			}
		}
		/// <summary>
		/// Internal so only the event provider creates sinks; cookie and delegate are filled in
		/// after Advise succeeds.
		/// </summary>
		internal __xnErrors_SinkHelper() {
			m_dwCookie=0;
			m_OnErrorDelegate=null;
		}
	}
} // namespace NorvoRa
