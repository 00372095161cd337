/*
 * Builds the rounded-rectangle outline that ModbusPanel fills for its shadow and body and strokes
 * for its border.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System.Windows.Forms.VisualStyles;

namespace Garretor.UIControls.WinForms
{
    class MbPanelGraphics
    {
        public static System.Drawing.Drawing2D.GraphicsPath GetRoundPath(Rectangle r, int depth)
        {
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();

            // Each arc's box is depth by depth, so corners have radius depth/2, and GraphicsPath
            // joins consecutive arcs with straight edges.
            path.AddArc(r.X, r.Y, depth, depth, 180, 90);
            path.AddArc(r.X + r.Width - depth, r.Y, depth, depth, 270, 90);
            path.AddArc(r.X + r.Width - depth, r.Y + r.Height - depth, depth, depth, 0, 90);
            path.AddArc(r.X, r.Y + r.Height - depth, depth, depth, 90, 90);
            path.AddLine(r.X, r.Y + r.Height - depth, r.X, r.Y + depth / 2);

            return path;
        }
    }
}
