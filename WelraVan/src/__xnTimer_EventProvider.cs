namespace WelraVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// The timer version of the dialog provider. It uses the same pattern: lazy Init, one sink per
    /// handler, and release of the connection point after the last removal.
    /// </summary>
    internal sealed class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        private void Init()
        {
            Guid eventsGuid = new Guid(new byte[] {205, 14, 7, 139, 51, 214, 158, 79, 139, 233, 83, 45, 96, 9, 32, 65});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The connection point is null before the first add and after the last removal, so
                // Init is called in both cases.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnTimer_SinkHelper sinkHelper = new __xnTimer_SinkHelper();
                // If Advise throws, the helper is never added to the list.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is the size before removal. A value of 1 or less means this was the
                    // last subscriber.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnTimer_SinkHelper sinkHelper = (__xnTimer_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Only the first matching helper is removed. The break is needed because
                        // RemoveAt shifts the indexes.
                        if (sinkHelper.m_OnTimerDelegate != null && sinkHelper.m_OnTimerDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // After this, the connection point is released and the list is null,
                            // so a later add runs Init again.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        event __xnTimer_OnTimerEventHandler __xnTimer_Event.OnTimer
        {
            add { this.add_OnTimer(value); }
            remove { this.remove_OnTimer(value); }
        }

        public __xnTimer_EventProvider(object ObjectWithEvents)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ObjectWithEvents;
        }

        /// <summary>
        /// Unadvises every connection still open and releases the connection point, as the last
        /// removal does, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__xnTimer_SinkHelper sinkHelper in this.m_aEventSinkHelpers)
                    {
                        this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
            GC.SuppressFinalize(this);
        }

        private IConnectionPointContainer m_ConnectionPointContainer;

        private ArrayList m_aEventSinkHelpers;

        private IConnectionPoint m_ConnectionPoint;
    }
}
