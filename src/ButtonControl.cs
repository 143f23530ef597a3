/*
 * A user control that lays out its ButtonItem children side by side at equal widths, separated by
 * SplitWidth pixels, each filling the control's full height. The constructor creates a
 * ButtonCollection over its own Controls and subscribes to its ItemAdded and ItemRemoved events;
 * those handlers wire or unwire the hover and click handlers, apply each button's colors and
 * recompute positions. The hover handlers swap the text color using the ButtonColor kept in each
 * button's Tag, and clicks are raised again as ButtonClicked carrying the button's index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Layout;


namespace SylaLor.Controls
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(UserControl))]
    public class ButtonControl : UserControl
    {
        private ButtonCollection buttonList;
        public event EventHandler<ButtonClickedEventArgs> ButtonClicked;
        /// <summary>
        /// The gap in pixels between neighbouring buttons; the width formula subtracts it once for
        /// each gap.
        /// </summary>
        private int splitWidth = 10;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ButtonControl()
        {
            InitializeComponent();
            buttonList = new ButtonCollection(this);
            // SetButtons runs before the event subscriptions, while the list is still empty, so at
            // this point it has no effect.
            SetButtons();
            buttonList.ItemAdded += new EventHandler<ButtonItemChangedEventArgs>(buttonList_ItemAdded);
            buttonList.ItemRemoved += new EventHandler<ButtonItemChangedEventArgs>(buttonList_ItemRemoved);
        }

        /// <summary>
        /// Gets the list containing all the buttons.
        /// </summary>
        [Description("Collection containing all the XPanderPanels for the xpanderpanellist.")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [Category("Collections")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        public ButtonCollection ButtonList
        {
            get
            {
                return this.buttonList;
            }
        }

        public int SplitWidth
        {
            get { return splitWidth; }
            set
            {
                // Setting it redoes the layout at once; a gap so large that the computed width
                // goes negative is clamped to a width of 0.
                splitWidth = value;
                SetButtonsLocation();
            }
        }
        /// <summary>
        /// Raises the ButtonClicked event.
        /// </summary>
        /// <param name="button">The clicked button</param>
        protected void OnButtonClicked(ButtonItem button)
        {
            if (this.ButtonClicked != null)
                this.ButtonClicked(button, new ButtonClickedEventArgs(this.ButtonList.IndexOf(button)));
        }

        /// <summary>
        /// 设置按钮样式
        /// </summary>
        public void SetButtons()
        {
            if (buttonList.Count > 0)
            {
                // Example: Width 210, three buttons and SplitWidth 10 give (210 - 20) / 3 = 63,
                // placed at x = 0, 73 and 146; integer division can leave a few pixels unused on
                // the right edge.
                int width = (this.Width - (buttonList.Count - 1) * SplitWidth) / buttonList.Count;
                if (width < 0) width = 0;
                int startLocation = 0;
                foreach (ButtonItem btn in buttonList)
                {
                    if (btn != null)
                    {
                        btn.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
                        btn.Location = new Point(startLocation, 0);
                        btn.Size = new Size(width, this.Height);
                        // Any earlier wiring is removed first, so a button is wired once however
                        // often this runs.
                        btn.MouseEnter -= new System.EventHandler(skinButton_MouseEnter);
                        btn.MouseLeave -= new System.EventHandler(skinButton_MouseLeave);
                        btn.Click -= new System.EventHandler(skinButton_Click);
                        btn.MouseEnter += new System.EventHandler(skinButton_MouseEnter);
                        btn.MouseLeave += new System.EventHandler(skinButton_MouseLeave);
                        btn.Click += new System.EventHandler(skinButton_Click);
                        // Re-applies each button's own scheme, which also refreshes Tag for the
                        // hover handlers.
                        ButtonColor.SetButtonColor(btn, btn.Color);

                        startLocation += width + SplitWidth;
                    }
                }
            }
        }

        /// <summary>
        /// 设置按钮位置
        /// </summary>
        public void SetButtonsLocation()
        {
            if (buttonList != null && buttonList.Count > 0)
            {
                int width = (this.Width - (buttonList.Count - 1) * SplitWidth) / buttonList.Count;
                if (width < 0) width = 0;
                int startLocation = 0;
                // foreach casts every child to SkinButton, so each child must be one; unlike
                // SetButtons, this loop changes only position and size.
                foreach (CCWin.SkinControl.SkinButton btn in this.Controls)
                {
                    btn.Location = new Point(startLocation, 0);
                    btn.Size = new Size(width, this.Height);
                    startLocation += width + SplitWidth;
                }
            }
        }

        #region 按钮事件
        private void ButtonControl_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the equal-width layout in step with the control's size.
            SetButtonsLocation();
        }

        private void skinButton_Click(object sender, EventArgs e)
        {
            OnButtonClicked((ButtonItem)sender);
        }

        /// <summary>
        /// The scheme comes from Tag, set by SetButtonColor; the border is hidden on enter and
        /// shown again on leave.
        /// </summary>
        private void skinButton_MouseEnter(object sender, EventArgs e)
        {
            ((CCWin.SkinControl.SkinButton)sender).ForeColor = ((ButtonColor)((CCWin.SkinControl.SkinButton)sender).Tag).MouseHoverForeColor;
            ((CCWin.SkinControl.SkinButton)sender).IsDrawBorder = false;
        }

        private void skinButton_MouseLeave(object sender, EventArgs e)
        {
            ((CCWin.SkinControl.SkinButton)sender).ForeColor = ((ButtonColor)((CCWin.SkinControl.SkinButton)sender).Tag).PrimaryColor;
            ((CCWin.SkinControl.SkinButton)sender).IsDrawBorder = true;
        }

        private void buttonList_ItemRemoved(object sender, ButtonItemChangedEventArgs e)
        {
            // A null item, for example from removing a value that is not a ButtonItem, is ignored.
            if (e.Item != null)
            {
                e.Item.MouseEnter -= new System.EventHandler(skinButton_MouseEnter);
                e.Item.MouseLeave -= new System.EventHandler(skinButton_MouseLeave);
                e.Item.Click -= new System.EventHandler(skinButton_Click);

                SetButtonsLocation();
            }
        }

        private void buttonList_ItemAdded(object sender, ButtonItemChangedEventArgs e)
        {
            if (e.Item != null)
            {
                // Does the same wiring and coloring as SetButtons for the new item only, then
                // positions all buttons again, including the new one.
                e.Item.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom);
                e.Item.MouseEnter += new System.EventHandler(skinButton_MouseEnter);
                e.Item.MouseLeave += new System.EventHandler(skinButton_MouseLeave);
                e.Item.Click += new System.EventHandler(skinButton_Click);
                ButtonColor.SetButtonColor(e.Item, e.Item.Color);

                SetButtonsLocation();
            }
        }

        private void buttonList_ListChanged(object sender, EventArgs e)
        {
            SetButtons();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ButtonControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ButtonControl";
            this.Size = new System.Drawing.Size(210, 30);
            this.SizeChanged += new System.EventHandler(this.ButtonControl_SizeChanged);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
