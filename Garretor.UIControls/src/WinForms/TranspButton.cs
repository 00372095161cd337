/*
 * A flat, borderless Button whose look comes from background images loaded from embedded
 * resources: a base image at construction, then pressed, hover and normal images swapped in by
 * mouse events. Transparent back and flat-appearance colours stop the button drawing its own
 * chrome over them. Setting an image property changes what the next matching mouse event shows,
 * and a null image leaves the current background in place for that event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using System.Reflection;

namespace Garretor.UIControls.WinForms
{
    public class TranspButton : Button
    {

        #region Members
        private Container components;
        /// <summary>
        /// The three state images are loaded from the executing assembly's resources when each
        /// button is created, before the constructor body runs.
        /// </summary>
        Image _ImagePressed = AssemblyExtensions.LoadImageResource(Assembly.GetExecutingAssembly(), "TransparentButton/btnTranspPressed.png");
        Image _ImageMouseOver = AssemblyExtensions.LoadImageResource(Assembly.GetExecutingAssembly(), "TransparentButton/btnTranspHover.png");
        Image _ImageNormal = AssemblyExtensions.LoadImageResource(Assembly.GetExecutingAssembly(), "TransparentButton/btnTranspNormal.png");
        #endregion

        #region Constructors
        public TranspButton()
        {
            InitializeComponent();
            // Set the default object properties
            BackgroundImage = AssemblyExtensions.LoadImageResource(Assembly.GetExecutingAssembly(), "TransparentButton/btnTransp.png");
            BackgroundImageLayout = ImageLayout.Stretch;
            BackColor = Color.Transparent;
            FlatStyle = FlatStyle.Flat;
            // No border and transparent mouse-down and mouse-over colours keep the flat style from
            // painting its own frame or highlight over the images.
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            Cursor = Cursors.Hand;
        }
        #endregion

        #region OnMouse functions

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (ImagePressed != null)
                this.BackgroundImage = ImagePressed;
            Invalidate();
        }

        /// <summary>
        /// Returns to the normal image even while the pointer is still over the button; the hover
        /// image comes back only on the next hover event.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (ImageNormal != null)
                this.BackgroundImage = ImageNormal;
            Invalidate();
        }

        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (ImageMouseHover != null)
                this.BackgroundImage = ImageMouseHover;
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (ImageNormal != null)
                this.BackgroundImage = ImageNormal;
            Invalidate();
        }
        #endregion
        #region Properties
        [Browsable(true)]
        public Image ImagePressed
        {
            get
            {
                return _ImagePressed;
            }
            set
            {
                _ImagePressed = value;
                Invalidate();
            }
        }
        [Browsable(true)]
        public Image ImageMouseHover
        {
            get
            {
                return _ImageMouseOver;
            }
            set
            {
                _ImageMouseOver = value;
                Invalidate();
            }
        }
        [Browsable(true)]
        public Image ImageNormal
        {
            get
            {
                return _ImageNormal;
            }
            set
            {
                _ImageNormal = value;
                Invalidate();
            }
        }

        #endregion

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
