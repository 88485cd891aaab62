using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// RestoreBackup's counterpart: copies the open database file into a chosen folder under its
    /// own name.
    /// </summary>
    public class LocalBackup : BorderlessWindow
    {
        private readonly TextBox InputSource;
        private readonly TextBox InputDestPath;

        /// <summary>
        /// Must be set before the window is shown; Load copies it into the read-only box.
        /// </summary>
        public string DBSource { get; set; }

        public LocalBackup() : base("Local Backup", 415, 250)
        {
            Icon = (Icon)new ComponentResourceManager(typeof(LocalBackup)).GetObject("$this.Icon");
            AddLabel("Database", 10, 17);
            InputSource = AddTextBox(13, 36, 388, true);
            AddLabel("Destination Folder", 10, 73);
            InputDestPath = AddTextBox(13, 93, 356);
            AddFolderButton(377, 92, BtnDestination_Click);
            AddButton("Cancel", 209, 177, (s, e) => Close());
            AddButton("Backup", 308, 177, BtnBackup_Click);
            Load += (s, e) => InputSource.Text = DBSource;
        }

        private void BtnDestination_Click(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    InputDestPath.Text = dialog.SelectedPath;
            }
        }

        private void BtnBackup_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(InputDestPath.Text))
            {
                Log.Err("Backup Failed!\n\nReason: no destination folder was chosen.");
                return;
            }

            try
            {
                Log.Action("Creating a local backup ...");
                // The copy keeps the database's file name and overwrites a file of that name, e.g.
                // C:\data\shop.db into D:\bak gives D:\bak\shop.db.
                File.Copy(DBSource, Path.Combine(InputDestPath.Text, Path.GetFileName(DBSource)), true);
                Log.Inf("Backup Successful!");
                // The window closes only on success, so after a failure the user can pick another
                // folder.
                Close();
            }
            catch (Exception ex)
            {
                Log.Err("Backup Failed!\n\nReason: " + ex.Message);
            }
        }
    }
}
