/*
 * Calls AxBarcodeEventMulticaster's methods directly, as the control would call its sink, on an
 * AxBarcode whose ActiveX control is never created. The tests check that each call raises the
 * matching host event with the host as sender, that ref arguments carry a handler's changes back,
 * and that properties throw without a control.
 */
using System.Windows.Forms;
using AxBARCODELib;
using Xunit;

namespace BarcodeSample.Tests
{
    // Calls the multicaster as the control calls its sink, on a real AxBarcode.
    public class AxBarcodeTests
    {
        private readonly AxBarcode barcode = new AxBarcode();
        private readonly AxBarcodeEventMulticaster control;

        public AxBarcodeTests()
        {
            // The multicaster is built over the host, so each of its calls raises that host's
            // event.
            control = new AxBarcodeEventMulticaster(barcode);
        }

        [Fact]
        public void ClickAndChangedReachTheirEventsWithTheHostAsSender()
        {
            object clickSender = null, changedSender = null;
            barcode.ClickEvent += (s, e) => clickSender = s;
            barcode.Changed += (s, e) => changedSender = s;

            control.Click();
            Assert.Same(barcode, clickSender);
            // This shows that Click raises only ClickEvent and not Changed as well.
            Assert.Null(changedSender);
            control.Changed();
            Assert.Same(barcode, changedSender);
        }

        [Fact]
        public void KeyPressHandlerReplacesTheKeyOfTheCaller()
        {
            // For 'a' (97) the handler stores 'A' (65) in e.keyAscii, and KeyPress copies it back
            // into the caller's ref variable.
            barcode.KeyPressEvent += (s, e) => e.keyAscii = (short)char.ToUpper((char)e.keyAscii);
            short keyAscii = (short)'a';

            control.KeyPress(ref keyAscii);
            Assert.Equal((short)'A', keyAscii);
        }

        [Fact]
        public void KeyDownAndKeyUpPassTheHandlersKeyCodeBack()
        {
            short downShift = -1, upShift = -1;
            // Each handler records shift and then overwrites both fields. Only keyCode is ref, so
            // down and up become 40 and 38, while the shift of 0 the handlers set never reaches
            // the caller.
            barcode.KeyDownEvent += (s, e) => { downShift = e.shift; e.keyCode = 40; e.shift = 0; };
            barcode.KeyUpEvent += (s, e) => { upShift = e.shift; e.keyCode = 38; e.shift = 0; };
            short down = 13, up = 13;

            control.KeyDown(ref down, 1);
            control.KeyUp(ref up, 2);
            Assert.Equal(new short[] { 40, 1, 38, 2 }, new[] { down, downShift, up, upShift });
        }

        [Fact]
        public void MouseDownHandlerSeesButtonShiftAndPosition()
        {
            _DBarcodeEvents_MouseDownEvent seen = null;
            barcode.MouseDownEvent += (s, e) => seen = e;

            control.MouseDown(2, 1, 120, 45);
            // The four arguments land in button, shift, x and y in that order.
            Assert.Equal(new[] { 2, 1, 120, 45 }, new[] { seen.button, seen.shift, seen.x, seen.y });
        }

        [Fact]
        public void PropertiesThrowWhileThereIsNoControl()
        {
            // Every getter and setter, for each of the four properties, throws because no ActiveX
            // control exists behind the host.
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.Data);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.Data = "4006381333931");
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.BarcodeType);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.BarcodeType = BARCODELib.enumBarcodeType.EAN_13);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.ModulBreite);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.ModulBreite = BARCODELib.enumModulBreite.breite_957_µm);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.Klartext);
            Assert.Throws<AxHost.InvalidActiveXStateException>(() => barcode.Klartext = true);
        }
    }
}
