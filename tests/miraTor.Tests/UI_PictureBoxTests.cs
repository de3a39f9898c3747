/*
 * Checks that GetPartOfImage copies a region of the given size from the given offset of a source
 * bitmap.
 */
using System.Drawing;
using miraTor.UI;
using Xunit;

namespace miraTor.Tests
{
    public class UI_PictureBoxTests
    {
        [Fact]
        public void GetPartOfImage_ReturnsTheRequestedPart()
        {
            var source = new Bitmap(40, 30);
            using (var g = Graphics.FromImage(source))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Red, 10, 5, 8, 6);
            }
            // Arguments are width, height, left and top, so this takes exactly the red 8x6 block
            // at (10,5).
            Bitmap part = new UI_PictureBox().GetPartOfImage(source, 8, 6, 10, 5);
            Assert.Equal(new Size(8, 6), part.Size);
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 6; y++)
                    Assert.Equal(Color.Red.ToArgb(), part.GetPixel(x, y).ToArgb());
            // The red block spans x 10 to 17 and y 5 to 10. Part pixel (1,1) maps to source
            // (17,10), inside the block. Part pixel (2,2) maps to (18,11), outside it.
            Bitmap edge = new UI_PictureBox().GetPartOfImage(source, 4, 4, 16, 9);
            Assert.Equal(Color.Red.ToArgb(), edge.GetPixel(1, 1).ToArgb());
            Assert.Equal(Color.White.ToArgb(), edge.GetPixel(2, 2).ToArgb());
        }
    }
}
