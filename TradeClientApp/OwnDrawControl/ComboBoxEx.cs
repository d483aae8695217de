/*
 * Provides a ComboBox that draws a filled triangle in ArrowColor over its drop-down button after
 * each paint. Also provides CBListItem, a read-only key and value pair that lists display by its
 * value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace OwnDrawControl.Zenvovel.Control.MyComboBox
{
    /// <summary>
    /// 下拉框：下拉箭头用 ArrowColor 画
    /// </summary>
    public class ComboBoxEx : ComboBox
    {
        private Color arrowColor = Color.Black;

        public Color ArrowColor
        {
            get { return arrowColor; }
            // Invalidate causes a repaint, and that WM_PAINT redraws the arrow in the new color.
            set { arrowColor = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            // The base paints first so that the triangle ends up on top.
            base.WndProc(ref m);
            // WM_PAINT: the arrow is drawn over the drop-down button.
            if (m.Msg == 0x000F)
            {
                using (Graphics g = CreateGraphics())
                using (Brush brush = new SolidBrush(arrowColor))
                {
                    // The downward triangle is 7 pixels wide and 4 high, 12 pixels from the right
                    // edge. For example, a 100 by 21 box gives points (88,8), (95,8) and (91,12).
                    int x = Width - 12, y = Height / 2 - 2;
                    g.FillPolygon(brush, new[] { new Point(x, y), new Point(x + 7, y), new Point(x + 3, y + 4) });
                }
            }
        }
    }

    /// <summary>
    /// 下拉框的一项：显示 Value
    /// </summary>
    public class CBListItem
    {
        private string key;
        private string value;

        public CBListItem(string key, string value)
        {
            this.key = key;
            this.value = value;
        }

        public string Key
        {
            get { return key; }
        }

        public string Value
        {
            get { return value; }
        }

        /// <summary>
        /// Lists display items through ToString, so the name shows while Key stays hidden.
        /// </summary>
        public override string ToString()
        {
            return value;
        }
    }
}
