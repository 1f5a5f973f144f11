namespace Tests
{
    using System;
    using System.Collections.Generic;
    using NorvoRa;
    using Stubs;
    using Xunit;

    public class NorvoRaEventsTests
    {
        [Fact]
        public void OnErrorReachesItsHandlerWithEveryArgument()
        {
            XnComponent component = new XnComponent(typeof(__xnErrors));
            __xnErrors_Event events = component.Events<__xnErrors_Event>();
            List<object[]> received = new List<object[]>();
            events.OnError += (number, description, source, helpFile, helpContext, lastDllError) =>
                received.Add(new object[] { number, description, source, helpFile, helpContext, lastDllError });

            component.Raise<__xnErrors>(sink => sink.OnError(13, "Type mismatch", "Module1", "help.chm", 1000013, 5));

            Assert.Equal(new object[] { 13, "Type mismatch", "Module1", "help.chm", 1000013, 5 }, Assert.Single(received));
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            XnComponent component = new XnComponent(typeof(__xnErrors));
            __xnErrors_Event events = component.Events<__xnErrors_Event>();
            int calls = 0;
            events.OnError += (number, description, source, helpFile, helpContext, lastDllError) => calls++;
            events.OnError += (number, description, source, helpFile, helpContext, lastDllError) => calls++;

            // ReleaseComObject, after the unadvising, is served only by Windows COM.
            Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
            component.Raise<__xnErrors>(sink => sink.OnError(5, "Invalid call", "Module1", "", 0, 0));

            Assert.Equal(0, calls);
        }
    }
}
