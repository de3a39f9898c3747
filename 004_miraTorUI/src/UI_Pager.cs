/*
 * A paging bar for list screens. The host sets PageCurrent, attaches an EventPaging handler that
 * loads that page and returns the total count, and calls Bind. Bind derives PageCount from the
 * total and PageSize, clamps PageCurrent, and refreshes the record count, the page label and which
 * buttons are enabled. Each button changes PageCurrent and then calls Bind, so the handler is
 * asked for the new page.
 */
using System;
using System.Windows.Forms;

namespace miraTor.UI
{
    /// <summary>
    /// 分页控件。Bind() 同步调用 EventPaging 取当前页(PageCurrent)的数据，处理方法返回记录总数；
    /// 首页、上一页、下一页、尾页改变 PageCurrent 后重新 Bind()。控件加载时不会自行 Bind。
    /// </summary>
    public class UI_Pager : UserControl
    {
        #region 属性

        public event EventPagingHandler EventPaging;

        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize { get; set; } = 20;

        /// <summary>
        /// 当前页(从1开始)
        /// </summary>
        public int PageCurrent { get; set; }

        /// <summary>
        /// 总页数
        /// </summary>
        public int PageCount { get; set; }

        /// <summary>
        /// 记录总数
        /// </summary>
        public int NMax { get; set; }

        public BindingSource bindingSource;
        public BindingNavigator bindingNavigator;
        private ToolStripButton toolStripButton_首页;
        private ToolStripButton toolStripButton_上一页;
        private ToolStripButton toolStripButton_下一页;
        private ToolStripButton toolStripButton_尾页;
        private ToolStripLabel toolStripLabel_页码;
        private ToolStripLabel toolStripLabel_记录数;

        #endregion

        public UI_Pager()
        {
            InitializeComponent();
            // Running this before any Bind makes the labels read 共0条记录 and 第0/0页, with all four
            // buttons disabled.
            Cls_ShowState();
        }

        private void InitializeComponent()
        {
            this.bindingSource = new BindingSource();
            this.bindingNavigator = new BindingNavigator();
            this.toolStripButton_首页 = new ToolStripButton("首页");
            this.toolStripButton_上一页 = new ToolStripButton("上一页");
            this.toolStripButton_下一页 = new ToolStripButton("下一页");
            this.toolStripButton_尾页 = new ToolStripButton("尾页");
            this.toolStripLabel_页码 = new ToolStripLabel();
            this.toolStripLabel_记录数 = new ToolStripLabel();
            this.bindingNavigator.SuspendLayout();
            this.SuspendLayout();
            // The navigator's own Move* items would move rows inside the page; paging uses these buttons.
            this.toolStripButton_首页.Name = "toolStripButton_首页";
            this.toolStripButton_上一页.Name = "toolStripButton_上一页";
            this.toolStripButton_下一页.Name = "toolStripButton_下一页";
            this.toolStripButton_尾页.Name = "toolStripButton_尾页";
            this.toolStripLabel_页码.Name = "toolStripLabel_页码";
            this.toolStripLabel_记录数.Name = "toolStripLabel_记录数";
            this.toolStripButton_首页.Click += new EventHandler(this.toolStripButton_首页_Click);
            this.toolStripButton_上一页.Click += new EventHandler(this.toolStripButton_上一页_Click);
            this.toolStripButton_下一页.Click += new EventHandler(this.toolStripButton_下一页_Click);
            this.toolStripButton_尾页.Click += new EventHandler(this.toolStripButton_尾页_Click);
            this.bindingNavigator.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel_记录数, new ToolStripSeparator(), this.toolStripButton_首页, this.toolStripButton_上一页,
                this.toolStripLabel_页码, this.toolStripButton_下一页, this.toolStripButton_尾页});
            this.bindingNavigator.BindingSource = this.bindingSource;
            this.bindingNavigator.Dock = DockStyle.Fill;
            this.bindingNavigator.GripStyle = ToolStripGripStyle.Hidden;
            this.bindingNavigator.Name = "bindingNavigator";
            this.Controls.Add(this.bindingNavigator);
            this.Name = "UI_Pager";
            this.Size = new System.Drawing.Size(528, 27);
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #region 分页

        /// <summary>
        /// 取当前页的数据并刷新页码和翻页按钮
        /// </summary>
        public void Bind()
        {
            // 先回到第一行: 新数据的行数可能少于原来选中的行号, Mono 的 DataGridView 重新绑定时按原位置移动当前单元格会抛出异常
            bindingSource.Position = 0;
            if (EventPaging != null)
            {
                // The handler sees PageCurrent before the clamp below. With several handlers
                // attached, C# keeps only the last one's return value; with none, NMax keeps its
                // previous value.
                NMax = EventPaging(new EventPagingArg());
            }
            // PageCount is the rounded-up quotient: 45 records at 20 per page give (45 + 19) / 20
            // = 3 pages. Zero records give 0 pages, and PageCurrent is then clamped to 0.
            PageCount = NMax > 0 ? (NMax + PageSize - 1) / PageSize : 0;
            if (PageCurrent > PageCount)
            {
                PageCurrent = PageCount;
            }
            Cls_ShowState();
        }

        private void Cls_ShowState()
        {
            toolStripLabel_记录数.Text = "共" + NMax + "条记录";
            toolStripLabel_页码.Text = "第" + PageCurrent + "/" + PageCount + "页";
            // First and previous are enabled only past page 1, and next and last only before
            // PageCount. Under the state shown by the last Bind, previous cannot go below 1 and
            // next cannot go past PageCount.
            toolStripButton_首页.Enabled = toolStripButton_上一页.Enabled = PageCurrent > 1;
            toolStripButton_下一页.Enabled = toolStripButton_尾页.Enabled = PageCurrent < PageCount;
        }

        private void toolStripButton_首页_Click(object sender, EventArgs e)
        {
            PageCurrent = 1;
            Bind();
        }

        private void toolStripButton_上一页_Click(object sender, EventArgs e)
        {
            PageCurrent--;
            Bind();
        }

        private void toolStripButton_下一页_Click(object sender, EventArgs e)
        {
            PageCurrent++;
            Bind();
        }

        private void toolStripButton_尾页_Click(object sender, EventArgs e)
        {
            PageCurrent = PageCount;
            Bind();
        }

        #endregion
    }
}
