namespace DatabaseTools
{
    partial class ThemeInfoViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThemeInfoViewer));
            this.TitleBar = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TitleText = new System.Windows.Forms.Label();
            this.ControlButtonsPanel = new System.Windows.Forms.Panel();
            this.CloseBtn = new System.Windows.Forms.PictureBox();
            this.BorderPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.DescBox = new System.Windows.Forms.RichTextBox();
            this.Divider1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LblThemeName = new System.Windows.Forms.Label();
            this.BtnApplySettings = new System.Windows.Forms.Button();
            this.TitleBar.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ControlButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).BeginInit();
            this.BorderPanel.SuspendLayout();
            this.ContentPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // TitleBar
            // 
            this.TitleBar.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.TitleBar.Controls.Add(this.panel2);
            this.TitleBar.Controls.Add(this.ControlButtonsPanel);
            this.TitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleBar.Location = new System.Drawing.Point(0, 0);
            this.TitleBar.Name = "TitleBar";
            this.TitleBar.Size = new System.Drawing.Size(408, 32);
            this.TitleBar.TabIndex = 8;
            this.TitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TitleText);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(94, 32);
            this.panel2.TabIndex = 3;
            // 
            // TitleText
            // 
            this.TitleText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleText.ForeColor = System.Drawing.Color.White;
            this.TitleText.Location = new System.Drawing.Point(6, 0);
            this.TitleText.Name = "TitleText";
            this.TitleText.Padding = new System.Windows.Forms.Padding(2, 7, 0, 0);
            this.TitleText.Size = new System.Drawing.Size(88, 32);
            this.TitleText.TabIndex = 1;
            this.TitleText.Text = "Theme Info";
            // 
            // ControlButtonsPanel
            // 
            this.ControlButtonsPanel.Controls.Add(this.CloseBtn);
            this.ControlButtonsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ControlButtonsPanel.Location = new System.Drawing.Point(370, 0);
            this.ControlButtonsPanel.Name = "ControlButtonsPanel";
            this.ControlButtonsPanel.Size = new System.Drawing.Size(38, 32);
            this.ControlButtonsPanel.TabIndex = 2;
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseBtn.Image = DatabaseTools.Properties.Resources.close_wnd;
            this.CloseBtn.Location = new System.Drawing.Point(8, 4);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(24, 24);
            this.CloseBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CloseBtn.TabIndex = 0;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            this.CloseBtn.MouseEnter += new System.EventHandler(this.CloseBtn_MouseEnter);
            this.CloseBtn.MouseLeave += new System.EventHandler(this.CloseBtn_MouseLeave);
            // 
            // BorderPanel
            // 
            this.BorderPanel.BackColor = System.Drawing.Color.FromArgb(44, 44, 44);
            this.BorderPanel.Controls.Add(this.ContentPanel);
            this.BorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BorderPanel.Location = new System.Drawing.Point(0, 32);
            this.BorderPanel.Name = "BorderPanel";
            this.BorderPanel.Padding = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.BorderPanel.Size = new System.Drawing.Size(408, 395);
            this.BorderPanel.TabIndex = 9;
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.FromArgb(62, 62, 62);
            this.ContentPanel.Controls.Add(this.DescBox);
            this.ContentPanel.Controls.Add(this.Divider1);
            this.ContentPanel.Controls.Add(this.label7);
            this.ContentPanel.Controls.Add(this.LblThemeName);
            this.ContentPanel.Controls.Add(this.BtnApplySettings);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(2, 0);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(404, 393);
            this.ContentPanel.TabIndex = 0;
            // 
            // DescBox
            // 
            this.DescBox.BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            this.DescBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DescBox.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold);
            this.DescBox.ForeColor = System.Drawing.Color.White;
            this.DescBox.Location = new System.Drawing.Point(11, 77);
            this.DescBox.Name = "DescBox";
            this.DescBox.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.DescBox.Size = new System.Drawing.Size(382, 255);
            this.DescBox.TabIndex = 20;
            this.DescBox.Text = "";
            // 
            // Divider1
            // 
            this.Divider1.BackColor = System.Drawing.Color.DimGray;
            this.Divider1.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Divider1.ForeColor = System.Drawing.Color.White;
            this.Divider1.Location = new System.Drawing.Point(10, 64);
            this.Divider1.Name = "Divider1";
            this.Divider1.Size = new System.Drawing.Size(388, 1);
            this.Divider1.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(10, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(108, 15);
            this.label7.TabIndex = 17;
            this.label7.Text = "Theme Description";
            // 
            // LblThemeName
            // 
            this.LblThemeName.AutoEllipsis = true;
            this.LblThemeName.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblThemeName.ForeColor = System.Drawing.Color.FromArgb(248, 176, 104);
            this.LblThemeName.Location = new System.Drawing.Point(13, 12);
            this.LblThemeName.MaximumSize = new System.Drawing.Size(380, 24);
            this.LblThemeName.MinimumSize = new System.Drawing.Size(380, 24);
            this.LblThemeName.Name = "LblThemeName";
            this.LblThemeName.Size = new System.Drawing.Size(380, 24);
            this.LblThemeName.TabIndex = 5;
            this.LblThemeName.Text = "Theme Name";
            // 
            // BtnApplySettings
            // 
            this.BtnApplySettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnApplySettings.BackColor = System.Drawing.Color.FromArgb(56, 135, 214);
            this.BtnApplySettings.FlatAppearance.BorderSize = 0;
            this.BtnApplySettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(36, 125, 175);
            this.BtnApplySettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(75, 156, 214);
            this.BtnApplySettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnApplySettings.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtnApplySettings.ForeColor = System.Drawing.Color.White;
            this.BtnApplySettings.Location = new System.Drawing.Point(301, 354);
            this.BtnApplySettings.Name = "BtnApplySettings";
            this.BtnApplySettings.Size = new System.Drawing.Size(93, 29);
            this.BtnApplySettings.TabIndex = 0;
            this.BtnApplySettings.Text = "OK";
            this.BtnApplySettings.UseVisualStyleBackColor = false;
            this.BtnApplySettings.Click += new System.EventHandler(this.BtnApplySettings_Click);
            // 
            // ThemeInfoViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 427);
            this.Controls.Add(this.BorderPanel);
            this.Controls.Add(this.TitleBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ThemeInfoViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ThemeInfoViewer";
            this.Load += new System.EventHandler(this.ThemeInfoViewer_Load);
            this.TitleBar.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ControlButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).EndInit();
            this.BorderPanel.ResumeLayout(false);
            this.ContentPanel.ResumeLayout(false);
            this.ContentPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel TitleBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label TitleText;
        private System.Windows.Forms.Panel ControlButtonsPanel;
        private System.Windows.Forms.PictureBox CloseBtn;
        private System.Windows.Forms.Panel BorderPanel;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Label Divider1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LblThemeName;
        private System.Windows.Forms.Button BtnApplySettings;
        private System.Windows.Forms.RichTextBox DescBox;
    }
}
