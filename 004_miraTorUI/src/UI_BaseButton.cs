/*
 * A button that swaps its text colour on hover. OnMouseEnter saves the current ForeColor in
 * _ForeColor_Normal and applies ForeColor_MouseEnter, and OnMouseLeave puts the saved colour back.
 * _IsMouseEnter pairs each enter with one leave.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace miraTor.UI
{
    /// <summary>
    /// 按钮：鼠标停留时文字改用 ForeColor_MouseEnter，离开时恢复原来的 ForeColor。
    /// </summary>
    public class UI_BaseButton : Button
    {
        #region 属性

        private Color _ForeColor_Normal;
        private bool _IsMouseEnter = false;

        /// <summary>
        /// 获取或设置鼠标停留时的文字颜色
        /// </summary>
        [System.ComponentModel.Description("鼠标停留时的文字颜色。")]
        public Color ForeColor_MouseEnter { get; set; }

        #endregion

        #region 鼠标事件

        protected override void OnMouseEnter(EventArgs e)
        {
            // The designer sets ForeColor after construction, so the colour to restore is taken here.
            if (!_IsMouseEnter)
            {
                // Without the flag, a repeated enter would save the hover colour as the normal
                // one, and leave could not restore the original.
                _IsMouseEnter = true;
                _ForeColor_Normal = ForeColor;
                ForeColor = ForeColor_MouseEnter;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (_IsMouseEnter)
            {
                _IsMouseEnter = false;
                ForeColor = _ForeColor_Normal;
            }
            base.OnMouseLeave(e);
        }

        #endregion
    }
}
