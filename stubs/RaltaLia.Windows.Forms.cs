// Stand-in for the maker's RaltaLia.Windows.Forms framework assembly (form base, smooth picture
// box, Windows API calls), which is not part of this repository: only the members that the
// library calls.
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RaltaLia.Windows.Forms
{
    public class LVForm : Form
    {
        protected HelpProvider mHelpProvider = new HelpProvider();

        public virtual void OnTranslate(object sender, EventArgs e)
        {
        }
    }

    /// <summary>
    /// A picture box that draws its image with smooth interpolation.
    /// </summary>
    public class LVSmoothImage : PictureBox
    {
        protected override void OnPaint(PaintEventArgs pe)
        {
            pe.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            base.OnPaint(pe);
        }
    }

    /// <summary>
    /// The kind of device a saved meter reads; the library only stores it.
    /// </summary>
    public enum DeviceType
    {
    }

    /// <summary>
    /// Stands in for the Windows API: applies SetWindowPos to the Windows Forms window behind the
    /// handle.
    /// </summary>
    public class Win32
    {
        private const int HWND_TOPMOST = -2;
        private const uint SWP_NOSIZE = 0x0001;
        private const uint SWP_NOMOVE = 0x0002;
        private const uint SWP_SHOWWINDOW = 0x0040;

        public static bool SetWindowPos(uint hWnd, int hWndInsertAfter, int x, int y, int cx, int cy, uint uFlags)
        {
            Form form = Control.FromHandle(new IntPtr(hWnd)) as Form;
            if (form == null)
                return false;
            if (hWndInsertAfter == HWND_TOPMOST)
                form.TopMost = true;
            if ((uFlags & SWP_NOMOVE) == 0)
                form.Location = new System.Drawing.Point(x, y);
            if ((uFlags & SWP_NOSIZE) == 0)
                form.Size = new System.Drawing.Size(cx, cy);
            if ((uFlags & SWP_SHOWWINDOW) != 0)
                form.Visible = true;
            return true;
        }
    }
}
