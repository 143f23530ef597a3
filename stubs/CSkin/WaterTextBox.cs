// Stand-in for CSkin: the text box inside SkinTextBox, showing a hint while it is empty.
using System.Drawing;
using System.Windows.Forms;

namespace CCWin.SkinControl
{
    /// <summary>
    /// A TextBox that draws WaterText in WaterColor while its Text is empty.
    /// </summary>
    public class WaterTextBox : TextBox
    {
        private const int WM_PAINT = 0x000F;

        private string waterText;
        private Color waterColor = Color.Gray;

        public string WaterText
        {
            get { return this.waterText; }
            set { this.waterText = value; this.Invalidate(); }
        }

        public Color WaterColor
        {
            get { return this.waterColor; }
            set { this.waterColor = value; this.Invalidate(); }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            this.Invalidate();
            base.OnTextChanged(e);
        }

        /// <summary>
        /// The text box paints itself natively, so the hint is drawn over it after each paint.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg == WM_PAINT && this.Text.Length == 0 && !string.IsNullOrEmpty(this.waterText))
            {
                using (Graphics g = this.CreateGraphics())
                {
                    TextRenderer.DrawText(g, this.waterText, this.Font, this.ClientRectangle, this.waterColor,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                }
            }
        }
    }
}
