using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace Garretor.UIControls.WinForms
{
    public class DoubleBufferedPanel: Panel
    {
        /// <summary>
        /// Holds a copy scaled to the panel size at assignment time; it is not rescaled when the
        /// panel resizes.
        /// </summary>
        Bitmap renderBmp;

        public DoubleBufferedPanel()
        {
            this.DoubleBuffered = true;
        }

        public override Image BackgroundImage
        {
            get { return this.renderBmp; }
            set
            {
                // The previous copy is released on return, after the new one is drawn (perhaps from it).
                using Bitmap previous = this.renderBmp;
                // A null image clears the background.
                if (value == null)
                {
                    this.renderBmp = null;
                    return;
                }
                // Premultiplied ARGB is a fast format for GDI+ drawing; a zero width or height
                // makes this constructor throw.
                this.renderBmp = new Bitmap(this.Width, this.Height, PixelFormat.Format32bppPArgb);
                Graphics gfx = Graphics.FromImage(this.renderBmp);

                // Create new bitmap from selected image, resized to control size.
                gfx.DrawImage(value, 0, 0, this.Width, this.Height);
                gfx.Dispose();
            }
        }
    }
}
