using System;

namespace SylaLor.Controls
{
    partial class DateConditionControl
    {
        /// <summary>
        /// 设计器所需的变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public static System.Drawing.Font RegularButtonFont2 = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        public static System.Drawing.Font BoldButtonFont2 = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelDateContions = new System.Windows.Forms.Panel();
            this.buttonYear = new System.Windows.Forms.Button();
            this.buttonThreeMonth = new System.Windows.Forms.Button();
            this.buttonMonth = new System.Windows.Forms.Button();
            this.buttonWeek = new System.Windows.Forms.Button();
            this.buttonYesterday = new System.Windows.Forms.Button();
            this.buttonToday = new System.Windows.Forms.Button();
            this.buttonCustom = new System.Windows.Forms.Button();
            this.panelDateContions.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelDateContions
            // 
            this.panelDateContions.Controls.Add(this.buttonYear);
            this.panelDateContions.Controls.Add(this.buttonThreeMonth);
            this.panelDateContions.Controls.Add(this.buttonMonth);
            this.panelDateContions.Controls.Add(this.buttonWeek);
            this.panelDateContions.Controls.Add(this.buttonYesterday);
            this.panelDateContions.Controls.Add(this.buttonToday);
            this.panelDateContions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelDateContions.Location = new System.Drawing.Point(0, 0);
            this.panelDateContions.Name = "panelDateContions";
            this.panelDateContions.Size = new System.Drawing.Size(335, 24);
            this.panelDateContions.TabIndex = 2;
            // 
            // buttonYear
            // 
            this.buttonYear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonYear.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonYear.FlatAppearance.BorderSize = 0;
            this.buttonYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYear.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonYear.ForeColor = System.Drawing.Color.LightGray;
            this.buttonYear.Location = new System.Drawing.Point(271, 0);
            this.buttonYear.Name = "buttonYear";
            this.buttonYear.Size = new System.Drawing.Size(64, 24);
            this.buttonYear.TabIndex = 25;
            this.buttonYear.Text = "近一年";
            this.buttonYear.UseVisualStyleBackColor = false;
            this.buttonYear.Visible = false;
            this.buttonYear.Click += new System.EventHandler(this.buttonYear_Click);
            // 
            // buttonThreeMonth
            // 
            this.buttonThreeMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonThreeMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonThreeMonth.FlatAppearance.BorderSize = 0;
            this.buttonThreeMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonThreeMonth.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonThreeMonth.ForeColor = System.Drawing.Color.LightGray;
            this.buttonThreeMonth.Location = new System.Drawing.Point(207, 0);
            this.buttonThreeMonth.Name = "buttonThreeMonth";
            this.buttonThreeMonth.Size = new System.Drawing.Size(64, 24);
            this.buttonThreeMonth.TabIndex = 24;
            this.buttonThreeMonth.Text = "近三个月";
            this.buttonThreeMonth.UseVisualStyleBackColor = false;
            this.buttonThreeMonth.Visible = false;
            this.buttonThreeMonth.Click += new System.EventHandler(this.buttonThreeMonth_Click);
            // 
            // buttonMonth
            // 
            this.buttonMonth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonMonth.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonMonth.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonMonth.FlatAppearance.BorderSize = 0;
            this.buttonMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMonth.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonMonth.ForeColor = System.Drawing.Color.LightGray;
            this.buttonMonth.Location = new System.Drawing.Point(143, 0);
            this.buttonMonth.Name = "buttonMonth";
            this.buttonMonth.Size = new System.Drawing.Size(64, 24);
            this.buttonMonth.TabIndex = 23;
            this.buttonMonth.Text = "近一个月";
            this.buttonMonth.UseVisualStyleBackColor = false;
            this.buttonMonth.Visible = false;
            this.buttonMonth.Click += new System.EventHandler(this.buttonMonth_Click);
            // 
            // buttonWeek
            // 
            this.buttonWeek.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonWeek.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonWeek.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonWeek.FlatAppearance.BorderSize = 0;
            this.buttonWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonWeek.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonWeek.ForeColor = System.Drawing.Color.LightGray;
            this.buttonWeek.Location = new System.Drawing.Point(88, 0);
            this.buttonWeek.Name = "buttonWeek";
            this.buttonWeek.Size = new System.Drawing.Size(55, 24);
            this.buttonWeek.TabIndex = 22;
            this.buttonWeek.Text = "近七天";
            this.buttonWeek.UseVisualStyleBackColor = false;
            this.buttonWeek.Visible = false;
            this.buttonWeek.Click += new System.EventHandler(this.buttonWeek_Click);
            // 
            // buttonYesterday
            // 
            this.buttonYesterday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonYesterday.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonYesterday.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonYesterday.FlatAppearance.BorderSize = 0;
            this.buttonYesterday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonYesterday.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonYesterday.ForeColor = System.Drawing.Color.LightGray;
            this.buttonYesterday.Location = new System.Drawing.Point(44, 0);
            this.buttonYesterday.Name = "buttonYesterday";
            this.buttonYesterday.Size = new System.Drawing.Size(44, 24);
            this.buttonYesterday.TabIndex = 21;
            this.buttonYesterday.Text = "昨天";
            this.buttonYesterday.UseVisualStyleBackColor = false;
            this.buttonYesterday.Visible = false;
            this.buttonYesterday.Click += new System.EventHandler(this.buttonYesterday_Click);
            // 
            // buttonToday
            // 
            this.buttonToday.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(77)))), ((int)(((byte)(103)))));
            this.buttonToday.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonToday.Dock = System.Windows.Forms.DockStyle.Left;
            this.buttonToday.FlatAppearance.BorderSize = 0;
            this.buttonToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonToday.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.buttonToday.ForeColor = System.Drawing.Color.LightGray;
            this.buttonToday.Location = new System.Drawing.Point(0, 0);
            this.buttonToday.Name = "buttonToday";
            this.buttonToday.Size = new System.Drawing.Size(44, 24);
            this.buttonToday.TabIndex = 20;
            this.buttonToday.Text = "今天";
            this.buttonToday.UseVisualStyleBackColor = false;
            this.buttonToday.Visible = false;
            this.buttonToday.Click += new System.EventHandler(this.buttonToday_Click);
            // 
            // buttonCustom
            // 
            this.buttonCustom.AutoSize = true;
            this.buttonCustom.BackColor = System.Drawing.SystemColors.Highlight;
            this.buttonCustom.Cursor = System.Windows.Forms.Cursors.Default;
            this.buttonCustom.FlatAppearance.BorderSize = 0;
            this.buttonCustom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCustom.Font = new System.Drawing.Font("微软雅黑", 8.5F, System.Drawing.FontStyle.Bold);
            this.buttonCustom.ForeColor = System.Drawing.Color.White;
            this.buttonCustom.Location = new System.Drawing.Point(0, 24);
            this.buttonCustom.Name = "buttonCustom";
            this.buttonCustom.Size = new System.Drawing.Size(78, 27);
            this.buttonCustom.TabIndex = 26;
            this.buttonCustom.Text = "自定义日期";
            this.buttonCustom.UseVisualStyleBackColor = false;
            this.buttonCustom.Click += new System.EventHandler(this.buttonCustom_Click);
            // 
            // DateConditionControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.buttonCustom);
            this.Controls.Add(this.panelDateContions);
            this.MaximumSize = new System.Drawing.Size(335, 51);
            this.MinimumSize = new System.Drawing.Size(168, 51);
            this.Name = "DateConditionControl";
            this.Size = new System.Drawing.Size(335, 51);
            this.panelDateContions.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panelDateContions;
        private System.Windows.Forms.Button buttonYear;
        private System.Windows.Forms.Button buttonThreeMonth;
        private System.Windows.Forms.Button buttonMonth;
        private System.Windows.Forms.Button buttonWeek;
        private System.Windows.Forms.Button buttonYesterday;
        private System.Windows.Forms.Button buttonToday;
        private System.Windows.Forms.Button buttonCustom;
    }
}
