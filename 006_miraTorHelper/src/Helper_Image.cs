/*
 * Decodes image bytes into a new Bitmap copied from the decoded image, so the result no longer
 * needs the MemoryStream that GDI+ would otherwise need to keep open. A null array or bytes that
 * do not decode cause an exception, and the catch turns it into null.
 */
using System;
using System.Drawing;
using System.IO;

namespace miraTor.Helper
{
    /// <summary>
    /// 图片处理
    /// </summary>
    public static class Helper_Image
    {
        /// <summary>
        /// 字节数组转为图片(复制一份,不依赖流);不是图片数据时返回 null
        /// </summary>
        public static Image GetBytesToImage(byte[] bytes)
        {
            try
            {
                using (MemoryStream ms = new MemoryStream(bytes))
                {
                    using (Image img = Image.FromStream(ms))
                    {
                        return new Bitmap(img);
                    }
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
