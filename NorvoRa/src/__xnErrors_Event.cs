namespace NorvoRa {
using System.Runtime.InteropServices;
	/// <summary>
	/// Managed event interface of the __xnErrors source; the runtime creates the provider named in
	/// ComEventInterface, which advises one sink per handler.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__xnErrors), typeof(__xnErrors_EventProvider))]
	public interface __xnErrors_Event {
		event __xnErrors_OnErrorEventHandler OnError;
	}
} // namespace NorvoRa
