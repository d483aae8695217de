/*
 * Draws the up and down arrows of a NumericUpDown in ArrowColor. It does this by handling the
 * Paint event of the child control that holds the buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyNumericUpDown
{
    /// <summary>
    /// 数字框：上下箭头用 ArrowColor 画
    /// </summary>
    public class NumericUpDownEx : NumericUpDown
    {
        private Color arrowColor = Color.Black;

        public NumericUpDownEx()
        {
            // Controls[0] holds the up and down buttons.
            Controls[0].Paint += PaintArrows;
        }

        public Color ArrowColor
        {
            get { return arrowColor; }
            // Only the button child is invalidated, since the color is drawn only there.
            set { arrowColor = value; Controls[0].Invalidate(); }
        }

        private void PaintArrows(object sender, PaintEventArgs e)
        {
            Size size = ((System.Windows.Forms.Control)sender).ClientSize;
            // For example, a 16 by 20 button area gives x 5 and half 10. The up triangle runs from
            // y 7 to its tip at 3, and the down one from 13 to its tip at 17.
            int x = size.Width / 2 - 3, half = size.Height / 2;
            using (Brush brush = new SolidBrush(arrowColor))
            {
                e.Graphics.FillPolygon(brush, new[] { new Point(x, half - 3), new Point(x + 7, half - 3), new Point(x + 3, half - 7) });
                e.Graphics.FillPolygon(brush, new[] { new Point(x, half + 3), new Point(x + 7, half + 3), new Point(x + 3, half + 7) });
            }
        }
    }
}
