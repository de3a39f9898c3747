/*
 * Draws a top-menu button entirely in OnPaint: a translucent white overlay for the hover or
 * selected state, the icon centred above and shrunk to fit, and the text centred along the bottom.
 * The mouse handlers and the Focused setter only change _State and call Invalidate, so every
 * visual change goes through one repaint. Selection takes priority over hover, and leaving returns
 * to Focused or Normal.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace miraTor.UI
{
    /// <summary>
    /// 顶部菜单按钮：图标(Bitmap)在上，文字在下；鼠标停留或被设为当前模块(Focused = true)时加亮显示。
    /// </summary>
    public class UI_ExtendButton : Control
    {
        #region 属性

        private Image _Bitmap;
        private bool _Focused = false;
        private State _State = State.Normal;

        public UI_ExtendButton()
        {
            // UserPaint, AllPaintingInWmPaint and OptimizedDoubleBuffer let OnPaint draw
            // everything into a buffer. ResizeRedraw repaints after a resize, and
            // SupportsTransparentBackColor allows a Transparent BackColor.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// 获取或设置按钮图标
        /// </summary>
        [System.ComponentModel.Description("按钮上方显示的图标。")]
        public Image Bitmap
        {
            get { return _Bitmap; }
            set { _Bitmap = value; Invalidate(); }
        }

        /// <summary>
        /// 获取或设置是否为当前选中的按钮(与键盘焦点无关)
        /// </summary>
        public new bool Focused
        {
            get { return _Focused; }
            set
            {
                _Focused = value;
                // Clearing the property sets LostFocused, which paints like Normal because only
                // Focused and MouseEnter get an overlay. Since the property hides Control.Focused
                // with new, code that holds the button as a Control still reads keyboard focus.
                _State = value ? State.Focused : State.LostFocused;
                Invalidate();
            }
        }

        #endregion

        #region 事件

        protected override void OnMouseEnter(EventArgs e)
        {
            if (!_Focused)
            {
                _State = State.MouseEnter;
                Invalidate();
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            _State = _Focused ? State.Focused : State.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        #endregion

        #region 绘制

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            if (_State == State.Focused || _State == State.MouseEnter)
            {
                // Selection uses alpha 80 and hover uses alpha 40, so the selected button looks
                // brighter.
                using (SolidBrush brush = new SolidBrush(Color.FromArgb(_State == State.Focused ? 80 : 40, Color.White)))
                {
                    g.FillRectangle(brush, ClientRectangle);
                }
            }
            int textHeight = Font.Height;
            if (_Bitmap != null)
            {
                // The icon keeps its size unless it is larger than the space above the text.
                Rectangle area = new Rectangle(0, 2, Width, Math.Max(1, Height - textHeight - 4));
                // For a 64×64 icon on an 80×70 button with a 17-pixel font, the area is 80×49 at y
                // 2 and the scale is min(1, 80/64, 49/64) ≈ 0.77. The icon is then drawn 49×49 at
                // x 15, y 2. Math.Max keeps the area at least one pixel tall on very short
                // buttons.
                float scale = Math.Min(1f, Math.Min((float)area.Width / _Bitmap.Width, (float)area.Height / _Bitmap.Height));
                int w = (int)(_Bitmap.Width * scale), h = (int)(_Bitmap.Height * scale);
                g.DrawImage(_Bitmap, area.X + (area.Width - w) / 2, area.Y + (area.Height - h) / 2, w, h);
            }
            TextRenderer.DrawText(g, Text, Font, new Rectangle(0, Height - textHeight - 2, Width, textHeight), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
        }

        #endregion
    }
}
