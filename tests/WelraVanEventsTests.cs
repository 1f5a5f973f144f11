namespace Tests
{
    using System;
    using System.Collections.Generic;
    using Stubs;
    using WelraVan;
    using Xunit;

    public class WelraVanEventsTests
    {
        [Fact]
        public void EachDialogEventReachesItsHandlerAndByRefValuesComeBack()
        {
            XnComponent component = new XnComponent(typeof(__xnDialogs));
            __xnDialogs_Event events = component.Events<__xnDialogs_Event>();
            List<string> received = new List<string>();
            events.WMCommand += (int hDlg, ref int wParam, ref int lParam) =>
            {
                received.Add("WMCommand " + hDlg + " " + wParam + " " + lParam);
                wParam = 20;
                lParam = 30;
            };
            events.InitDialog += hDlg => received.Add("InitDialog " + hDlg);
            events.FileChange += hDlg => received.Add("FileChange " + hDlg);
            events.FolderChange += hDlg => received.Add("FolderChange " + hDlg);
            events.DialogOK += (ref bool bCancel) =>
            {
                received.Add("DialogOK " + bCancel);
                bCancel = true;
            };
            events.TypeChange += hDlg => received.Add("TypeChange " + hDlg);
            events.DialogClose += () => received.Add("DialogClose");

            int wParam = 2;
            int lParam = 3;
            bool cancel = false;
            component.Raise<__xnDialogs>(source => source.WMCommand(1, ref wParam, ref lParam));
            component.Raise<__xnDialogs>(source => source.InitDialog(4));
            component.Raise<__xnDialogs>(source => source.FileChange(5));
            component.Raise<__xnDialogs>(source => source.FolderChange(6));
            component.Raise<__xnDialogs>(source => source.DialogOK(ref cancel));
            component.Raise<__xnDialogs>(source => source.TypeChange(7));
            component.Raise<__xnDialogs>(source => source.DialogClose());

            Assert.Equal(
                new[] { "WMCommand 1 2 3", "InitDialog 4", "FileChange 5", "FolderChange 6", "DialogOK False", "TypeChange 7", "DialogClose" },
                received);
            Assert.Equal(20, wParam);
            Assert.Equal(30, lParam);
            Assert.True(cancel);
        }

        [Fact]
        public void DisposeOfTheDialogProviderUnadvisesEverySink()
        {
            XnComponent component = new XnComponent(typeof(__xnDialogs));
            __xnDialogs_Event events = component.Events<__xnDialogs_Event>();
            int calls = 0;
            events.InitDialog += hDlg => calls++;
            events.DialogClose += () => calls++;

            // ReleaseComObject, after the unadvising, is served only by Windows COM.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            component.Raise<__xnDialogs>(source => source.InitDialog(1));
            component.Raise<__xnDialogs>(source => source.DialogClose());

            Assert.Equal(0, calls);
        }

        [Fact]
        public void RemovingATimerHandlerEndsOnlyItsFirstSubscription()
        {
            XnComponent component = new XnComponent(typeof(__xnTimer));
            __xnTimer_Event events = component.Events<__xnTimer_Event>();
            int twice = 0;
            int other = 0;
            __xnTimer_OnTimerEventHandler twiceHandler = () => twice++;
            events.OnTimer += twiceHandler;
            events.OnTimer += twiceHandler;
            events.OnTimer += () => other++;

            events.OnTimer -= () => { };
            component.Raise<__xnTimer>(source => source.OnTimer());
            Assert.Equal((2, 1), (twice, other));

            events.OnTimer -= twiceHandler;
            component.Raise<__xnTimer>(source => source.OnTimer());
            Assert.Equal((3, 2), (twice, other));

            events.OnTimer -= twiceHandler;
            component.Raise<__xnTimer>(source => source.OnTimer());
            Assert.Equal((3, 3), (twice, other));
        }
    }
}
