namespace NorvoRa {
using System.Runtime.InteropServices;
using System;
	using System.Collections;
	//
	// Event provider for the events of: NorvoRa.__xnErrors
	//
	internal sealed partial class __xnErrors_EventProvider: __xnErrors_Event,IDisposable {
		#region connection point stuff
		System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
		System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
		ArrayList  m_aEventSinkHelpers;
		/// <summary>
		/// Lazy setup on first subscription, and again after the last one is removed, since removal
		/// clears both the connection point and the sink list.
		/// </summary>
		private void Init() {
			// Must match the Guid on __xnErrors, otherwise FindConnectionPoint finds no source for
			// these events.
			Guid tmpIID=new Guid("D08B20D4-A485-42AC-9DC2-8FB60E753E48");
			// Find the connection point for the __xnErrors source interface
			m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID,out m_ConnectionPoint);
			m_aEventSinkHelpers =new ArrayList();
		}
		// methods that are called to 'add' or 'remove' a sinkhelper with it current event delegate
		#region OnError Methods
		public void add_OnError(NorvoRa.__xnErrors_OnErrorEventHandler newHandler) {
			// Locks on this, so add and remove on one provider are serialised against each other.
			System.Threading.Monitor.Enter(this);
			try {
				if (m_ConnectionPoint==null) {
					Init();
				}
				NorvoRa.__xnErrors_SinkHelper tmpSinkHelper= new NorvoRa.__xnErrors_SinkHelper();
				// Advise comes before the sink is stored: if it throws, nothing is added to the
				// list and the lock is still released.
				m_ConnectionPoint.Advise(tmpSinkHelper,out tmpSinkHelper.m_dwCookie);
				tmpSinkHelper.m_OnErrorDelegate = newHandler;
				m_aEventSinkHelpers.Add(tmpSinkHelper);
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Removes only the first sink whose delegate equals the handler; adding the same handler
		/// twice needs two removes.
		/// </summary>
		public void remove_OnError(NorvoRa.__xnErrors_OnErrorEventHandler delHandler)	{
			System.Threading.Monitor.Enter(this);
			try {
				if (m_aEventSinkHelpers!=null) {
					int tmpCount=m_aEventSinkHelpers.Count;
					for (int i=0; i<tmpCount; i++) {
						NorvoRa.__xnErrors_SinkHelper tmpSinkHelper=(NorvoRa.__xnErrors_SinkHelper) m_aEventSinkHelpers[i];
						// Equals on a delegate compares target and method, so an equivalent new
						// delegate instance also matches.
						if ((tmpSinkHelper.m_OnErrorDelegate!=null) && (tmpSinkHelper.m_OnErrorDelegate.Equals(delHandler))) {
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
							// tmpCount was read before RemoveAt, so 1 means the list is now empty;
							// the connection point is then released and nulled so the next add
							// re-runs Init.
							if (tmpCount==1) {
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint=null;
								m_aEventSinkHelpers=null;
							}
							break;
						}
					}
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		event NorvoRa.__xnErrors_OnErrorEventHandler __xnErrors_Event.OnError {
			add { add_OnError(value); }
			remove { remove_OnError(value); }
		}
		#endregion
		#endregion
		/// <summary>
		/// The cast throws InvalidCastException at construction if objIn does not implement
		/// IConnectionPointContainer.
		/// </summary>
		public __xnErrors_EventProvider(object objIn) {
			// objIn object may be a .Net coclass, a native COM object, or an IDispatch of the COM object to advise to.
			m_ConnectionPointContainer=(System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)objIn;
		}
		/// <summary>
		/// Unadvises every sink still advised and releases the connection point, as remove_OnError
		/// does after the last sink; the next add re-runs Init.
		/// </summary>
		void Finalize() {
			System.Threading.Monitor.Enter(this);
			try {
				if (m_ConnectionPoint!=null) {
					foreach (NorvoRa.__xnErrors_SinkHelper tmpSinkHelper in m_aEventSinkHelpers) {
						m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint=null;
					m_aEventSinkHelpers=null;
				}
			} finally {
				System.Threading.Monitor.Exit(this);
			}
		}
		public void Dispose() {
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
} // namespace NorvoRa
