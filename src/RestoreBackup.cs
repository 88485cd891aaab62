/*
 * A borderless dialog that restores a database by copying a chosen backup file over a destination
 * path. The destination box is filled from Destination when the form loads, so callers set that
 * property before showing the form. The source comes from a file picker. The destination can be
 * typed, or built from a folder picker plus the source's file name. Restore asks for confirmation,
 * overwrites the file, logs the outcome and then closes the form. Dragging the custom title bar
 * moves the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DatabaseTools
{
    public class RestoreBackup : Form
    {
        public string Destination { get; set; }

        /// <summary>
        /// With HT_CAPTION, this message makes Windows treat a left press as a click on the
        /// caption, which starts its own window-drag loop; the form has no real caption because
        /// FormBorderStyle is None.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        private IContainer components;
        private Panel TitleBar;
        private Panel panel2;
        private Label TitleText;
        private Panel ControlButtonsPanel;
        private PictureBox CloseBtn;
        private Panel BorderPanel;
        private Panel ContentPanel;
        private PictureBox BtnBackupSource;
        private TextBox InputSource;
        private TextBox InputDestPath;
        private Label label2;
        private Label label1;
        private Button BtnCancel;
        private Button BtnFinish;
        private Label label3;
        private PictureBox BtnDestination;

        //Note for designer: Label 1 is "Backup Source", Label 2 is "Destination"

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        public RestoreBackup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, after the caller could set Destination; a null Destination leaves the box
        /// empty.
        /// </summary>
        private void RestoreBackup_Load(object sender, EventArgs e)
        {
            InputDestPath.Text = Destination;
        }


        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The title bar panel holds mouse capture after the press, so it must be released
                // before the faked caption click can start the drag.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void CloseBtn_MouseEnter(object sender, EventArgs e)
        {
            CloseBtn.Image = Properties.Resources.close_wnd_hl;
        }

        private void CloseBtn_MouseLeave(object sender, EventArgs e)
        {
            CloseBtn.Image = Properties.Resources.close_wnd;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtnBackupSource_Click(object sender, EventArgs e)
        {
            // Filter entries come in label|pattern pairs, so this gives three file types, and the
            // first is selected by default.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Title = "Open file for restore",
                Filter = "SQLite 3 Database (*.sqlite3)|*.sqlite3|SQLite 2 Database (*.sqlite)|*.sqlite|" +
                "SQLite Database (*.db)|*.db"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                InputSource.Text = openFileDialog.FileName;
            }
        }

        private void BtnFinish_Click(object sender, EventArgs e)
        {
            try
            {
                // variables
                string source = InputSource.Text;
                // The destination is used as typed; if it names a folder rather than a file,
                // File.Copy throws and the catch reports failure.
                string destination = InputDestPath.Text;

                // call message to overwrite files
                if (MessageBox.Show("Performing a restore will overwrite old files!\nContinue?", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    Log.Action("Restoring from a backup ...");

                    // Passing true replaces an existing destination file; a locked file, a missing
                    // source or an empty path throws here, before the success log.
                    System.IO.File.Copy(source, destination, true);

                    Log.Inf("Restore Successful!");

                    MessageBox.Show("Restore Successful!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Restore Failed! Please see the console for more information.", "Restore Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Log.Err("Restore Failed!\n\nReason: " + ex.Message);
            }
            finally
            {
                // Runs after Yes, No and failure alike, so declining the confirmation also closes
                // the dialog.
                Close();
            }
        }

        private void BtnDestination_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            // if directory selected
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // For example, folder C:\Data and source D:\b\app.sqlite3 give
                // C:\Data\app.sqlite3; choosing a folder before any source leaves only the folder
                // and a trailing backslash.
                InputDestPath.Text = folderBrowserDialog.SelectedPath + "\\" + System.IO.Path.GetFileName(InputSource.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the nested panels are filled, so docking is computed once on
        /// resume; BorderPanel fills the area below TitleBar's 32-pixel strip.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RestoreBackup));
            TitleBar = new Panel();
            panel2 = new Panel();
            TitleText = new Label();
            ControlButtonsPanel = new Panel();
            CloseBtn = new PictureBox();
            BorderPanel = new Panel();
            ContentPanel = new Panel();
            BtnDestination = new PictureBox();
            label3 = new Label();
            BtnBackupSource = new PictureBox();
            InputSource = new TextBox();
            InputDestPath = new TextBox();
            label2 = new Label();
            label1 = new Label();
            BtnCancel = new Button();
            BtnFinish = new Button();
            TitleBar.SuspendLayout();
            panel2.SuspendLayout();
            ControlButtonsPanel.SuspendLayout();
            ((ISupportInitialize)CloseBtn).BeginInit();
            BorderPanel.SuspendLayout();
            ContentPanel.SuspendLayout();
            ((ISupportInitialize)BtnDestination).BeginInit();
            ((ISupportInitialize)BtnBackupSource).BeginInit();
            SuspendLayout();
            // 
            // TitleBar
            // 
            TitleBar.BackColor = Color.FromArgb(44, 44, 44);
            TitleBar.Controls.Add(panel2);
            TitleBar.Controls.Add(ControlButtonsPanel);
            TitleBar.Dock = DockStyle.Top;
            TitleBar.Location = new Point(0, 0);
            TitleBar.Name = "TitleBar";
            TitleBar.Size = new Size(415, 32);
            TitleBar.TabIndex = 9;
            TitleBar.MouseDown += new MouseEventHandler(TitleBar_MouseDown);
            // 
            // panel2
            // 
            panel2.Controls.Add(TitleText);
            panel2.Dock = DockStyle.Left;
            panel2.Location = new Point(0, 0);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(6, 0, 0, 0);
            panel2.Size = new Size(167, 32);
            panel2.TabIndex = 3;
            // 
            // TitleText
            // 
            TitleText.Dock = DockStyle.Fill;
            TitleText.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            TitleText.ForeColor = Color.White;
            TitleText.Location = new Point(6, 0);
            TitleText.Name = "TitleText";
            TitleText.Padding = new Padding(2, 7, 0, 0);
            TitleText.Size = new Size(161, 32);
            TitleText.TabIndex = 1;
            TitleText.Text = "Restore From A Backup";
            // 
            // ControlButtonsPanel
            // 
            ControlButtonsPanel.Controls.Add(CloseBtn);
            ControlButtonsPanel.Dock = DockStyle.Right;
            ControlButtonsPanel.Location = new Point(377, 0);
            ControlButtonsPanel.Name = "ControlButtonsPanel";
            ControlButtonsPanel.Size = new Size(38, 32);
            ControlButtonsPanel.TabIndex = 2;
            // 
            // CloseBtn
            // 
            CloseBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            CloseBtn.Image = Properties.Resources.close_wnd;
            CloseBtn.Location = new Point(8, 4);
            CloseBtn.Name = "CloseBtn";
            CloseBtn.Size = new Size(24, 24);
            CloseBtn.SizeMode = PictureBoxSizeMode.StretchImage;
            CloseBtn.TabIndex = 0;
            CloseBtn.TabStop = false;
            CloseBtn.Click += new EventHandler(CloseBtn_Click);
            CloseBtn.MouseEnter += new EventHandler(CloseBtn_MouseEnter);
            CloseBtn.MouseLeave += new EventHandler(CloseBtn_MouseLeave);
            // 
            // BorderPanel
            // 
            BorderPanel.BackColor = Color.FromArgb(44, 44, 44);
            BorderPanel.Controls.Add(ContentPanel);
            BorderPanel.Dock = DockStyle.Fill;
            BorderPanel.Location = new Point(0, 32);
            BorderPanel.Name = "BorderPanel";
            BorderPanel.Padding = new Padding(2, 0, 2, 2);
            BorderPanel.Size = new Size(415, 248);
            BorderPanel.TabIndex = 10;
            // 
            // ContentPanel
            // 
            ContentPanel.BackColor = Color.FromArgb(62, 62, 62);
            ContentPanel.Controls.Add(BtnDestination);
            ContentPanel.Controls.Add(label3);
            ContentPanel.Controls.Add(BtnBackupSource);
            ContentPanel.Controls.Add(InputSource);
            ContentPanel.Controls.Add(InputDestPath);
            ContentPanel.Controls.Add(label2);
            ContentPanel.Controls.Add(label1);
            ContentPanel.Controls.Add(BtnCancel);
            ContentPanel.Controls.Add(BtnFinish);
            ContentPanel.Dock = DockStyle.Fill;
            ContentPanel.Location = new Point(2, 0);
            ContentPanel.Name = "ContentPanel";
            ContentPanel.Size = new Size(411, 246);
            ContentPanel.TabIndex = 0;
            // 
            // BtnDestination
            // 
            BtnDestination.Image = Properties.Resources.folder;
            BtnDestination.Location = new Point(377, 92);
            BtnDestination.Name = "BtnDestination";
            BtnDestination.Size = new Size(24, 24);
            BtnDestination.SizeMode = PictureBoxSizeMode.Zoom;
            BtnDestination.TabIndex = 12;
            BtnDestination.TabStop = false;
            BtnDestination.Click += new EventHandler(BtnDestination_Click);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.DarkGray;
            label3.Location = new Point(10, 130);
            label3.Name = "label3";
            label3.Size = new Size(287, 15);
            label3.TabIndex = 11;
            label3.Text = "Please close all processes that are using the database.";
            // 
            // BtnBackupSource
            // 
            BtnBackupSource.Image = Properties.Resources.folder;
            BtnBackupSource.Location = new Point(377, 35);
            BtnBackupSource.Name = "BtnBackupSource";
            BtnBackupSource.Size = new Size(24, 24);
            BtnBackupSource.SizeMode = PictureBoxSizeMode.Zoom;
            BtnBackupSource.TabIndex = 10;
            BtnBackupSource.TabStop = false;
            BtnBackupSource.Click += new EventHandler(BtnBackupSource_Click);
            // 
            // InputSource
            // 
            InputSource.BackColor = Color.FromArgb(35, 35, 35);
            InputSource.BorderStyle = BorderStyle.FixedSingle;
            InputSource.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            InputSource.ForeColor = Color.FromArgb(248, 176, 104);
            InputSource.Location = new Point(13, 36);
            InputSource.Name = "InputSource";
            InputSource.ReadOnly = true;
            InputSource.Size = new Size(356, 23);
            InputSource.TabIndex = 8;
            // 
            // InputDestPath
            // 
            InputDestPath.BackColor = Color.FromArgb(35, 35, 35);
            InputDestPath.BorderStyle = BorderStyle.FixedSingle;
            InputDestPath.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            InputDestPath.ForeColor = Color.FromArgb(248, 176, 104);
            InputDestPath.Location = new Point(13, 93);
            InputDestPath.Name = "InputDestPath";
            InputDestPath.Size = new Size(356, 23);
            InputDestPath.TabIndex = 7;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.White;
            label2.Location = new Point(10, 73);
            label2.Name = "label2";
            label2.Size = new Size(68, 15);
            label2.TabIndex = 6;
            label2.Text = "Destination";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.ForeColor = Color.White;
            label1.Location = new Point(10, 17);
            label1.Name = "label1";
            label1.Size = new Size(86, 15);
            label1.TabIndex = 2;
            label1.Text = "Backup Source";
            // 
            // BtnCancel
            // 
            BtnCancel.BackColor = Color.FromArgb(56, 135, 214);
            BtnCancel.FlatAppearance.BorderSize = 0;
            BtnCancel.FlatAppearance.MouseDownBackColor = Color.FromArgb(36, 125, 175);
            BtnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(75, 156, 214);
            BtnCancel.FlatStyle = FlatStyle.Flat;
            BtnCancel.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtnCancel.ForeColor = Color.White;
            BtnCancel.Location = new Point(209, 207);
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Size = new Size(93, 29);
            BtnCancel.TabIndex = 1;
            BtnCancel.Text = "Cancel";
            BtnCancel.UseVisualStyleBackColor = false;
            BtnCancel.Click += new EventHandler(BtnCancel_Click);
            // 
            // BtnFinish
            // 
            BtnFinish.BackColor = Color.FromArgb(56, 135, 214);
            BtnFinish.FlatAppearance.BorderSize = 0;
            BtnFinish.FlatAppearance.MouseDownBackColor = Color.FromArgb(36, 125, 175);
            BtnFinish.FlatAppearance.MouseOverBackColor = Color.FromArgb(75, 156, 214);
            BtnFinish.FlatStyle = FlatStyle.Flat;
            BtnFinish.Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            BtnFinish.ForeColor = Color.White;
            BtnFinish.Location = new Point(308, 207);
            BtnFinish.Name = "BtnFinish";
            BtnFinish.Size = new Size(93, 29);
            BtnFinish.TabIndex = 0;
            BtnFinish.Text = "Restore";
            BtnFinish.UseVisualStyleBackColor = false;
            BtnFinish.Click += new EventHandler(BtnFinish_Click);
            // 
            // RestoreBackup
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(415, 280);
            Controls.Add(BorderPanel);
            Controls.Add(TitleBar);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "RestoreBackup";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "RestoreBackup";
            Load += new EventHandler(RestoreBackup_Load);
            TitleBar.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ControlButtonsPanel.ResumeLayout(false);
            ((ISupportInitialize)CloseBtn).EndInit();
            BorderPanel.ResumeLayout(false);
            ContentPanel.ResumeLayout(false);
            ContentPanel.PerformLayout();
            ((ISupportInitialize)BtnDestination).EndInit();
            ((ISupportInitialize)BtnBackupSource).EndInit();
            ResumeLayout(false);
        }
    }
}
