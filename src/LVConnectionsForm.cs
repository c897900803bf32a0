using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using RaltaLia.Windows.Forms;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class LVConnectionsForm : LVForm
    {
        private LVSmoothImage pictureDiagram;
        private IContainer components;
        private const int MARGIN_LEFT = 0;
        private const int MARGIN_TOP = 0;
        private const int MARGIN_RIGHT = 15;
        private const int MARGIN_BOTTOM = 40;

        private BraviBexGlobal.ACNetwork acNetwork;

        private int mouseDownX;
        private int mouseDownY;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public LVConnectionsForm()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Gets or sets the background image of diagram
        /// </summary>
        public Image Picture
        {
            get
            {
                return pictureDiagram.Image;
            }
            set
            {
                pictureDiagram.Image = value;
            }
        }

        #region Methods
        public override void OnTranslate(object paramSender, EventArgs paramEvent)
        {
            base.OnTranslate(paramSender, paramEvent);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // A user's close only hides the form, so the same instance is reused, with its picture
            // and zoom, when it is shown again. Any other close, such as an exit or the owner's
            // close, goes ahead.
            base.OnFormClosing(e);
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        /// <summary>
        /// Gets the picture diagram
        /// </summary>
        protected LVSmoothImage PictureDiagram
        {
            get
            {
                return this.pictureDiagram;
            }
        }
        #endregion

        #region Events
        private void OnMouseWheel(object sender, MouseEventArgs e)
        {
            int l = pictureDiagram.Left;
            int w = pictureDiagram.Width;
            int t = pictureDiagram.Top;
            int h = pictureDiagram.Height;
            // Delta is added equally to width and height, so zoom steps are fixed pixel amounts
            // and the box's aspect ratio drifts. Zoom size mode keeps the image itself
            // undistorted.
            int w2 = pictureDiagram.Width + e.Delta;
            int h2 = pictureDiagram.Height + e.Delta;

            // This keeps the point under the cursor fixed. With left 0, width 1000, e.X 400 and
            // Delta 120, w2 is 1120 and the new left is 400 - 448 = -48.
            l = e.X - (int)((float)(e.X - l) / w * w2);
            t = e.Y - (int)((float)(e.Y - t) / h * h2);

            ValidateImagePosition(l, t, w2, h2);
        }

        private void OnMouseDown(object sender, MouseEventArgs e)
        {
            this.mouseDownX = e.X;
            this.mouseDownY = e.Y;
        }

        private void OnMouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                int l = pictureDiagram.Left;
                int t = pictureDiagram.Top;

                // Mouse coordinates are relative to the picture box, which moves with the drag.
                // The offset from the press point is therefore the full move, and mouseDown needs
                // no update.
                l += e.X - this.mouseDownX;
                t += e.Y - this.mouseDownY;

                ValidateImagePosition(l, t, pictureDiagram.Width, pictureDiagram.Height);
            }
        }
        #endregion

        #region Methods
        private void ValidateImagePosition(int l, int t, int w2, int h2)
        {
            // The pixel size of the diagram image; only the ratio, about 1.14, is used.
            double imageWidth = 1545d;
            double imageHeight = 1355d;

            // The condition below says that to fit the screen, the image will be limited by its vertical size
            // (as opposed to being limited by its horizontal size)
            bool limitedByVerticalSize = (double)(this.Width - MARGIN_RIGHT) / (this.Height - MARGIN_BOTTOM) > imageWidth / imageHeight;

            // If the image is too small, let's zoom it so that it fits nicely
            if ((limitedByVerticalSize && h2 < this.Height - MARGIN_BOTTOM) || (!limitedByVerticalSize && w2 < this.Width - MARGIN_RIGHT))
            {
                // With the default 800x340 form, 785/300 is about 2.6, which is above 1.14, so the
                // height decides. Any h2 under 300 snaps the box back to fill the window.
                pictureDiagram.Height = this.Height - MARGIN_BOTTOM;
                pictureDiagram.Top = 0;
                pictureDiagram.Width = this.Width - MARGIN_RIGHT;
                pictureDiagram.Left = 0;    
            }
            // Otherwise, let's move it into position
            else
            {
                // Size the image to fit the container
                pictureDiagram.Height = h2;
                // Top is clamped between Height - 40 - h2 and 0, so no gap shows at the top or
                // bottom edge. Left is clamped the same way using the right margin.
                if (t > 0) // if t > 0, the the top of the image is higher than the top of the window (there's a space at the top of the window)
                {
                    pictureDiagram.Top = 0;
                }
                else if (t < this.Height - MARGIN_BOTTOM - h2)
                {
                    pictureDiagram.Top = this.Height - MARGIN_BOTTOM - h2;
                }
                else
                {
                    pictureDiagram.Top = t;
                }

                pictureDiagram.Width = w2;
                if (l > 0) // if l > 0, then the left of the image is righter then the left of the window (there's a space at the left of the window)
                {
                    pictureDiagram.Left = 0;
                }
                else if (l < this.Width - MARGIN_RIGHT - w2)
                {
                    pictureDiagram.Left = this.Width - MARGIN_RIGHT - w2;
                }
                else
                {
                    pictureDiagram.Left = l;
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Initializes the component.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureDiagram = new LVSmoothImage();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiagram)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureDiagram
            // 
            this.pictureDiagram.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right));
            this.pictureDiagram.BackColor = System.Drawing.SystemColors.Window;
            this.pictureDiagram.Location = new Point(0, 0);
            this.pictureDiagram.Name = "pictureDiagram";
            this.pictureDiagram.Size = new Size(800, 340);
            this.pictureDiagram.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureDiagram.TabIndex = 0;
            this.pictureDiagram.TabStop = false;
            this.pictureDiagram.MouseDown += new MouseEventHandler(OnMouseDown);
            this.pictureDiagram.MouseMove += new MouseEventHandler(OnMouseMove);

            // 
            // LVConnectionsForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 340);
            this.Controls.Add(this.pictureDiagram);
            this.Name = "LVConnectionsForm";
            this.mHelpProvider.SetShowHelp(this, true);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.Text = "LVChopperCTRLConnectionsForm";
            this.TopMost = true;
            this.MouseWheel += new MouseEventHandler(OnMouseWheel);
            ((System.ComponentModel.ISupportInitialize)(this.pictureDiagram)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
