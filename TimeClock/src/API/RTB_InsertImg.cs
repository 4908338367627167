using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TimeClock.API
{
    /// <summary>插入图片: puts a picture into a RichTextBox at the caret, as a PNG picture in its RTF.</summary>
    public static class RTB_InsertImg
    {
        public static void InsertImage(RichTextBox rtb, Image image)
        {
            byte[] png;
            using (MemoryStream ms = new MemoryStream())
            {
                image.Save(ms, ImageFormat.Png);
                png = ms.ToArray();
            }
            // picwgoal and pichgoal are in twips: 15 per pixel at 96 dpi.
            StringBuilder rtf = new StringBuilder(@"{\rtf1{\pict\pngblip\picw" + image.Width + @"\pich" + image.Height
                + @"\picwgoal" + image.Width * 15 + @"\pichgoal" + image.Height * 15 + " ");
            rtf.Append(BitConverter.ToString(png).Replace("-", ""));
            rtf.Append("}}");
            rtb.SelectedRtf = rtf.ToString();
        }
    }
}
