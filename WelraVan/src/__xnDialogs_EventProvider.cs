namespace WelraVan
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    /// <summary>
    /// Maps .NET event add and remove calls onto COM connection-point Advise and Unadvise. Each
    /// handler gets its own sink helper and its own cookie.
    /// </summary>
    internal sealed class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        /// <summary>
        /// Runs lazily on the first subscription. It looks up the connection point for the dialog
        /// event interface on the wrapped container and starts an empty helper list.
        /// </summary>
        private void Init()
        {
            Guid eventsGuid = new Guid(new byte[] {233, 56, 61, 3, 228, 110, 143, 67, 152, 3, 89, 213, 169, 40, 88, 89});
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Creates a helper, registers it with the source and stores the returned cookie. The
        /// connection point is created again here if it was released after the last removal.
        /// </summary>
        private __xnDialogs_SinkHelper AdviseSink()
        {
            if (this.m_ConnectionPoint == null)
            {
                this.Init();
            }
            __xnDialogs_SinkHelper sinkHelper = new __xnDialogs_SinkHelper();
            this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
            return sinkHelper;
        }

        /// <summary>
        /// Removes the helper at index and ends its connection. When count shows it was the last
        /// helper, the connection point is released and the list is set to null, so the next add
        /// calls Init again.
        /// </summary>
        private void UnadviseSink(int index, __xnDialogs_SinkHelper sinkHelper, int count)
        {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
            if (count <= 1)
            {
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            // Every add and remove locks on this provider, so the list and the connection point
            // change under one lock.
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_WMCommandDelegate = handler;
                // The helper is added to the list only after Advise succeeds; if Advise throws,
                // nothing is recorded.
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                // The list is null before the first add and after the last removal, so removing an
                // unknown handler does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // count is taken before removal and passed on, so UnadviseSink can tell
                    // whether the helper it removes is the last one.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Delegate equality finds the first matching subscription, so a handler
                        // added twice needs two removals. The loop breaks at once because RemoveAt
                        // shifts the remaining indexes.
                        if (sinkHelper.m_WMCommandDelegate != null && sinkHelper.m_WMCommandDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_InitDialogDelegate != null && sinkHelper.m_InitDialogDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_FileChangeDelegate != null && sinkHelper.m_FileChangeDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_FolderChangeDelegate != null && sinkHelper.m_FolderChangeDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DialogOKDelegate != null && sinkHelper.m_DialogOKDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_TypeChangeDelegate != null && sinkHelper.m_TypeChangeDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                __xnDialogs_SinkHelper sinkHelper = this.AdviseSink();
                sinkHelper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        __xnDialogs_SinkHelper sinkHelper = (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (sinkHelper.m_DialogCloseDelegate != null && sinkHelper.m_DialogCloseDelegate.Equals(handler))
                        {
                            this.UnadviseSink(index, sinkHelper, count);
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

        event __xnDialogs_WMCommandEventHandler __xnDialogs_Event.WMCommand
        {
            add { this.add_WMCommand(value); }
            remove { this.remove_WMCommand(value); }
        }

        event __xnDialogs_InitDialogEventHandler __xnDialogs_Event.InitDialog
        {
            add { this.add_InitDialog(value); }
            remove { this.remove_InitDialog(value); }
        }

        event __xnDialogs_FileChangeEventHandler __xnDialogs_Event.FileChange
        {
            add { this.add_FileChange(value); }
            remove { this.remove_FileChange(value); }
        }

        event __xnDialogs_FolderChangeEventHandler __xnDialogs_Event.FolderChange
        {
            add { this.add_FolderChange(value); }
            remove { this.remove_FolderChange(value); }
        }

        event __xnDialogs_DialogOKEventHandler __xnDialogs_Event.DialogOK
        {
            add { this.add_DialogOK(value); }
            remove { this.remove_DialogOK(value); }
        }

        event __xnDialogs_TypeChangeEventHandler __xnDialogs_Event.TypeChange
        {
            add { this.add_TypeChange(value); }
            remove { this.remove_TypeChange(value); }
        }

        event __xnDialogs_DialogCloseEventHandler __xnDialogs_Event.DialogClose
        {
            add { this.add_DialogClose(value); }
            remove { this.remove_DialogClose(value); }
        }

        /// <summary>
        /// The object must implement IConnectionPointContainer, otherwise the cast throws here.
        /// </summary>
        public __xnDialogs_EventProvider(object ObjectWithEvents)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)ObjectWithEvents;
        }

        /// <summary>
        /// Ends every connection still open, as the last removal does, then suppresses finalization.
        /// </summary>
        public void Dispose()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    for (int count = this.m_aEventSinkHelpers.Count; count > 0; count--)
                    {
                        this.UnadviseSink(0, (__xnDialogs_SinkHelper)this.m_aEventSinkHelpers[0], count);
                    }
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
