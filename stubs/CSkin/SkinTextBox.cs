// Stand-in for CSkin: a bordered box that hosts a WaterTextBox filling it inside its Padding.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CCWin.SkinClass;

namespace CCWin.SkinControl
{
    /// <summary>
    /// Hosts SkinTxt and hands its text and text-box settings on to it.
    /// </summary>
    public class SkinTextBox : Control
    {
        private readonly WaterTextBox skinTxt = new WaterTextBox();

        public SkinTextBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.skinTxt.Dock = DockStyle.Fill;
            this.Controls.Add(this.skinTxt);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WaterTextBox SkinTxt
        {
            get { return this.skinTxt; }
        }

        #region 文本属性
        public override string Text
        {
            get { return this.skinTxt.Text; }
            set { this.skinTxt.Text = value; }
        }

        public string WaterText
        {
            get { return this.skinTxt.WaterText; }
            set { this.skinTxt.WaterText = value; }
        }

        public Color WaterColor
        {
            get { return this.skinTxt.WaterColor; }
            set { this.skinTxt.WaterColor = value; }
        }

        public int MaxLength
        {
            get { return this.skinTxt.MaxLength; }
            set { this.skinTxt.MaxLength = value; }
        }

        public bool Multiline
        {
            get { return this.skinTxt.Multiline; }
            set { this.skinTxt.Multiline = value; }
        }

        public bool ReadOnly
        {
            get { return this.skinTxt.ReadOnly; }
            set { this.skinTxt.ReadOnly = value; }
        }

        public ScrollBars ScrollBars
        {
            get { return this.skinTxt.ScrollBars; }
            set { this.skinTxt.ScrollBars = value; }
        }

        public bool WordWrap
        {
            get { return this.skinTxt.WordWrap; }
            set { this.skinTxt.WordWrap = value; }
        }

        public HorizontalAlignment TextAlign
        {
            get { return this.skinTxt.TextAlign; }
            set { this.skinTxt.TextAlign = value; }
        }

        public string[] Lines
        {
            get { return this.skinTxt.Lines; }
            set { this.skinTxt.Lines = value; }
        }

        public bool IsSystemPasswordChar
        {
            get { return this.skinTxt.UseSystemPasswordChar; }
            set { this.skinTxt.UseSystemPasswordChar = value; }
        }

        public char IsPasswordChat
        {
            get { return this.skinTxt.PasswordChar; }
            set { this.skinTxt.PasswordChar = value; }
        }
        #endregion

        #region 皮肤属性
        public Image NormlBack { get; set; }

        public Image MouseBack { get; set; }

        public Image DownBack { get; set; }

        public Image Icon { get; set; }

        public bool IconIsButton { get; set; }

        public ControlState IconMouseState { get; set; }

        public ControlState MouseState { get; set; }
        #endregion

        /// <summary>
        /// SkinTxt docks inside the Padding.
        /// </summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Padding padding = this.Padding;
                return new Rectangle(padding.Left, padding.Top,
                    System.Math.Max(0, this.ClientSize.Width - padding.Horizontal),
                    System.Math.Max(0, this.ClientSize.Height - padding.Vertical));
            }
        }

        /// <summary>
        /// Selecting the box puts the keyboard focus into SkinTxt.
        /// </summary>
        protected override void Select(bool directed, bool forward)
        {
            this.skinTxt.Select();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, this.Width - 1, this.Height - 1);
        }
    }
}
