using System;
using System.Windows.Forms;

using System.Data;
using DataSet = System.Data.DataSet;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Telemetry
{
    /// <summary>
    /// GroupBox that paints its own border in BorderColor, which defaults to black.
    /// </summary>
    public class CustomGroupBox:GroupBox
    {
        // Declare the color variable. (This is the color of the border.)
        Color _borderColor;

        public CustomGroupBox():base()
        {
            _borderColor = Color.Black;
        }

        public Color BorderColor
        {
            get { return _borderColor; }
            // The setter does not invalidate the control, so a new color appears only on the next
            // repaint.
            set
            {
                _borderColor = value;
            }
        }

        /// <summary>
        /// base.OnPaint is not called, so all painting, title included, happens here. The border
        /// starts at half the text height so its top line runs through the middle of the title:
        /// text 16 px high puts the top edge at y=8.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Calculate the dimensions of the displayed text.
            Size tSize = TextRenderer.MeasureText(Text, Font);
 
            // Define a rectangle that encompases the entire GroupBox, 
            // excepting for the top and bottom edges across from the title.
            Rectangle borderRectangle = new Rectangle(
                0,
                Convert.ToInt32(tSize.Height / 2),
                Width - 1,
                Height - Convert.ToInt32(tSize.Height/2) - 1
                );
 
            // Fill the area of the GroupBox where the border will be drawn with
            // the form's background color.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), borderRectangle);


            // Draw the border around the GroupBox in the border color.
            using (Pen borderPen = new Pen(_borderColor))
            {
                // A 1-pixel pen draws one pixel past the rectangle's size, hence the -1 on width
                // and height. The title fill that follows blanks the border behind the text, from
                // x=6 to 5 px beyond the text width.
                e.Graphics.DrawRectangle(borderPen, borderRectangle);
            }


            // Define a rectangle that encompases the group box title.
            Rectangle titleRectangle = new Rectangle(6, 0,tSize.Width+5 ,  tSize.Height);
 
            // Fill the area behind the displayed title with the form's background color.
            e.Graphics.FillRectangle(new SolidBrush(BackColor), titleRectangle);
 
            // Draw the text defining the group box.
            e.Graphics.DrawString(Text, Font, new SolidBrush(ForeColor), titleRectangle);
            
        }
        
    }
}
