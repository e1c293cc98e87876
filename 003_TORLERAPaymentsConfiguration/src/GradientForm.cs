/*
 * A Form that paints its background as a top-to-bottom blend from Color1 to Color2, both starting
 * at the system control colour; setting either colour invalidates the form so it repaints at once.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NWT.CustomControls.v12
{
    /// <summary>
    /// A form that paints its background as a vertical gradient from Color1 to Color2
    /// </summary>
    public class GradientForm : Form
    {
        private Color color1 = SystemColors.Control;
        private Color color2 = SystemColors.Control;

        public Color Color1
        {
            get { return color1; }
            set { color1 = value; Invalidate(); }
        }

        public Color Color2
        {
            get { return color2; }
            set { color2 = value; Invalidate(); }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // LinearGradientBrush throws for a rectangle of zero width or height, as when the form
            // is minimised, so painting is skipped then.
            if (ClientRectangle.Width == 0 || ClientRectangle.Height == 0)
            {
                return;
            }
            using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, color1, color2, LinearGradientMode.Vertical))
            {
                e.Graphics.FillRectangle(brush, ClientRectangle);
            }
        }
    }
}
