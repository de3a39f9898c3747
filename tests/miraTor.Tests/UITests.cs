/*
 * Exercises two miraTor.UI controls: the extended text box's per-type pattern check and the
 * pager's binding cycle. The pager test drives paging through the navigator's buttons and records
 * which page each paging request sees.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using miraTor.UI;
using Xunit;
using RegexType = miraTor.UI.UI_ExtendTextBox.RegexType;

namespace miraTor.Tests
{
    public class UITests
    {
        [Theory]
        [InlineData("-12", "1.5", RegexType.Int, RegexType.整数)]
        [InlineData("12", "-1", RegexType.数字类型, RegexType.非负整型)]
        [InlineData("-3.5", "3.5a", RegexType.Number, RegexType.数字, RegexType.Decimal, RegexType.DoublePrecision)]
        [InlineData("12.50", "-1", RegexType.Money, RegexType.RMB, RegexType.正数型)]
        public void Invalid_AcceptsOnlyTextTheCallersCanParse(string valid, string invalid, params RegexType[] types)
        {
            var box = new UI_ExtendTextBox();
            // Every type in a row must give true for the valid sample, and false for both the
            // invalid sample and empty text.
            foreach (RegexType type in types)
            {
                Assert.True(box.Invalid(type, valid), type + " " + valid);
                Assert.False(box.Invalid(type, invalid), type + " " + invalid);
                Assert.False(box.Invalid(type, ""), type + " empty");
            }
        }

        [Fact]
        public void Pager_BindAsksForTheCurrentPage_NextAndLastBindAgain()
        {
            var pager = new UI_Pager { PageSize = 20 };
            var asked = new List<int>();
            int count = 45;
            // The handler logs the page the pager is on when it asks, and returns the total row
            // count that the pager sizes PageCount from.
            pager.EventPaging += e => { asked.Add(pager.PageCurrent); return count; };
            pager.PageCurrent = 1;
            pager.Bind();
            Assert.Equal(new[] { 1 }, asked);
            // 45 rows at 20 per page split as 20, 20 and 5, so there are three pages.
            Assert.Equal(3, pager.PageCount);

            pager.bindingNavigator.Items["toolStripButton_下一页"].PerformClick();
            Assert.Equal(new[] { 1, 2 }, asked);
            pager.bindingNavigator.Items["toolStripButton_尾页"].PerformClick();
            Assert.Equal(new[] { 1, 2, 3 }, asked);
            // Once the last page is reached, the next-page button is disabled.
            Assert.False(pager.bindingNavigator.Items["toolStripButton_下一页"].Enabled);

            // Binding again with a single page's worth of rows while on page 3 brings PageCurrent
            // back to 1.
            count = 20;
            pager.Bind();
            Assert.Equal(1, pager.PageCount);
            Assert.Equal(1, pager.PageCurrent);
        }
    }
}
