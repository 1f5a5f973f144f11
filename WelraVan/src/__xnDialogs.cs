namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch-only source interface. The DispIds 1 to 7 must match what the component raises, or
    /// events will not arrive.
    /// </summary>
    [ComImport, Guid("033D38E9-6EE4-438F-9803-59D5A9285859")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __xnDialogs
    {
        /// <summary>
        /// wParam and lParam are passed both in and out, so changes made by the sink go back to the
        /// component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam,[In, Out] ref int lParam);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void InitDialog([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void FileChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In] int hDlg);

        /// <summary>
        /// bCancel is passed in and out, so the value a handler sets is returned to the component.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void TypeChange([In] int hDlg);

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void DialogClose();
    }
}
