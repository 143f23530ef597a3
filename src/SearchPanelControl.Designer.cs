namespace SylaLor.Controls
{
    partial class SearchPanelControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.skinTextBox = new CCWin.SkinControl.SkinTextBox();
            this.panelConditionButton = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.panelConditionColor = new System.Windows.Forms.Panel();
            this.panelConditionButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // skinTextBox
            // 
            this.skinTextBox.AutoSize = true;
            this.skinTextBox.BackColor = System.Drawing.Color.Transparent;
            this.skinTextBox.DownBack = null;
            this.skinTextBox.Icon = null;
            this.skinTextBox.IconIsButton = false;
            this.skinTextBox.IconMouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox.IsPasswordChat = '\0';
            this.skinTextBox.IsSystemPasswordChar = false;
            this.skinTextBox.Lines = new string[0];
            this.skinTextBox.Location = new System.Drawing.Point(0, 27);
            this.skinTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.skinTextBox.MaxLength = 256;
            this.skinTextBox.MinimumSize = new System.Drawing.Size(28, 28);
            this.skinTextBox.MouseBack = null;
            this.skinTextBox.MouseState = CCWin.SkinClass.ControlState.Normal;
            this.skinTextBox.Multiline = false;
            this.skinTextBox.Name = "skinTextBox";
            this.skinTextBox.NormlBack = null;
            this.skinTextBox.Padding = new System.Windows.Forms.Padding(2);
            this.skinTextBox.ReadOnly = false;
            this.skinTextBox.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.skinTextBox.Size = new System.Drawing.Size(288, 28);
            // 
            // 
            // 
            this.skinTextBox.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.skinTextBox.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.skinTextBox.SkinTxt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.skinTextBox.SkinTxt.Location = new System.Drawing.Point(2, 2);
            this.skinTextBox.SkinTxt.MaxLength = 256;
            this.skinTextBox.SkinTxt.Name = "BaseText";
            this.skinTextBox.SkinTxt.Size = new System.Drawing.Size(284, 19);
            this.skinTextBox.SkinTxt.TabIndex = 0;
            this.skinTextBox.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox.SkinTxt.WaterText = "水印";
            this.skinTextBox.TabIndex = 13;
            this.skinTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.skinTextBox.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.skinTextBox.WaterText = "水印";
            this.skinTextBox.WordWrap = true;
            // 
            // panelConditionButton
            // 
            this.panelConditionButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelConditionButton.BackColor = System.Drawing.Color.Transparent;
            this.panelConditionButton.Controls.Add(this.button1);
            this.panelConditionButton.Controls.Add(this.button2);
            this.panelConditionButton.Controls.Add(this.button3);
            this.panelConditionButton.Controls.Add(this.button4);
            this.panelConditionButton.Location = new System.Drawing.Point(0, 0);
            this.panelConditionButton.Name = "panelConditionButton";
            this.panelConditionButton.Size = new System.Drawing.Size(288, 24);
            this.panelConditionButton.TabIndex = 12;
            this.panelConditionButton.SizeChanged += new System.EventHandler(this.panelConditionButton_SizeChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.button1.Cursor = System.Windows.Forms.Cursors.Default;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("微软雅黑", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(72, 24);
            this.button1.TabIndex = 0;
            this.button1.Text = "患者姓名";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.buttonSearchTitle_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.button2.Cursor = System.Windows.Forms.Cursors.Default;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(72, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 24);
            this.button2.TabIndex = 1;
            this.button2.Text = "患者编号";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.buttonSearchTitle_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.button3.Cursor = System.Windows.Forms.Cursors.Default;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(144, 0);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(72, 24);
            this.button3.TabIndex = 2;
            this.button3.Text = "性别";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.buttonSearchTitle_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.button4.Cursor = System.Windows.Forms.Cursors.Default;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("微软雅黑", 9.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(216, 0);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(72, 24);
            this.button4.TabIndex = 3;
            this.button4.Text = "出生日期";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.buttonSearchTitle_Click);
            // 
            // panelConditionColor
            // 
            this.panelConditionColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelConditionColor.Location = new System.Drawing.Point(0, 24);
            this.panelConditionColor.Name = "panelConditionColor";
            this.panelConditionColor.Size = new System.Drawing.Size(288, 5);
            this.panelConditionColor.TabIndex = 11;
            this.panelConditionColor.Paint += new System.Windows.Forms.PaintEventHandler(this.panelConditionColor_Paint);
            // 
            // SearchPanelControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.skinTextBox);
            this.Controls.Add(this.panelConditionButton);
            this.Controls.Add(this.panelConditionColor);
            this.Name = "SearchPanelControl";
            this.Size = new System.Drawing.Size(290, 59);
            this.BackColorChanged += new System.EventHandler(this.SearchPanelControl_BackColorChanged);
            this.panelConditionButton.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private CCWin.SkinControl.SkinTextBox skinTextBox;
        private System.Windows.Forms.Panel panelConditionButton;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panelConditionColor;
    }
}
