/*
 * Exercises _DBarcodeEvents_EventProvider over BarcodeControlStub. Handlers are added and removed
 * through _DBarcodeEvents_Event, events are raised by Fire calling every advised sink, and
 * AdvisedCount shows how many sinks the provider has advised.
 */
using BARCODELib;
using BarcodeSample.Stubs;
using Xunit;

namespace BarcodeSample.Tests
{
    // _DBarcodeEvents_EventProvider over a stand-in of the control's connection points. No test
    // removes the last handler: that releases the connection point, which only COM accepts.
    public class EventProviderTests
    {
        private readonly BarcodeControlStub control = new BarcodeControlStub();
        private readonly _DBarcodeEvents_EventProvider provider;
        private readonly _DBarcodeEvents_Event events;

        public EventProviderTests()
        {
            provider = new _DBarcodeEvents_EventProvider(control);
            // The provider implements its events explicitly, so they are reached through this
            // interface-typed field.
            events = provider;
        }

        [Fact]
        public void AddedHandlerGetsTheFiredEvent()
        {
            int clicks = 0;
            events.Click += () => clicks++;

            control.Fire(sink => sink.Click());
            // Firing DblClick does not reach the Click handler, so clicks stays at 1.
            control.Fire(sink => sink.DblClick());
            Assert.Equal(1, clicks);
        }

        [Fact]
        public void SameHandlerAddedTwiceRunsTwiceAndOneRemoveLeavesOne()
        {
            int changes = 0;
            _DBarcodeEvents_ChangedEventHandler handler = () => changes++;
            events.Changed += handler;
            events.Changed += handler;

            control.Fire(sink => sink.Changed());
            // Two adds of one delegate run it twice per fire. After one remove, the next fire adds
            // one more (2 + 1 = 3), and a single advised sink remains.
            Assert.Equal(2, changes);
            events.Changed -= handler;
            control.Fire(sink => sink.Changed());
            Assert.Equal(3, changes);
            Assert.Equal(1, control.AdvisedCount);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing()
        {
            int clicks = 0;
            // Each lambda here is a new delegate equal to nothing added. Removing it leaves the
            // Click handler in place, and removing from DblClick and Changed, which have no
            // handlers, does not throw. Only the Click add advised a sink.
            events.DblClick -= () => { };
            events.Click += () => clicks++;
            events.Click -= () => { };
            events.Changed -= () => { };

            control.Fire(sink => sink.Click());
            Assert.Equal(1, clicks);
            Assert.Equal(1, control.AdvisedCount);
        }

        [Fact]
        public void KeyPressHandlersKeyComesBackToTheControl()
        {
            // The handler writes 'B' into its ref parameter, which reaches the key variable the
            // sink was called with.
            events.KeyPress += (ref short keyAscii) => keyAscii = (short)'B';
            short key = (short)'a';

            control.Fire(sink => sink.KeyPress(ref key));
            Assert.Equal((short)'B', key);
        }

        [Fact]
        public void DisposeUnadvisesEverySink()
        {
            int clicks = 0;
            events.Click += () => clicks++;
            events.KeyDown += (ref short keyCode, short shift) => clicks++;
            events.MouseUp += (button, shift, x, y) => clicks++;

            // After Dispose no sink is advised, so firing Click reaches none of the three handlers
            // and clicks stays at 0.
            provider.Dispose();
            Assert.Equal(0, control.AdvisedCount);
            control.Fire(sink => sink.Click());
            Assert.Equal(0, clicks);
        }
    }
}
