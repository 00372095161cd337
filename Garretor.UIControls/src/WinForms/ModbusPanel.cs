/*
 * Paints a Panel as a rounded card with a gradient fill, a feathered drop shadow, a border and an
 * optional picture, then writes up to three text items over it: a centred header built from the
 * device name and ID, an index label right-aligned to a point, and a centred warning near the
 * bottom. Every property setter stores its value and calls Invalidate, so changes show on the next
 * paint. OnPaintBackground draws the shape through MbPanelGraphics.GetRoundPath, and OnPaint then
 * draws the text on top.
 */
using System;
using System.ComponentModel;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.Security.Permissions;

namespace Garretor.UIControls.WinForms
{
    public class ModbusPanel : Panel
    {
        private int _borderWidth = 1;
        /// <summary>
        /// How far the shadow is shifted right and down, in pixels; painting clamps it to Width - 2
        /// and Height - 2.
        /// </summary>
        private int _shadowOffSet = 5;
        /// <summary>
        /// Passed to GetRoundPath as the arc box size, so it acts as a corner diameter: the default
        /// 4 gives corners of radius 2.
        /// </summary>
        private int _roundCornerRadius = 4;
        private Image _image = null;
        /// <summary>
        /// Top-left corner of the box the picture is scaled into, together with _imageSize; both
        /// paint paths use them.
        /// </summary>
        private Point _imageLocation = new Point(4, 4);
        private Size _imageSize = new Size(120, 120);
        private Color _borderColor = Color.Gray;
        private Color _gradientStartColor = Color.MidnightBlue;
        private Color _gradientEndColor = Color.White;
        private System.Drawing.Drawing2D.LinearGradientMode _gradientMode
            = System.Drawing.Drawing2D.LinearGradientMode.Vertical;

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue(1)]
        public int BorderWidth
        {
            get { return _borderWidth; }
            set
            {
                _borderWidth = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue(5)]
        public int ShadowOffSet
        {
            get { return _shadowOffSet; }
            set
            {
                // A value of -3 is stored as 3, so the shadow always falls right and down;
                // int.MinValue makes Math.Abs throw OverflowException.
                _shadowOffSet = Math.Abs(value);
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue(4)]
        public int RoundCornerRadius
        {
            get { return _roundCornerRadius; }
            set
            {
                // Negative values are stored positive, as with ShadowOffSet.
                _roundCornerRadius = Math.Abs(value);
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        public Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("4,4")]
        public Point ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("120; 120")]
        public Size ImageSize
        {
            get { return _imageSize; }
            set
            {
                _imageSize = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("Color.Gray")]
        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("Color.MidnightBlue")]
        public Color GradientStartColor
        {
            get { return _gradientStartColor; }
            set
            {
                _gradientStartColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("Color.White")]
        public Color GradientEndColor
        {
            get { return _gradientEndColor; }
            set
            {
                _gradientEndColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Direction of the body gradient: Vertical runs from GradientStartColor at the top of the
        /// body to GradientEndColor at its bottom.
        /// </summary>
        [Browsable(true)]
        [Category("MbPanel")]
        [DefaultValue("LinearGradientMode.Vertical")]
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode
        {
            get { return _gradientMode; }
            set
            {
                _gradientMode = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Read only to build headerText; the header is drawn from that string, not from this
        /// field.
        /// </summary>
        String deviceName;
        [Browsable(true)]
        [Category("MbPanel")]
        public String DeviceName
        {
            get { return deviceName; }
            set
            {
                deviceName = value;
                // Both this setter and the DeviceID setter rebuild headerText from the two fields,
                // so it always reflects both: "Pump" with ID 3 gives "Pump ID:3", and a null name
                // concatenates as empty, giving " ID:3".
                headerText = deviceName + " ID:" + deviceID.ToString();
                Invalidate();
            }
        }

        byte deviceID;
        [Browsable(true)]
        [Category("MbPanel")]
        public byte DeviceID
        {
            get { return deviceID; }
            set
            {
                deviceID = value;
                headerText = deviceName + " ID:" + deviceID.ToString();
                Invalidate();
            }
        }

        /// <summary>
        /// Only the DeviceName and DeviceID setters write this, so it stays null, and no header is
        /// drawn, until one of them has run.
        /// </summary>
        String headerText;
        Color headerTextColor;
        [Browsable(true)]
        [Category("MbPanel")]
        public Color HeaderTextColor
        {
            get { return headerTextColor; }
            set
            {
                headerTextColor = value;
                Invalidate();
            }
        }

        Font headerFont;
        [Browsable(true)]
        [Category("MbPanel")]
        public Font HeaderFont
        {
            get { return headerFont; }
            set
            {
                headerFont = value;
                Invalidate();
            }
        }

        /// <summary>
        /// OnPaint overwrites X to centre the header each time it draws one, so only the Y part of
        /// this value lasts.
        /// </summary>
        Point headerTextPosition = new Point(10, 10);
        [Browsable(true)]
        [Category("MbPanel")]
        public Point HeaderTextPosition
        {
            get { return headerTextPosition; }
            set
            {
                headerTextPosition = value;
                Invalidate();
            }
        }

        String indexText;
        [Browsable(true)]
        [Category("MbPanel")]
        public String IndexText
        {
            get { return indexText; }
            set
            {
                indexText = value;
                Invalidate();
            }
        }

        Font indexFont;
        [Browsable(true)]
        [Category("MbPanel")]
        public Font IndexFont
        {
            get { return indexFont; }
            set
            {
                indexFont = value;
                Invalidate();
            }
        }

        Color indexTextColor;
        [Browsable(true)]
        [Category("MbPanel")]
        public Color IndexTextColor
        {
            get { return indexTextColor; }
            set
            {
                indexTextColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// X is the right edge of the index text, not its left: OnPaint subtracts the measured
        /// width, so text 30 pixels wide at the default (200, 10) starts at X 170.
        /// </summary>
        Point indexTextLocation = new Point(200, 10);
        [Browsable(true)]
        [Category("MbPanel")]
        public Point IndexTextLocation
        {
            get { return indexTextLocation; }
            set
            {
                indexTextLocation = value;
                Invalidate();
            }
        }

        String warningText;
        [Browsable(true)]
        [Category("MbPanel")]
        public String WarningText
        {
            get { return warningText; }
            set
            {
                warningText = value;
                Invalidate();
            }
        }

        Color warningTextColor;
        [Browsable(true)]
        [Category("MbPanel")]
        public Color WarningTextColor
        {
            get { return warningTextColor; }
            set
            {
                warningTextColor = value;
                Invalidate();
            }
        }

        Font warningFont;
        [Browsable(true)]
        [Category("MbPanel")]
        public Font WarningFont
        {
            get { return warningFont; }
            set
            {
                warningFont = value;
                Invalidate();
            }
        }

        /// <summary>
        /// OnPaint recomputes both X and Y whenever it draws a warning, so the value set here is
        /// replaced before it is used.
        /// </summary>
        Point warningTextPosition = new Point(5, 5);
        [Browsable(true)]
        [Category("MbPanel")]
        public Point WarningTextPosition
        {
            get { return warningTextPosition; }
            set
            {
                warningTextPosition = value;
                Invalidate();
            }
        }


        /// <summary>
        /// Turns on double-buffered user painting so shape and text draw without flicker, redraws
        /// on every resize because all geometry depends on Width and Height, and allows a
        /// transparent BackColor. The three text fonts are built from the control's Font at
        /// construction, so later changes to Font leave them as they are.
        /// </summary>
        public ModbusPanel()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            headerFont = new Font(Font, FontStyle.Bold);
            headerTextColor = Color.Black;

            indexFont = new Font(Font, FontStyle.Bold);
            indexTextColor = Color.White;

            warningFont = new Font(Font, FontStyle.Italic);
            warningTextColor = Color.Red;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The base call paints BackColor and any BackgroundImage first; that is what shows
            // outside the rounded corners and around the shadow.
            base.OnPaintBackground(e);
            // With a BackgroundImage set, only the optional picture is added on top, and shadow,
            // gradient and border are skipped.
            if (BackgroundImage != null)
            {
                if (_image != null)
                {
                    var destRect = new Rectangle(_imageLocation, _imageSize);
                    e.Graphics.DrawImage(_image, destRect);
                }
                return;
            }

            // Both values are clamped to two pixels less than each side: on a 100 by 4 panel a
            // shadow offset of 5 becomes Math.Min(5, 98, 2) = 2.
            int shadowOffset = Math.Min(Math.Min(_shadowOffSet, Width - 2), Height - 2);
            int depth = Math.Min(Math.Min(_roundCornerRadius, Width - 2), Height - 2);

            // The shape is drawn only when both sides are at least 2 pixels; for smaller sizes the
            // clamps above can go negative.
            if ((Width > 1) && (Height > 1))
            {
                e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The body is shrunk by the shadow offset and the shadow is the same size moved
                // down and right by it, so both fit: on a 200 by 100 panel with offset 5 the body
                // is (0, 0, 194, 94) and the shadow (5, 5, 194, 94). The extra 1 keeps the right
                // and bottom edges, which lie at X + Width and Y + Height, inside the control.
                var rect = new Rectangle(0, 0, Width - shadowOffset - 1, Height - shadowOffset - 1);
                using var pathShadow = MbPanelGraphics.GetRoundPath(
                    new Rectangle(shadowOffset, shadowOffset, Width - shadowOffset - 1, Height - shadowOffset - 1),
                    depth);
                using var path = MbPanelGraphics.GetRoundPath(rect, depth);

                // The shadow is filled only when the corners are rounded; with depth 0 the panel
                // has no shadow.
                if (depth > 0)
                {
                    // In a PathGradientBrush blend, position 0 is the path's outline and 1 its
                    // centre, so the shadow is transparent at its edge, reaches DimGray at alpha
                    // 180 a tenth of the way in and stays that colour inward, which feathers its
                    // rim.
                    using (var shadow = new System.Drawing.Drawing2D.PathGradientBrush(pathShadow))
                    {
                        shadow.WrapMode = System.Drawing.Drawing2D.WrapMode.Clamp;

                        System.Drawing.Drawing2D.ColorBlend cBlend = new System.Drawing.Drawing2D.ColorBlend(3);
                        cBlend.Colors = new Color[]
                            {
                                Color.Transparent, Color.FromArgb(180, Color.DimGray), Color.FromArgb(180, Color.DimGray),
                            };
                        cBlend.Positions = new float[] { 0f, 0.1f, 1f };
                        shadow.InterpolationColors = cBlend;
                        e.Graphics.FillPath(shadow, pathShadow);
                    }
                }

                // The body is filled after the shadow and covers it where they overlap, leaving
                // only the strip along the right and bottom edges visible.
                using var brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, GradientStartColor, GradientEndColor,
                                                                                   GradientMode);
                e.Graphics.FillPath(brush, path);
                // FromArgb replaces BorderColor's alpha with 180, so the border is always partly
                // see-through whatever alpha BorderColor has.
                using var pen = new Pen(Color.FromArgb(180, BorderColor), BorderWidth);
                e.Graphics.DrawPath(pen, path);

                // The picture is drawn last, over the fill and border, scaled to ImageSize.
                if (_image != null)
                {
                    var destRect = new Rectangle(_imageLocation, _imageSize);
                    e.Graphics.DrawImage(_image, destRect);
                }
            }
        }

        /// <summary>
        /// Draws the text items after OnPaintBackground, reusing one SolidBrush whose colour is
        /// changed before each item and which is disposed at the end.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            SolidBrush brush;
            // A disabled panel draws its header in silver instead of HeaderTextColor.
            if (Enabled)
            {
                brush = new SolidBrush(headerTextColor);
            }
            else
            {
                brush = new SolidBrush(Color.Silver);
            }

            if (!String.IsNullOrEmpty(headerText))
            {
                Size textSize = TextRenderer.MeasureText(headerText, headerFont);
                // Centres the header and moves it 4 pixels right, writing the result back into the
                // field: a 300-pixel-wide panel and a 100-pixel-wide header give X = 104, while Y
                // keeps the value from HeaderTextPosition.
                headerTextPosition.X = ((Width - textSize.Width) / 2) + 4; 
                e.Graphics.DrawString(headerText, headerFont, brush, headerTextPosition);
            }

            if (!String.IsNullOrEmpty(indexText))
            {
                Size textSize = TextRenderer.MeasureText(indexText, indexFont);
                // Right-aligns the index text at IndexTextLocation.X by starting it one text width
                // to the left.
                Point textLocation = new Point(indexTextLocation.X - textSize.Width, indexTextLocation.Y);
                // An enabled panel shows the index in its own colour, a disabled one in silver.
                brush.Color = Enabled ? indexTextColor : Color.Silver;
                e.Graphics.DrawString(indexText, indexFont, brush, textLocation);
            }

            if (!String.IsNullOrEmpty(warningText))
            {
                // The warning always uses WarningTextColor, whether the panel is enabled or not.
                brush.Color = warningTextColor;
                Size textSize = TextRenderer.MeasureText(warningText, warningFont);
                // Centres the warning and puts its bottom 20 pixels above the panel's bottom edge:
                // on a 300 by 200 panel a 120 by 15 warning is drawn at (90, 165).
                warningTextPosition.X = (Width - textSize.Width) / 2; 
                warningTextPosition.Y = Height - textSize.Height - 20; 
                e.Graphics.DrawString(warningText, warningFont, brush, warningTextPosition);
            }

            
            brush.Dispose();
        }

    }
}
