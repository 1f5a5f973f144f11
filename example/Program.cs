namespace Example
{
    using System;
    using NorvoRa;
    using Stubs;
    using WelraVan;

    /// <summary>
    /// Subscribes to the stand-in component's events as a caller does, raises them and prints what
    /// the handlers received.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            XnComponent dialog = new XnComponent(typeof(__xnDialogs));
            __xnDialogs_Event dialogEvents = dialog.Events<__xnDialogs_Event>();
            dialogEvents.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                Console.WriteLine("WMCommand: hDlg " + hDlg + ", wParam " + wParam + ", lParam " + lParam);
                lParam = 0;
            };
            dialogEvents.DialogOK += (ref bool bCancel) =>
            {
                Console.WriteLine("DialogOK: cancelling");
                bCancel = true;
            };
            int commandParam = 273;
            int commandLParam = 42;
            bool cancel = false;
            dialog.Raise<__xnDialogs>(source => source.WMCommand(100, ref commandParam, ref commandLParam));
            dialog.Raise<__xnDialogs>(source => source.DialogOK(ref cancel));
            Console.WriteLine("The component got back lParam " + commandLParam + " and bCancel " + cancel);

            XnComponent timer = new XnComponent(typeof(__xnTimer));
            __xnTimer_Event timerEvents = timer.Events<__xnTimer_Event>();
            __xnTimer_OnTimerEventHandler first = () => Console.WriteLine("OnTimer: first handler");
            timerEvents.OnTimer += first;
            timerEvents.OnTimer += () => Console.WriteLine("OnTimer: second handler");
            timer.Raise<__xnTimer>(source => source.OnTimer());
            timerEvents.OnTimer -= first;
            Console.WriteLine("First handler removed");
            timer.Raise<__xnTimer>(source => source.OnTimer());

            XnComponent errors = new XnComponent(typeof(__xnErrors));
            __xnErrors_Event errorEvents = errors.Events<__xnErrors_Event>();
            errorEvents.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
                Console.WriteLine("OnError: " + number + " " + description + " in " + source + ", help " + helpFile + "#" + helpContext + ", last DLL error " + lastDllError);
            errors.Raise<__xnErrors>(source => source.OnError(11, "Division by zero", "Module1.Calculate", "errors.chm", 1000011, 0));
        }
    }
}
