/*
 * Estimates text sizes for Windows Forms layout by measuring the single character "A" in a
 * control's graphics context, scaling by 1.05 and truncating to int. The string variants multiply
 * that one-character size by the text length.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Liberty
{
    public class ltyGraphicUtils  
    {
        // The ratio to apply to every calculation
        const double FONT_SCALING_FACTOR = 1.05;

        public static int calcFontHeight(Control ctl, Font font)
        {
            Graphics graphics = ctl.CreateGraphics();

            // Example: a measured height of 13.0 becomes 13.65 and truncates to 13. Dispose then
            // releases the graphics object created from the control.
            int height = (int) (graphics.MeasureString("A", font).Height * FONT_SCALING_FACTOR);
            graphics.Dispose();

            return height;

        }


        public static int calcFontHeight(Control ctl, Font font, String text)
        {
            Graphics graphics = ctl.CreateGraphics();

            int height = (int) (graphics.MeasureString("A", font).Height * FONT_SCALING_FACTOR );
            graphics.Dispose();

            // Gives one character's height times the character count, for example 13 × 3 = 39 for
            // three characters.
            return height * text.Length;
        }



        public static int calcFontWidth(Control ctl, Font font)
        {
            Graphics graphics = ctl.CreateGraphics();

            int width = (int) (graphics.MeasureString("A", font).Width * FONT_SCALING_FACTOR );
            graphics.Dispose();

            return width;
        }

       

        public static int calcStringWidth(Control ctl, Font font, String text)
        {
            Graphics graphics = ctl.CreateGraphics();

            int width = (int) (graphics.MeasureString("A", font).Width * FONT_SCALING_FACTOR );
            graphics.Dispose();

            // The result assumes every character is as wide as "A", whatever glyphs the text
            // actually contains.
            return width * text.Length;
        }
    }

}
