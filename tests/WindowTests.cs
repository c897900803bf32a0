/*
 * Drives the connections window, the form proxy and the factory base class through WinForms
 * without a user. A subclass exposes the diagram PictureBox and raises wheel, drag and closing
 * events directly. The tests check zoom about the cursor, panning held inside the window's edges,
 * snapping back once the picture is smaller than the window, and a close that only hides the
 * window. Proxy tests check show, owner, topmost, connection state and the closing flag; factory
 * tests check that the base creates nothing while a subclass can.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Instruments;
using Xunit;

namespace PrivoTia.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// The connection window with a user's wheel and mouse at hand.
        /// </summary>
        private class ConnectionsWindow : LVConnectionsForm
        {
            public PictureBox Diagram => PictureDiagram;

            public void Wheel(int x, int y, int delta)
            {
                OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, x, y, delta));
            }

            public void Drag(int fromX, int fromY, int toX, int toY)
            {
                // OnMouseDown and OnMouseMove are protected on Control, so they are invoked by
                // reflection on the PictureBox itself rather than on the form.
                Raise("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, fromX, fromY, 0));
                // The left button is held during the move, so it counts as a drag by (toX − fromX,
                // toY − fromY).
                Raise("OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, toX, toY, 0));
            }

            public bool CancelsClosing(CloseReason reason)
            {
                FormClosingEventArgs e = new FormClosingEventArgs(reason, false);
                // Cancel starts false, and the handlers can set it.
                OnFormClosing(e);
                return e.Cancel;
            }

            private void Raise(string handler, MouseEventArgs e)
            {
                typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Diagram, new object[] { e });
            }
        }

        private static ConnectionsWindow ShownWindow()
        {
            ConnectionsWindow window = new ConnectionsWindow { Picture = new Bitmap(1545, 1355) };
            window.Show();
            // The messages are pumped once so the shown window settles before its sizes are
            // forced.
            Application.DoEvents();
            // Less the margins for the window's edges, 800 x 340 for the picture.
            window.Size = new Size(815, 380);
            window.Diagram.Bounds = new Rectangle(0, 0, 800, 340);
            return window;
        }

        [Fact]
        public void ConnectionWindowZoomsPansSnapsBackAndHidesOnClose()
        {
            using (ConnectionsWindow window = ShownWindow())
            {
                Image picture = window.Picture;

                // A wheel step of 120 at (400, 170) grows 800 x 340 to 920 x 460 about that point.
                window.Wheel(400, 170, 120);
                // Each side grows by the delta, 120. The offsets follow as 400 − 400·920/800 = −60
                // and 170 − 170·460/340 = −60.
                Assert.Equal(new Rectangle(-60, -60, 920, 460), window.Diagram.Bounds);

                window.Drag(100, 100, 120, 90);
                // The drag of (+20, −10) moves the picture from (−60, −60).
                Assert.Equal(new Point(-40, -70), window.Diagram.Location);

                window.Wheel(400, 170, -240);
                // A delta of −240 would give 680 × 220, smaller than the window, so the picture
                // snaps back to its fitted bounds.
                Assert.Equal(new Rectangle(0, 0, 800, 340), window.Diagram.Bounds);

                // Closing only hides the window: it is not disposed, and it keeps the same picture
                // when shown again.
                window.Close();
                Assert.False(window.Visible);
                Assert.False(window.IsDisposed);
                window.Show();
                Assert.True(window.Visible);
                Assert.Same(picture, window.Picture);
            }
        }

        [Fact]
        public void ConnectionWindowLetsTheApplicationAndItsOwnerCloseIt()
        {
            using (ConnectionsWindow window = ShownWindow())
            {
                int told = 0;
                // The handler counts every FormClosing raised, including the ones that are not
                // cancelled.
                window.FormClosing += (sender, e) => told++;
                Assert.False(window.CancelsClosing(CloseReason.ApplicationExitCall));
                Assert.False(window.CancelsClosing(CloseReason.FormOwnerClosing));
                Assert.True(window.CancelsClosing(CloseReason.UserClosing));
                Assert.Equal(3, told);
            }
        }

        [Fact]
        public void DragStopsAtEachEdgeOfTheWindow()
        {
            using (ConnectionsWindow window = ShownWindow())
            {
                window.Wheel(400, 170, 120);
                // The left and top edges cannot be dragged inside the window, so the location
                // stays at (0, 0).
                window.Drag(0, 0, 500, 500);
                Assert.Equal(new Point(0, 0), window.Diagram.Location);
                window.Drag(0, 0, -5000, -5000);
                // The farthest pan is 800 − 920 = −120 and 340 − 460 = −120, and panning leaves
                // the size alone.
                Assert.Equal(new Point(800 - 920, 340 - 460), window.Diagram.Location);
                Assert.Equal(new Size(920, 460), window.Diagram.Size);
            }
        }

        [Fact]
        public void WheelArithmeticKeepsThePointUnderTheCursor()
        {
            using (ConnectionsWindow window = ShownWindow())
            {
                // From 800 x 340 at the origin, 240 more at (200, 85): 1040 x 580, moved by
                // 200 - 200 * 1040 / 800 = -60 and 85 - 85 * 580 / 340 = -60.
                window.Wheel(200, 85, 240);
                Assert.Equal(new Rectangle(-60, -60, 1040, 580), window.Diagram.Bounds);
            }
        }

        [Fact]
        public void TallWindowSnapsBackWhenThePictureIsNarrowerThanIt()
        {
            using (ConnectionsWindow window = ShownWindow())
            {
                // The width decides here: 390 x 890 is still taller than the window's 800.
                window.Size = new Size(415, 840);
                window.Diagram.Bounds = new Rectangle(0, 0, 400, 900);

                window.Wheel(0, 0, -10);
                // A delta of −10 gives 390 × 890. Being narrower than the 400-wide area is enough
                // to snap back to the area's full 400 × 800.
                Assert.Equal(new Rectangle(0, 0, 400, 800), window.Diagram.Bounds);
            }
        }

        /// <summary>
        /// A derived proxy, as an instrument program writes one.
        /// </summary>
        private class InstrumentProxy : LVAppFormProxy
        {
            public InstrumentProxy(Form f) : base(f)
            {
            }

            /// <summary>
            /// Exposes the base class's protected closing flag.
            /// </summary>
            public bool Closing => mInstrumentIsClosing;
        }

        [Fact]
        public void FormProxyShowsActivatesOwnsKeepsOnTopAndCloses()
        {
            using (Form owner = new Form())
            using (Form instrument = new Form())
            {
                InstrumentProxy proxy = new InstrumentProxy(instrument);

                proxy.Show();
                Application.DoEvents();
                Assert.True(instrument.Visible);
                // Show also keeps the instrument form on top.
                Assert.True(instrument.TopMost);
                proxy.Activate();
                proxy.Owner = owner;
                Assert.Same(owner, instrument.Owner);
                Assert.Same(instrument, proxy.GetRealObject());
                // A null lease keeps the proxy alive for as long as remoting holds it.
                Assert.Null(proxy.InitializeLifetimeService());
                // A proxy that has not been connected reports Unconnected.
                Assert.Equal(BraviBexGlobal.ConnectionState.Unconnected, ((IEmsProxy)proxy).GetConnectionState());
                Assert.False(proxy.Closing);

                proxy.Close();
                Assert.True(proxy.Closing);
                Assert.False(instrument.Visible);
            }
        }

        [Fact]
        public void ClosingFlagIsSetEvenWhenTheCloseIsCancelled()
        {
            using (Form instrument = new Form())
            {
                InstrumentProxy proxy = new InstrumentProxy(instrument);
                // The form refuses every close, yet the proxy's flag is still set before the close
                // is attempted.
                instrument.Closing += (sender, e) => e.Cancel = true;
                proxy.Show();

                proxy.Close();
                Assert.True(proxy.Closing);
                Assert.True(instrument.Visible);
            }
        }

        /// <summary>
        /// An empty marker type, used only to check what each factory returns.
        /// </summary>
        private class Driver
        {
        }

        /// <summary>
        /// A driver factory, as a caller writes one.
        /// </summary>
        private class DriverFactory : LVAppFactory
        {
            /// <summary>
            /// Returns a Driver whatever interface or arguments are asked for.
            /// </summary>
            public override object CreateInstance(Type interfaceType, object[] args)
            {
                return new Driver();
            }

            public override object CreateMultiInstance(Type type, int index, object[] args)
            {
                return new Driver();
            }
        }

        [Fact]
        public void DerivedFactoryCreatesWhatTheBaseLeavesNull()
        {
            LVAppFactory factory = new DriverFactory();
            LVAppFactory basic = new LVAppFactory();

            Assert.IsType<Driver>(factory.CreateInstance(typeof(Driver), null));
            Assert.IsType<Driver>(factory.CreateMultiInstance(typeof(Driver), 1, null));
            // The base factory returns null for both calls.
            Assert.Null(basic.CreateInstance(typeof(Driver), null));
            Assert.Null(basic.CreateMultiInstance(typeof(Driver), 1, null));
            Assert.Null(factory.InitializeLifetimeService());
        }
    }
}
