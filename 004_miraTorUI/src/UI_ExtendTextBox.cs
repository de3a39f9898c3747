/*
 * A TextBox with three independent additions. A watermark is painted over the empty, unfocused box
 * after each WM_PAINT. A key filter is driven by ControlType. Invalid returns true when text fits
 * the chosen RegexType. The key filter calls Invalid on the text the keystroke would produce, and
 * the focus and text-change overrides invalidate the box so the watermark appears or disappears on
 * the next paint.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace miraTor.UI
{
    /// <summary>
    /// 文本框：空白且无焦点时显示水印文字(WaterMarkText，只绘制，不写入 Text)；ControlType 限制键入的字符；
    /// Invalid 按 RegexType 验证文本。
    /// </summary>
    public class UI_ExtendTextBox : TextBox
    {
        #region 属性

        private const int WM_PAINT = 0x000F;
        private string _WaterMarkText;

        /// <summary>
        /// 验证类型。None 不作限制。
        /// </summary>
        public enum RegexType
        {
            None,
            Int,
            整数,
            数字类型,
            非负整型,
            Number,
            数字,
            Decimal,
            DoublePrecision,
            Money,
            RMB,
            正数型
        }

        /// <summary>
        /// 获取或设置水印文字
        /// </summary>
        [Description("文本框为空时显示的提示文字。")]
        public string WaterMarkText
        {
            get { return _WaterMarkText; }
            set { _WaterMarkText = value; Invalidate(); }
        }

        /// <summary>
        /// 获取或设置允许键入的内容类型
        /// </summary>
        [Description("限制键入的内容类型。"), DefaultValue(RegexType.None)]
        public RegexType ControlType { get; set; }

        #endregion

        #region 验证

        /// <summary>
        /// 文本符合指定类型时返回 true；空文本返回 false。返回 true 的文本可以用 int.Parse(整数类)或 decimal.Parse 转换。
        /// </summary>
        public bool Invalid(RegexType type, string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            int i;
            decimal d;
            switch (type)
            {
                case RegexType.Int:
                case RegexType.整数:
                    // The regex fixes the shape (optional minus, digits only), and int.TryParse
                    // also rejects values outside int's range; for example, "3000000000" matches
                    // the pattern but returns false.
                    return Regex.IsMatch(text, "^-?[0-9]+$") && int.TryParse(text, out i);
                case RegexType.数字类型:
                case RegexType.非负整型:
                    // Same check without the minus sign, so negative numbers fail.
                    return Regex.IsMatch(text, "^[0-9]+$") && int.TryParse(text, out i);
                case RegexType.Number:
                case RegexType.数字:
                case RegexType.Decimal:
                case RegexType.DoublePrecision:
                    // A decimal point needs digits on both sides, so ".5" and "5." fail while
                    // "5.0" passes.
                    return Regex.IsMatch(text, @"^-?[0-9]+(\.[0-9]+)?$") && decimal.TryParse(text, out d);
                case RegexType.Money:
                case RegexType.RMB:
                case RegexType.正数型:
                    // Same check without the minus sign.
                    return Regex.IsMatch(text, @"^[0-9]+(\.[0-9]+)?$") && decimal.TryParse(text, out d);
                default:
                    // None accepts every non-empty text.
                    return true;
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // A typed character is kept when the text it gives is valid or can still become valid
            // ("-", "3." are completed by a digit). Text set in code is not filtered.
            if (ControlType != RegexType.None && !char.IsControl(e.KeyChar))
            {
                // s is the text the key would produce: the selection is replaced by the typed
                // character at the caret. For example, "12" with "2" selected and "5" typed gives
                // "15".
                string s = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, e.KeyChar.ToString());
                // A digit that would push an Int value past int's range fails both checks and is
                // dropped.
                e.Handled = !Invalid(ControlType, s) && !Invalid(ControlType, s + "0");
            }
            base.OnKeyPress(e);
        }

        #endregion

        #region 水印

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // Drawn over the box after it has painted itself; this also works for Multiline boxes.
            if (m.Msg == WM_PAINT && Text.Length == 0 && !Focused && !string.IsNullOrEmpty(_WaterMarkText))
            {
                // The watermark is drawn straight onto the window after the base paint, in
                // GrayText, with word wrapping only when the box is Multiline.
                using (Graphics g = CreateGraphics())
                {
                    TextFormatFlags flags = TextFormatFlags.Left | TextFormatFlags.Top | (Multiline ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine);
                    TextRenderer.DrawText(g, _WaterMarkText, Font, ClientRectangle, SystemColors.GrayText, flags);
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Repainting on focus changes hides the watermark when the box gains focus and shows
            // it again when the box loses focus while empty.
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Invalidate();
            base.OnTextChanged(e);
        }

        #endregion
    }
}
