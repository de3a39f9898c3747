namespace miraTor.Class
{
    /// <summary>
    /// 下拉列表项(DataSource 绑定时 ValueMember = "Value", DisplayMember = "Text")
    /// </summary>
    public class Class_ListItem
    {
        public Class_ListItem(string value, string text)
        {
            Value = value;
            Text = text;
        }

        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 显示文本
        /// </summary>
        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
