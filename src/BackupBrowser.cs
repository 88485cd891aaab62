using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// Shows the online backup address from the settings in a browser window.
    /// </summary>
    public class BackupBrowser : BorderlessWindow
    {
        private readonly WebBrowser Browser = new WebBrowser { Dock = DockStyle.Fill };

        public string Address { get; } = SettingsWindow.GetUploadURL();

        public BackupBrowser() : base("Cloud Backup", 900, 600)
        {
            TitleText.Text += "  [ " + Address + " ]";
            ContentPanel.Controls.Add(Browser);
            Load += (s, e) => Browser.Navigate(Address);
        }
    }
}
