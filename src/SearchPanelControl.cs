/*
 * Implements a search bar: a row of tab buttons, a thin colored strip under them and one text box,
 * where each tab keeps its own watermark and typed text. Clicking a tab, or calling
 * SelectSearchTitles, makes it current, loads its stored text into the box and moves the accent
 * underline. Typing stores the text at that tab's index in SearchText and updates SearchIndecies
 * before SearchTextChanged is raised. The widths of the tab panel, strip, text box and control are
 * kept equal through panelConditionButton_SizeChanged. Setting SearchConditionCount discards
 * SearchText and SearchTitlesColumnNames, so assign those after it.
 */
using MaterialSkin;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SylaLor.Controls
{
    /// <summary>
    /// 搜索面板控件
    /// </summary>
    public partial class SearchPanelControl : UserControl
    {
        /// <summary>
        /// 当前选择的按钮
        /// </summary>
        private Button currentSelectedButton;
        /// <summary>
        /// 按键宽度，默认值为72
        /// </summary>
        private int tabWidth = 72;
        /// <summary>
        /// 搜索条件的数量
        /// </summary>
        private int searchConditionCount;
        /// <summary>
        /// 水印
        /// </summary>
        private string[] waterTitles;
        /// <summary>
        /// 已搜索到的索引
        /// </summary>
        private List<int> searchIndecies;
        /// <summary>
        /// 按键字体
        /// </summary>
        public static Font RegularButtonFont = new Font("微软雅黑", 9.25f, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// Shared by all instances; the click handler gives the current tab this bold font and
        /// every other tab RegularButtonFont.
        /// </summary>
        public static Font BoldButtonFont = new Font("微软雅黑", 9.25f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
        /// <summary>
        /// 配色
        /// </summary>
        private ColorScheme colorTheme;
        /// <summary>
        /// 允许多选
        /// </summary>
        private bool allowMultiSelect;
        /// <summary>
        /// 搜索的列名
        /// </summary>
        private string[] searchColumnNames;
        /// <summary>
        /// 当点击回车时触发的事件
        /// </summary>
        public event EventHandler SearchKeyPress;
        /// <summary>
        /// 当点击任意按键时触发的事件
        /// </summary>
        public event EventHandler<KeyEventArgs> SearchTextKeyDown;
        /// <summary>
        /// 当文字修改时触发的事件
        /// </summary>
        public event EventHandler SearchTextChanged;
        /// <summary>
        /// 搜索条件个数
        /// </summary>
        public int SearchConditionCount
        {
            get 
            {
                return searchConditionCount;
            }
            set 
            {
                // Equal values return early, so reassigning the same count keeps typed text,
                // watermarks and selection intact.
                if (searchConditionCount == value) return;

                // Only tabs beyond the first four are ever removed, and disposing a tab removes it
                // from the panel; the four designer buttons always stay. For example, going from 7
                // to 5 removes indices 6 and 5, and going from 7 to 2 removes 6, 5 and 4.
                if (value < searchConditionCount && searchConditionCount > 4)
                {
                    int targetCount = value <= 4 ? 4 : value;

                    for (int i = searchConditionCount - 1; i >= targetCount; i--)
                        panelConditionButton.Controls[i].Dispose();
                }

                // 修改搜索条件个数
                searchConditionCount = value;

                // Only the first four buttons are repositioned here; with value 3 and the default
                // width that is buttons 0 to 2 at x = 0, 72 and 144.
                int visibleCount = value <= 4 ? value : 4;

                // 显示4个条件
                for (int i = 0; i < visibleCount; i++)
                {
                    panelConditionButton.Controls[i].Location = new Point(tabWidth * i, 0);
                    panelConditionButton.Controls[i].Width = tabWidth;
                    panelConditionButton.Controls[i].Visible = true;

                }

                // Resizing the tab panel raises panelConditionButton_SizeChanged, which stretches
                // the strip, text box and whole control to match; 6 tabs at 72 gives 432.
                this.panelConditionButton.Width = value * tabWidth;

                // 如果大于4个，实例化新按键
                if (value > 4)
                {
                    // Starting at the current control count creates only the missing tabs; going
                    // from 4 to 6 adds indices 4 and 5, labeled with their one-based position, so
                    // index 4 shows 条件5.
                    for (int i = panelConditionButton.Controls.Count; i < value; i++)
                    {
                        Button button = new Button();
                        // Requires ColorTheme to be set already; the constructor assigns it before
                        // any count change can run.
                        button.BackColor = this.ColorTheme.PrimaryColor;
                        button.Cursor = System.Windows.Forms.Cursors.Default;
                        button.FlatAppearance.BorderSize = 0;
                        button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                        button.Font = RegularButtonFont;
                        button.ForeColor = System.Drawing.Color.White;
                        button.Location = new System.Drawing.Point(i * tabWidth, 0);
                        button.Name = "button1";
                        button.Size = new System.Drawing.Size(tabWidth, 24);
                        button.TabIndex = 0;
                        button.Text = "条件" + (i + 1);
                        button.UseVisualStyleBackColor = false;
                        // New tabs share the designer buttons' click handler, so selection works
                        // the same for every index.
                        button.Click += new System.EventHandler(this.buttonSearchTitle_Click);

                        panelConditionButton.Controls.Add(button);
                    }
                }

                // 记录原有的搜索条件
                var titles = new string[value];

                // Reads the current labels of the first value buttons and writes them back through
                // SearchTitles, which caps at SearchConditionCount.
                for (int i = 0; i < titles.Length; i++)
                    titles[i] = panelConditionButton.Controls[i].Text;

                // 重新复制搜索条件
                this.SearchTitles = titles;

                // 重新设置水印
                string[] waterTitle = new string[titles.Length];
                // Copies the overlapping part of the old watermarks: growing from 4 to 6 keeps
                // four and leaves two nulls, shrinking from 6 to 3 keeps the first three.
                // WaterTitles must not be null here because its Length is read.
                var columnCount = waterTitle.Length > this.WaterTitles.Length ? this.WaterTitles.Length : waterTitle.Length;

                for (int i = 0; i < columnCount; i++)
                {
                    waterTitle[i] = this.waterTitles[i];
                }

                this.waterTitles = waterTitle;

                // Both arrays are replaced with empty ones of the new length, so any typed text
                // and column names set earlier are lost.
                this.SearchText = new string[waterTitle.Length];
                this.SearchTitlesColumnNames = new string[waterTitle.Length];

                // Old indices could point past the new count, so the list is emptied before the
                // strip repaints.
                this.searchIndecies.Clear();

                this.panelConditionColor.Invalidate();
            }
        }
        /// <summary>
        /// 条件宽度
        /// </summary>
        public int TabWidth
        {
            get
            {
                return this.tabWidth;
            }
            set
            {
                if (this.tabWidth != value)
                {
                    this.tabWidth = value;

                    // The chained assignment gives all three controls count times width, e.g. 4
                    // tabs at 80 gives 320, and the control is then locked to that width at height
                    // 55.
                    var width = this.panelConditionButton.Width = this.skinTextBox.Width = this.panelConditionColor.Width = this.SearchConditionCount * value;
                    this.MinimumSize = this.MaximumSize = this.Size = new Size(width, 55);

                    // Every tab, including those beyond four, is moved so the tabs sit side by
                    // side with no gaps.
                    for (int i = 0; i < SearchConditionCount; i++)
                    {
                        panelConditionButton.Controls[i].Location = new Point(i * tabWidth, 0);
                        panelConditionButton.Controls[i].Width = tabWidth;
                    }
                }
            }
        }
        /// <summary>
        /// 搜索条件名
        /// </summary>
        public string[] SearchTitles
        {
            get
            {
                // Built fresh from the button texts on each call, so changing the returned array
                // does not rename any tab.
                string[] titles = new string[SearchConditionCount];

                for (int i = 0; i < titles.Length; i++)
                    titles[i] = panelConditionButton.Controls[i].Text;

                return titles;
            }
            set
            {
                // Extra values are ignored, and a shorter array leaves the remaining labels
                // unchanged.
                var count = value.Length > this.SearchConditionCount ? this.SearchConditionCount : value.Length;

                for (int i = 0; i < count; i++)
                {
                    panelConditionButton.Controls[i].Text = value[i];
                }
            }
        }
        /// <summary>
        /// 搜索条件名
        /// </summary>
        public string[] SearchTitlesColumnNames
        {
            get { return searchColumnNames; }
            set { searchColumnNames = value; }
        }

        /// <summary>
        /// 搜索条件的描述语
        /// </summary>
        public string[] WaterTitles
        {
            get
            {
                return waterTitles;
            }
            set
            {
                // The click handler indexes this array by tab position, so it needs at least
                // SearchConditionCount entries before a tab is selected.
                waterTitles = value;
            }
        }
        /// <summary>
        /// 是否允许搜索条件多选
        /// </summary>
        public bool AllowMultiSelect
        {
            get
            {
                return this.allowMultiSelect;
            }

            set
            {
                // No repaint happens here; the new mode shows at the strip's next paint and the
                // next text change.
                this.allowMultiSelect = value;
            }
        }
        /// <summary>
        /// 搜索索引值 - 因为考虑到即使个数超过4，搜索只能作用于前4个
        /// </summary>
        public List<int> SearchIndecies
        {
            get
            {
                // Returns the live list that both the text-change and paint handlers use, not a
                // copy.
                return searchIndecies;
            }
        }
        /// <summary>
        /// 获取当前搜索条件索引
        /// </summary>
        public int CurrentSelectedSearchIndex
        {
            get
            {
                // IndexOf yields -1 while no tab has been selected yet; SkinTxt_TextChanged checks
                // for that.
                return this.panelConditionButton.Controls.IndexOf(this.currentSelectedButton);
            }
        }
        /// <summary>
        /// 搜索字符
        /// </summary>
        public string[] SearchText{ get; private set; }
        /// <summary>
        /// 配色
        /// </summary>
        public ColorScheme ColorTheme
        {
            get
            {
                return this.colorTheme;
            }
            set
            {
                this.colorTheme = value;

                foreach (Button button in panelConditionButton.Controls)
                {
                    // Every control in the tab panel is cast to Button, which holds because only
                    // buttons are added to it; a null scheme throws on PrimaryColor.
                    button.BackColor = this.colorTheme.PrimaryColor;
                }

                // The strip is repainted because its fill and underline colors come from the
                // scheme.
                this.panelConditionColor.Invalidate();
            }
        }
        public SearchPanelControl()
        {
            InitializeComponent();
            // This height then becomes both minimum and maximum size below, fixing the control's
            // size until a width change resets it.
            this.Height = 55;

            // The handlers attach to the inner SkinTxt box, which is where key and text events
            // come from.
            this.skinTextBox.SkinTxt.KeyDown += this.SkinTxt_KeyDown;
            this.skinTextBox.SkinTxt.TextChanged += this.SkinTxt_TextChanged;

            // The field is set directly, bypassing the setter, so no buttons are created and the
            // four-element arrays match the four designer buttons.
            this.searchConditionCount = 4;
            this.WaterTitles = new string[4];
            this.SearchText = new string[4];
            this.SearchTitlesColumnNames = new string[4];
            this.searchIndecies = new List<int>();
            this.MaximumSize = this.MinimumSize = this.Size;

            // Assigned last because its setter recolors the already created buttons and repaints
            // the strip.
            this.ColorTheme = new ColorScheme(Primary.Grey700, Primary.Grey900, Primary.Grey600, (Accent)0x1D9B94, TextShade.WHITE);
        }
        /// <summary>
        /// 清除搜索条件
        /// </summary>
        public void Clear()
        {
            this.SearchIndecies.Clear();
            // A new array of the same length drops all stored text but keeps one slot per tab.
            this.SearchText = new string[this.SearchText.Length];

            // Selecting tab 0 loads its now empty text and its watermark; that load raises no
            // SearchTextChanged, because the click handler detaches the text handler around it.
            if (this.panelConditionButton.Controls.Count > 0)
                this.SelectSearchTitles(0);
        }
        /// <summary>
        /// 手动选择搜索条件
        /// </summary>
        /// <param name="index">索引</param>
        public void SelectSearchTitles(int index)
        {
            // Routing through the click handler makes selection from code match a mouse click; an
            // index outside the panel's controls throws.
            this.buttonSearchTitle_Click(this.panelConditionButton.Controls[index], EventArgs.Empty);
        }
        /// <summary>
        /// 修改控件大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConditionButton_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the strip and text box as wide as the tab panel and locks the control to that
            // width at height 55.
            var width = this.panelConditionColor.Width = this.skinTextBox.Width = this.panelConditionButton.Width;
            this.MinimumSize = this.MaximumSize = this.Size = new Size(width, 55);
        }
        /// <summary>
        /// 更改搜索条件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSearchTitle_Click(object sender, EventArgs e)
        {
            // The sender must be a Button in the tab panel; its position there indexes WaterTitles
            // and SearchText.
            this.currentSelectedButton = (Button)sender;
            var index = this.panelConditionButton.Controls.IndexOf(this.currentSelectedButton);
            this.skinTextBox.WaterText = WaterTitles[index];

            // Detaching TextChanged while loading the stored text keeps the load from writing back
            // into SearchText, changing SearchIndecies or raising SearchTextChanged.
            this.skinTextBox.SkinTxt.TextChanged -= this.SkinTxt_TextChanged;
            this.skinTextBox.Text = this.SearchText[index];
            this.skinTextBox.SkinTxt.TextChanged += this.SkinTxt_TextChanged;
            
            // The current tab gets white bold text and every other tab light gray regular text.
            foreach (Button button in this.panelConditionButton.Controls)
            {
                if (button == this.currentSelectedButton)
                {
                    button.ForeColor = Color.White;
                    button.Font = BoldButtonFont;
                }
                else
                {
                    button.ForeColor = Color.LightGray;
                    button.Font = RegularButtonFont;
                }
            }
            // Repaints the strip so the underline moves to the new tab, then focuses the text box.
            this.panelConditionColor.Invalidate();
            this.skinTextBox.Select();
        }
        /// <summary>
        /// 绘制搜索条件颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panelConditionColor_Paint(object sender, PaintEventArgs e)
        {
            // Fills the strip with the primary color, then draws 5-pixel accent lines along its
            // top edge, each one tab wide.
            e.Graphics.Clear(this.ColorTheme.PrimaryColor);

            var pen = new Pen(this.ColorTheme.AccentBrush, 5);

            if (this.AllowMultiSelect)
            {
                // In multi-select mode every tab with text is underlined; indices 0 and 2 at width
                // 72 give spans 0 to 72 and 144 to 216.
                foreach (var index in this.SearchIndecies)
                {
                    e.Graphics.DrawLine(pen, index * tabWidth, 0, index * tabWidth + tabWidth, 0);
                }
            }

            // The current tab is always drawn last; with index -1 the span runs from -72 to 0,
            // outside the strip.
            e.Graphics.DrawLine(pen, this.CurrentSelectedSearchIndex * tabWidth, 0, this.CurrentSelectedSearchIndex * tabWidth + tabWidth, 0);
            pen.Dispose();
        }
        /// <summary>
        /// 当键盘按下时导致的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter raises only SearchKeyPress; every other key goes to SearchTextKeyDown with the
            // same KeyEventArgs instance.
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.OnSearchKeyPress();
            }
            else
            {
                this.OnSearchTextKeyDown(e);
            }
        }
        /// <summary>
        /// 当搜索条件文本修改后导致的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SkinTxt_TextChanged(object sender, EventArgs e)
        {
            var index = this.panelConditionButton.Controls.IndexOf(this.currentSelectedButton);

            // Before any tab is selected, typed text is not stored and no event is raised.
            if (index < 0) return;

            this.SearchText[index] = this.skinTextBox.Text;

            // Multi-select keeps one entry per tab with non-empty text, adding it on first text
            // and removing it when the text is cleared.
            if (this.AllowMultiSelect)
            {
                if (this.skinTextBox.Text != string.Empty && !this.SearchIndecies.Contains(index))
                    this.SearchIndecies.Add(index);
                else if (this.skinTextBox.Text == string.Empty && this.SearchIndecies.Contains(index))
                    this.SearchIndecies.Remove(index);
            }
            else
            {
                // Single-select: non-empty text leaves the list holding only this tab, e.g. [1]
                // becomes [3] after typing on tab 3; clearing the text leaves the list as it was.
                if (this.skinTextBox.Text != string.Empty)
                {
                    if (this.SearchIndecies.Count == 1 && this.SearchIndecies[0] == index)
                        this.SearchIndecies[0] = index;
                    else
                    {
                        this.SearchIndecies.Clear();
                        this.SearchIndecies.Add(index);
                    }
                }
            }
            
            // Raised after SearchText and SearchIndecies are updated, so handlers see the new
            // state.
            this.OnSearchTextChanged();
        }
        /// <summary>
        /// 事件控制
        /// </summary>
        protected void OnSearchKeyPress()
        {
            // Each raiser passes this control as sender and does nothing when no handler is
            // attached.
            if (this.SearchKeyPress != null)
                this.SearchKeyPress(this, EventArgs.Empty);
        }
        protected void OnSearchTextKeyDown(KeyEventArgs e)
        {
            if (this.SearchTextKeyDown != null)
                this.SearchTextKeyDown(this, e);
        }
        protected void OnSearchTextChanged()
        {
            if (this.SearchTextChanged != null)
                this.SearchTextChanged(this, EventArgs.Empty);
        }
        private void SearchPanelControl_BackColorChanged(object sender, EventArgs e)
        {
            // The strip is repainted when the background color changes.
            this.panelConditionColor.Invalidate();
        }
    }
}
