/*
 * A text-editing dialog. The caller sets getAuxiliaryClass and getAuxiliaryContents and then shows
 * the window. On Load the text box gets the starting text and the list is filled from
 * Cls_GetAuxiliaryList, which subclasses may override to read phrases from another table.
 * Double-clicking a phrase appends it to the text, and 确定 copies the trimmed text back and sets
 * the flag. Both inputs are read in Load, so they must be set before the window is shown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using miraTor.Helper;

namespace miraTor.杂项Windows
{
    /// <summary>
    /// 内容编辑工具: 编辑文字, 双击常用语 (PE_Dict_Auxiliary 中 getAuxiliaryClass 类的内容) 加到文字后面;
    /// 只有点确定时 getAuxiliary 为 true
    /// </summary>
    public class Form_内容编辑工具 : Form
    {
        public string getAuxiliaryClass = "";
        public string getAuxiliaryContents = "";
        /// <summary>
        /// Stays false when the window is closed any way other than 确定, so callers should test it
        /// before using getAuxiliaryContents.
        /// </summary>
        public bool getAuxiliary = false;

        protected TextBox textBox_内容 = new TextBox();
        protected ListBox listBox_常用语 = new ListBox();
        protected Button button_确定 = new Button();

        public Form_内容编辑工具()
        {
            this.Text = "内容编辑工具";
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new Size(560, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.BackColor = Color.WhiteSmoke;

            textBox_内容.Multiline = true;
            textBox_内容.ScrollBars = ScrollBars.Vertical;
            textBox_内容.Dock = DockStyle.Fill;

            listBox_常用语.Dock = DockStyle.Right;
            listBox_常用语.Width = 220;
            listBox_常用语.DoubleClick += listBox_常用语_DoubleClick;

            button_确定.Text = "确 定";
            button_确定.Dock = DockStyle.Bottom;
            button_确定.Height = 32;
            button_确定.Click += button_确定_Click;

            // The Fill text box is added first, so it is docked last and takes the space left by
            // the right-hand list and the bottom button.
            this.Controls.Add(textBox_内容);
            this.Controls.Add(listBox_常用语);
            this.Controls.Add(button_确定);
            this.Load += Form_内容编辑工具_Load;
        }

        /// <summary>
        /// 常用语列表
        /// </summary>
        protected virtual DataTable Cls_GetAuxiliaryList()
        {
            // Phrases come back by OrderNum descending, then ID ascending, and Load reads only the
            // first column. A null class is sent as an empty string rather than as null.
            return Helper_SQL.Query("Select [AuxiliaryContents] From [PE_Dict_Auxiliary] Where [Display]=1 And [AuxiliaryClass]=@AuxiliaryClass Order By [OrderNum] Desc,[ID] Asc",
                new SqlParameter("@AuxiliaryClass", getAuxiliaryClass ?? "")).Tables[0];
        }

        private void Form_内容编辑工具_Load(object sender, EventArgs e)
        {
            textBox_内容.Text = getAuxiliaryContents;
            foreach (DataRow dr in Cls_GetAuxiliaryList().Rows)
            {
                listBox_常用语.Items.Add(dr[0].ToString());
            }
        }

        private void listBox_常用语_DoubleClick(object sender, EventArgs e)
        {
            if (listBox_常用语.SelectedItem == null)
            {
                return;
            }
            string vText = textBox_内容.Text.Trim();
            // Example: text " 血压正常 " becomes "血压正常，心率齐" after double-clicking "心率齐". An empty or
            // blank box gets just the phrase, with no leading "，".
            textBox_内容.Text = (vText.Length > 0 ? vText + "，" : "") + listBox_常用语.SelectedItem.ToString();
        }

        private void button_确定_Click(object sender, EventArgs e)
        {
            getAuxiliaryContents = textBox_内容.Text.Trim();
            getAuxiliary = true;
            this.Close();
        }
    }
}
