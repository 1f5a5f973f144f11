namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Receives COM dispatch calls from the dialog source and forwards each to the matching
    /// delegate. One helper is created per subscription, so normally only one of its delegate
    /// fields is set.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;

        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;

        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;

        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;

        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;

        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;

        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;

        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise; it must be kept so the same connection can
        /// later be passed to Unadvise.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// wParam and lParam are by reference, so a handler can change them and the caller sees the
        /// new values.
        /// </summary>
        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            // Every forwarder skips a null delegate, because the other six fields of this helper
            // stay null.
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void FileChange(int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        /// <summary>
        /// A handler can set bCancel, and the value is written back through the reference.
        /// </summary>
        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        /// <summary>
        /// Internal so that only the event provider creates helpers, always with a zero cookie and
        /// no delegates.
        /// </summary>
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }
    }
}
