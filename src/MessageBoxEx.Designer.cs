namespace SylaLor.Controls
{
    partial class MessageBoxEx
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelContent = new MaterialSkin.Controls.MaterialLabel();
            this.buttonConfirm = new MaterialSkin.Controls.MaterialRaisedButton();
            this.buttonCancel = new MaterialSkin.Controls.MaterialRaisedButton();
            this.SuspendLayout();
            // 
            // labelContent
            // 
            this.labelContent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelContent.AutoSize = true;
            this.labelContent.BackColor = System.Drawing.Color.Transparent;
            this.labelContent.Depth = 0;
            this.labelContent.Font = new System.Drawing.Font("Roboto", 11F);
            this.labelContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.labelContent.Location = new System.Drawing.Point(124, 88);
            this.labelContent.MaximumSize = new System.Drawing.Size(260, 0);
            this.labelContent.MouseState = MaterialSkin.MouseState.HOVER;
            this.labelContent.Name = "labelContent";
            this.labelContent.Size = new System.Drawing.Size(41, 19);
            this.labelContent.TabIndex = 27;
            this.labelContent.Text = "内容";
            // 
            // buttonConfirm
            // 
            this.buttonConfirm.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonConfirm.Depth = 0;
            this.buttonConfirm.Location = new System.Drawing.Point(112, 148);
            this.buttonConfirm.MouseState = MaterialSkin.MouseState.HOVER;
            this.buttonConfirm.Name = "buttonConfirm";
            this.buttonConfirm.Primary = true;
            this.buttonConfirm.Size = new System.Drawing.Size(65, 30);
            this.buttonConfirm.TabIndex = 28;
            this.buttonConfirm.Text = "确定";
            this.buttonConfirm.UseVisualStyleBackColor = true;
            this.buttonConfirm.Click += new System.EventHandler(this.buttonConfirm_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonCancel.Depth = 0;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(205, 148);
            this.buttonCancel.MouseState = MaterialSkin.MouseState.HOVER;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Primary = true;
            this.buttonCancel.Size = new System.Drawing.Size(65, 30);
            this.buttonCancel.TabIndex = 29;
            this.buttonCancel.Text = "取消";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Visible = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // MessageBoxEx
            // 
            this.AcceptButton = this.buttonConfirm;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(64)))), ((int)(((byte)(73)))));
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(290, 190);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonConfirm);
            this.Controls.Add(this.labelContent);
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(290, 190);
            this.MinimumSize = new System.Drawing.Size(290, 190);
            this.Name = "MessageBoxEx";
            this.Opacity = 0.9D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "标题";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MaterialSkin.Controls.MaterialLabel labelContent;
        private MaterialSkin.Controls.MaterialRaisedButton buttonConfirm;
        private MaterialSkin.Controls.MaterialRaisedButton buttonCancel;
    }
}
