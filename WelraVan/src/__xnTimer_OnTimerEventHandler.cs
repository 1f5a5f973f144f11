namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Hidden from COM and used only for the managed OnTimer event.
    /// </summary>
    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();
}
