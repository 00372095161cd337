/*
 * Draws a button entirely by itself, in place of the standard look, as a rounded face blended from
 * BackColor. The mouse, focus and enable overrides either set the mouseOver and pressed flags or
 * only invalidate. OnPaint reads those flags with Enabled and Focused to choose the blend
 * direction, the inner border colour, the image and a one-pixel content offset. Every property
 * setter also invalidates, so a change shows at the next paint. Each paint runs in one order: the
 * parent's background through OnPaintBackground, then the face, image, text and focus rectangle,
 * so each later layer lies over the earlier ones.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Garretor.UIControls.WinForms.CustomButtons
{
    /// <summary>
    /// Button that paints itself: a rounded background blended from BackColor, an outer border and
    /// an inner border in the colour of its state, the image of its state and its text. A state
    /// without its own image shows ImageNormal.
    /// </summary>
    public class BlendButton : Button
    {
        #region Members
        /// <summary>
        /// Corner size handed to MbPanelGraphics.GetRoundPath. OnPaint caps it at the width and the
        /// height less 2, so a 40 by 5 button gets min(6, 38, 3) = 3.
        /// </summary>
        private const int CornerDepth = 6;

        private Color _borderColor = Color.DarkBlue;
        private Color _imageBorderColor = Color.Chocolate;
        private Color _innerBorderColor = Color.LightGray;
        private Color _innerBorderColorFocus = Color.LightBlue;
        private Color _innerBorderColorMouseOver = Color.Gold;
        /// <summary>
        /// A null state image is not drawn for that state. CurrentImage falls back to _imageNormal,
        /// and when that is null too, OnPaint draws no image.
        /// </summary>
        private Image _imageNormal = null;
        private Image _imageMouseOver = null;
        private Image _imagePressed = null;
        private Image _imageFocused = null;
        private Image _imageInactive = null;
        private bool _focusRectangleEnabled = true;
        private bool _imageBorderEnabled = false;
        private bool _imageDropShadow = true;
        private bool _textDropShadow = true;
        private bool _offsetPressedContent = true;
        private bool _stretchImage = false;
        /// <summary>
        /// Inset of the image area from each side of the client rectangle. With 5, a 100 by 40
        /// button leaves an area at (5, 5) of 90 by 30.
        /// </summary>
        private int _imgPadding = 5;

        /// <summary>
        /// Only the mouse overrides set these, and OnPaint reads them. pressed is cleared on any
        /// mouse up and on every Enabled change; mouseOver is cleared only on leave.
        /// </summary>
        private bool mouseOver;
        private bool pressed;
        #endregion

        #region Constructors
        /// <summary>
        /// Like ModbusPanel, the button paints only in WM_PAINT with double buffering, and repaints
        /// whole on resize because the blend and the corners depend on the full size.
        /// </summary>
        public BlendButton()
        {
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.UserPaint, true);
            // Lets BackColor be given a colour with alpha; without this style, such a BackColor is
            // refused with an exception.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        #endregion

        #region OnMouse functions
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseOver = true;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // pressed is left as it is, so dragging off the button with the left button held keeps
            // the pressed look until the mouse is released.
            base.OnMouseLeave(e);
            mouseOver = false;
            Invalidate();
        }

        /// <summary>
        /// Only the left button presses the button, as for a standard Button click.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
            {
                pressed = true;
                Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Cleared whichever button is released, so letting go of the right button while the
            // left is still held also ends the pressed look.
            pressed = false;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // No focus flag is kept; OnPaint reads Focused, so invalidating is enough to redraw
            // the focus colour, focus image and focus rectangle.
            Invalidate();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // A disabled control gets no mouse events, so a press cut off by disabling would never
            // see its mouse up; clearing here stops it showing pressed once enabled again.
            pressed = false;
            Invalidate();
        }
        #endregion

        #region Painting
        /// <summary>
        /// The corners outside the rounded outline show the parent's background, shifted to this
        /// button's place, as a transparent control's would.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            // With no parent there is nothing to show through the corners, so the standard
            // background is painted instead.
            if (Parent == null)
            {
                base.OnPaintBackground(pevent);
                return;
            }
            // The graphics state is saved and restored so the shift into parent coordinates does
            // not move what OnPaint draws afterwards.
            GraphicsState state = pevent.Graphics.Save();
            // For a button at (30, 10), the parent's point (30, 10) lands on the button's (0, 0);
            // Bounds, in parent coordinates, is the area the parent is asked to paint.
            pevent.Graphics.TranslateTransform(-Left, -Top);
            InvokePaintBackground(Parent, new PaintEventArgs(pevent.Graphics, Bounds));
            pevent.Graphics.Restore(state);
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            Graphics g = pevent.Graphics;
            // Button is Opaque, so the background is not painted before OnPaint.
            OnPaintBackground(pevent);
            // A button 2 pixels or less wide or high keeps only the background.
            if ((Width <= 2) || (Height <= 2))
                return;

            // Antialiasing covers only the fill and the two outlines; it is set back to Default
            // below, before the image border and the focus rectangle are drawn.
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int depth = Math.Min(Math.Min(CornerDepth, Width - 2), Height - 2);
            // Width - 1 and Height - 1 keep the one-pixel outer pen inside the control. A 100 by
            // 30 button gives a path over (0, 0, 99, 29) and an inner one over (1, 1, 97, 27).
            var rect = new Rectangle(0, 0, Width - 1, Height - 1);
            var inner = Rectangle.Inflate(rect, -1, -1);

            // The blend runs from a light tint of BackColor at the top to BackColor at the bottom,
            // and the other way round while pressed.
            Color light = ControlPaint.Light(BackColor);
            using (var path = MbPanelGraphics.GetRoundPath(rect, depth))
            using (var innerPath = MbPanelGraphics.GetRoundPath(inner, depth))
            using (var brush = new LinearGradientBrush(rect, pressed ? BackColor : light, pressed ? light : BackColor,
                                                       LinearGradientMode.Vertical))
            using (var borderPen = new Pen(BorderColor))
            using (var innerPen = new Pen(CurrentInnerBorderColor()))
            {
                // Fill first, then the inner border, then the outer border last, so the outer
                // outline lies on top where their antialiased edges meet.
                g.FillPath(brush, path);
                g.DrawPath(innerPen, innerPath);
                g.DrawPath(borderPen, path);
            }
            g.SmoothingMode = SmoothingMode.Default;

            // The content moves one pixel right and down while pressed.
            int offset = (pressed && OffsetPressedContent) ? 1 : 0;
            Image image = CurrentImage();
            if (image != null)
            {
                Rectangle area = Rectangle.Inflate(ClientRectangle, -ImgPadding, -ImgPadding);
                // For the 100 by 40 button with padding 5, a 16 by 16 image at MiddleCenter gets x
                // = 5 + (90 - 16) / 2 = 42 and y = 5 + (30 - 16) / 2 = 12. StretchImage scales it
                // to the whole area instead.
                Rectangle imageRect = StretchImage ? area : AlignRectangle(image.Size, area, ImageAlign);
                imageRect.Offset(offset, offset);
                // The shadow goes down first so the image covers all of it except its offset edge.
                if (ImageDropShadow)
                    DrawImageShadow(g, image, imageRect);
                g.DrawImage(image, imageRect);
                if (ImageBorderEnabled)
                {
                    // Inflating by one puts the border just outside the image rectangle, so it
                    // does not cover image pixels.
                    using (var imageBorderPen = new Pen(ImageBorderColor))
                        g.DrawRectangle(imageBorderPen, Rectangle.Inflate(imageRect, 1, 1));
                }
            }

            // Text is laid out over the whole client rectangle, not the padded image area, so it
            // can lie over the image.
            if (!String.IsNullOrEmpty(Text))
            {
                Rectangle textRect = ClientRectangle;
                textRect.Offset(offset, offset);
                using (var format = StringFormatFor(TextAlign))
                {
                    if (TextDropShadow)
                    {
                        // The shadow text is drawn first, one pixel right and down, in black with
                        // alpha 160 of 255, and the real text then covers all but that edge.
                        using (var shadowBrush = new SolidBrush(Color.FromArgb(160, Color.Black)))
                            g.DrawString(Text, Font, shadowBrush, new Rectangle(textRect.X + 1, textRect.Y + 1, textRect.Width, textRect.Height), format);
                    }
                    // Disabled text is silver, as on ModbusPanel.
                    using (var textBrush = new SolidBrush(Enabled ? ForeColor : Color.Silver))
                        g.DrawString(Text, Font, textBrush, textRect, format);
                }
            }

            // Inset by 4 pixels so the dotted focus rectangle lies inside both borders.
            if (Focused && FocusRectangleEnabled)
                ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(ClientRectangle, -4, -4));
        }

        /// <summary>
        /// The image of the current state: inactive when disabled, else pressed, mouse over,
        /// focused, in that order; ImageNormal where that state has no image.
        /// </summary>
        private Image CurrentImage()
        {
            Image image;
            if (!Enabled)
                image = ImageInactive;
            else if (pressed)
                image = ImagePressed;
            else if (mouseOver)
                image = ImageMouseOver;
            else if (Focused)
                image = ImageFocused;
            else
                image = null;
            return image ?? ImageNormal;
        }

        /// <summary>
        /// Mouse over counts only while enabled; the focus colour comes next and applies even to a
        /// disabled button. Pressing has no colour of its own, so a pressed button under the mouse
        /// keeps the mouse-over colour.
        /// </summary>
        private Color CurrentInnerBorderColor()
        {
            if (Enabled && mouseOver)
                return InnerBorderColor_MouseOver;
            if (Focused)
                return InnerBorderColor_Focus;
            return InnerBorderColor;
        }

        /// <summary>
        /// The shadow is the image's own outline in translucent black, two pixels right and down.
        /// </summary>
        private static void DrawImageShadow(Graphics g, Image image, Rectangle imageRect)
        {
            // The rows weight red, green, blue, alpha and a constant. The colour rows are all
            // zero, so every pixel turns black, and alpha is scaled by 0.4, so an opaque pixel
            // (255) becomes 102 and a transparent one stays 0.
            var matrix = new ColorMatrix(new float[][]
                {
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 0, 0 },
                    new float[] { 0, 0, 0, 0.4f, 0 },
                    new float[] { 0, 0, 0, 0, 1 },
                });
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                var shadowRect = new Rectangle(imageRect.X + 2, imageRect.Y + 2, imageRect.Width, imageRect.Height);
                // The whole source image is drawn into a rectangle the size of imageRect, so a
                // stretched image gets a shadow stretched the same way.
                g.DrawImage(image, shadowRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }

        /// <summary>
        /// Places a rectangle of the given size inside bounds by a ContentAlignment.
        /// </summary>
        private static Rectangle AlignRectangle(Size size, Rectangle bounds, ContentAlignment align)
        {
            // Left and top alignments add nothing. Integer division rounds the centring down. A
            // size larger than bounds gives a negative offset: a 120-wide image centred in 90 gets
            // -15 and reaches 15 past each side.
            int x = bounds.X, y = bounds.Y;
            // Each ContentAlignment value is a single bit, so ORing the three values of one column
            // or row tests for any of them.
            if ((align & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
                x += (bounds.Width - size.Width) / 2;
            else if ((align & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
                x += bounds.Width - size.Width;
            if ((align & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
                y += (bounds.Height - size.Height) / 2;
            else if ((align & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
                y += bounds.Height - size.Height;
            return new Rectangle(new Point(x, y), size);
        }

        /// <summary>
        /// The column and row of a 1 by 1 cell aligned in a 3 by 3 box are 0, 1 or 2, the values of
        /// StringAlignment Near, Center and Far.
        /// </summary>
        private static StringFormat StringFormatFor(ContentAlignment align)
        {
            // The caller owns the returned StringFormat and must dispose of it, as OnPaint does
            // with its using block.
            var format = new StringFormat();
            // BottomRight puts the cell at (2, 2), giving Far and Far; MiddleLeft gives (0, 1), so
            // Near across and Center down.
            Rectangle cell = AlignRectangle(new Size(1, 1), new Rectangle(0, 0, 3, 3), align);
            format.Alignment = (StringAlignment)cell.X;
            format.LineAlignment = (StringAlignment)cell.Y;
            return format;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Like every property below, the setter invalidates so the change shows at once, and
        /// DefaultValue matches the field's initial value, so the designer writes out only values
        /// that differ.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(typeof(Color), "DarkBlue")]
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
        [Category("BlendButton")]
        [DefaultValue(typeof(Color), "Chocolate")]
        public Color ImageBorderColor
        {
            get { return _imageBorderColor; }
            set
            {
                _imageBorderColor = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(typeof(Color), "LightGray")]
        public Color InnerBorderColor
        {
            get { return _innerBorderColor; }
            set
            {
                _innerBorderColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Used while focused and not under the mouse, and also for a focused button that is
        /// disabled.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(typeof(Color), "LightBlue")]
        public Color InnerBorderColor_Focus
        {
            get { return _innerBorderColorFocus; }
            set
            {
                _innerBorderColorFocus = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Used only while enabled and under the mouse, whatever the focus or pressed state.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(typeof(Color), "Gold")]
        public Color InnerBorderColor_MouseOver
        {
            get { return _innerBorderColorMouseOver; }
            set
            {
                _innerBorderColorMouseOver = value;
                Invalidate();
            }
        }

        /// <summary>
        /// ImageNormal is the fallback for every state, so setting it alone shows the same image in
        /// all states.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        public Image ImageNormal
        {
            get { return _imageNormal; }
            set
            {
                _imageNormal = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        public Image ImageMouseOver
        {
            get { return _imageMouseOver; }
            set
            {
                _imageMouseOver = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        public Image ImagePressed
        {
            get { return _imagePressed; }
            set
            {
                _imagePressed = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        public Image ImageFocused
        {
            get { return _imageFocused; }
            set
            {
                _imageFocused = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Shown whenever Enabled is false, ahead of every other state image.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        public Image ImageInactive
        {
            get { return _imageInactive; }
            set
            {
                _imageInactive = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(true)]
        public bool FocusRectangleEnabled
        {
            get { return _focusRectangleEnabled; }
            set
            {
                _focusRectangleEnabled = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(false)]
        public bool ImageBorderEnabled
        {
            get { return _imageBorderEnabled; }
            set
            {
                _imageBorderEnabled = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(true)]
        public bool ImageDropShadow
        {
            get { return _imageDropShadow; }
            set
            {
                _imageDropShadow = value;
                Invalidate();
            }
        }

        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(true)]
        public bool TextDropShadow
        {
            get { return _textDropShadow; }
            set
            {
                _textDropShadow = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Only the image and the text move one pixel right and down; the blended face and the
        /// borders stay in place.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(true)]
        public bool OffsetPressedContent
        {
            get { return _offsetPressedContent; }
            set
            {
                _offsetPressedContent = value;
                Invalidate();
            }
        }

        /// <summary>
        /// When true, the image fills the padded area whatever its proportions; when false,
        /// ImageAlign places it at its own size.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(false)]
        public bool StretchImage
        {
            get { return _stretchImage; }
            set
            {
                _stretchImage = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The value is used as given: a negative value grows the image area past the client edges,
        /// and a value over half the width or height gives an area of negative size.
        /// </summary>
        [Browsable(true)]
        [Category("BlendButton")]
        [DefaultValue(5)]
        public int ImgPadding
        {
            get { return _imgPadding; }
            set
            {
                _imgPadding = value;
                Invalidate();
            }
        }
        #endregion
    }
}
