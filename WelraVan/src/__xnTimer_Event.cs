namespace WelraVan
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Managed event interface of the timer source, served by __xnTimer_EventProvider.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider))]
    public interface __xnTimer_Event
    {
        event __xnTimer_OnTimerEventHandler OnTimer;
    }
}
