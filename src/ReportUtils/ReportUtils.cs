/*
 * Creates a text brick and measures how large it must be to hold its text wrapped to a given
 * width.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using System;
using System.Drawing;

namespace ReportUtility.ReportUtils
{
    public static class ReportUtils
    {
        public static TextBrick createTextBrickAutoHeight(String text, int pageWidth, ref RectangleF rect, BasicReport _params)
        {
            // For empty text, a blank brick is returned and rect is left as the caller passed it.
            if (text == "")
            {
                return new TextBrick();
            }
            var brick = new TextBrick();
            brick.Text = text;
            brick.Font = _params.DocumentTextFont;
            // Set border line width to 0, to avoid visibility problems.
            brick.BorderWidth = 0;
            brick.BackColor = Color.Transparent;
            // Set the horizontal alignment.
            brick.HorzAlignment = HorzAlignment.Default;
            brick.VertAlignment = VertAlignment.Center;
            // Obtain the required area dimensions.
            SizeF sizeF = new SizeF();
            // The 1×1 bitmap only provides a Graphics object for measuring; nothing is drawn on
            // it.
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics grfx = Graphics.FromImage(bmp))
            {
                // Passing pageWidth makes MeasureString wrap the text at that width, so the height
                // grows with the number of wrapped and CRLF-separated lines.
                sizeF = grfx.MeasureString(text, _params.DocumentTextFont, pageWidth);
            }
            rect = new RectangleF(0, 0, sizeF.Width, sizeF.Height);
            // Adds a small margin so the text is not clipped. For example, a measured 200×16
            // becomes 203×17.
            rect.Height = rect.Height +1;
            rect.Width = rect.Width+3;
            return brick;
        }
    }
}
