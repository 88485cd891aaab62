/*
 * Borderless dialog that shows one theme's file name and the text of its desc element. The caller
 * sets ThemeName, a path relative to AppData.ThemesPath like those GetThemeFiles returns, before
 * showing the form, because the Load handler reads that file. The OK button and the close icon
 * both just close the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;

namespace DatabaseTools
{
    public partial class ThemeInfoViewer : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        [DllImportAttribute("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd,
            int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();

        // Public //
        public string ThemeName { get; set; }

        public ThemeInfoViewer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releasing the mouse capture and sending WM_NCLBUTTONDOWN with HT_CAPTION makes Windows
        /// treat the press as one on a caption, so it runs its own window-move loop and the custom
        /// title bar drags the form.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void CloseBtn_MouseEnter(object sender, EventArgs e)
        {
            CloseBtn.Image = DatabaseTools.Properties.Resources.close_wnd_hl;
        }

        private void CloseBtn_MouseLeave(object sender, EventArgs e)
        {
            CloseBtn.Image = DatabaseTools.Properties.Resources.close_wnd;
        }

        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ThemeInfoViewer_Load(object sender, EventArgs e)
        {
            // Only the bare file name is shown, so dark\night.xml is displayed as night.
            LblThemeName.Text = Path.GetFileNameWithoutExtension(AppData.ThemesPath + "\\" + ThemeName);
  
            ReadThemeDesc();
        }

        private void BtnApplySettings_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ReadThemeDesc()
        {
            string readDesc = string.Empty;
            XmlDocument themeDoc = new XmlDocument();
            themeDoc.Load(AppData.ThemesPath + "\\" + ThemeName);

            var nodes = themeDoc.SelectNodes("/theme");

            // A theme without a <desc> element shows an empty description.
            foreach (XmlNode n in nodes)
            {
                 readDesc = n["desc"]?.InnerText ?? string.Empty;
            }

            // Trim drops surrounding whitespace, and tabs are then removed throughout, such as
            // indentation inside the XML element.
            DescBox.Text = readDesc.Trim().Replace("\t", string.Empty);
        }
    }

}
