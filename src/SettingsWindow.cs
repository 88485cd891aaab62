using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// Edits the theme, the indentation, the editor font and the online backup address. The font
    /// and the address are kept in settings.ide, in indention.ide's "key,&lt;tab&gt;value" lines.
    /// SettingsApplied is true once the user has applied changes.
    /// </summary>
    public class SettingsWindow : BorderlessWindow
    {
        private static string SettingsFile => AppData.SettingsPath + "\\settings.ide";

        private readonly ComboBox InputTheme;
        private readonly CheckBox InputAllowIndent;
        private readonly TextBox InputIndentChar;
        private readonly TextBox InputIndentClose;
        private readonly TextBox InputFontFamily;
        private readonly TextBox InputFontSize;
        private readonly TextBox InputUploadURL;
        private readonly CheckBox InputOpenInBrowser;
        private readonly Label LblStatus;

        public bool SettingsApplied { get; private set; }

        public SettingsWindow() : base("Settings", 415, 400)
        {
            AddLabel("Theme", 10, 17);
            InputTheme = new ComboBox
            {
                DropDownStyle = ComboBoxStyle.DropDownList, Font = LabelFont, Location = new Point(13, 36), Width = 287
            };
            InputTheme.Items.AddRange(StyleLoader.GetThemeFiles().ToArray<object>());
            InputTheme.SelectedItem = StyleLoader.UseTheme();
            ContentPanel.Controls.Add(InputTheme);
            // Shows the theme picked in the box, which is not saved until Apply.
            AddButton("Theme Info", 308, 34, (s, e) => new ThemeInfoViewer { ThemeName = (string)InputTheme.SelectedItem }.ShowDialog());

            AddLabel("Indentation", 10, 78);
            InputAllowIndent = AddCheckBox("Auto-indent", 13, 98);
            InputAllowIndent.Checked = Convert.ToBoolean(Indention.SettingsKeyValuePairs["allow_indent"]);
            AddLabel("Opening char", 130, 101, Color.DarkGray);
            InputIndentChar = AddTextBox(240, 98, 26);
            InputIndentChar.Text = Indention.SettingsKeyValuePairs["indent_char"];
            AddLabel("Closing char", 285, 101, Color.DarkGray);
            InputIndentClose = AddTextBox(375, 98, 26);
            InputIndentClose.Text = Indention.SettingsKeyValuePairs["indent_close"];

            AddLabel("Editor Font", 10, 140);
            InputFontFamily = AddTextBox(13, 160, 287);
            InputFontFamily.Text = GetFontFamily();
            AddLabel("Size", 308, 140, Color.DarkGray);
            InputFontSize = AddTextBox(308, 160, 93);
            InputFontSize.Text = GetSetting("font_size");

            AddLabel("Online Backup Address", 10, 202);
            InputUploadURL = AddTextBox(13, 222, 388);
            InputUploadURL.Text = GetUploadURL();
            InputOpenInBrowser = AddCheckBox("Open in the default browser", 13, 252);
            InputOpenInBrowser.Checked = OpenInBrowser();

            LblStatus = AddLabel(string.Empty, 10, 300, Color.FromArgb(254, 214, 136));
            AddButton("Cancel", 209, 327, (s, e) => Close());
            AddButton("Apply", 308, 327, BtnApply_Click);
        }

        /// <summary>
        /// Convert.ToBoolean takes "True" or "False" in any case, as Apply writes them; any other
        /// text throws FormatException.
        /// </summary>
        public static bool OpenInBrowser() => Convert.ToBoolean(GetSetting("open_in_browser"));
        public static string GetUploadURL() => GetSetting("upload_url");
        public static string GetFontFamily() => GetSetting("font_family");
        /// <summary>
        /// Throws on text that is not a whole number; Apply only ever writes a positive one.
        /// </summary>
        public static int GetFontSize() => Convert.ToInt32(GetSetting("font_size"));

        /// <summary>
        /// Reads the file on every call; a missing file throws from ReadAllLines and a missing key
        /// from First.
        /// </summary>
        private static string GetSetting(string key)
        {
            // The value runs from the first comma to the end of the line, so an address keeps its commas.
            var line = File.ReadAllLines(SettingsFile).First(l => l.Split(',')[0].Trim() == key);
            // For "font_size,<tab>12" this gives "12"; Trim drops the tab.
            return line.Substring(line.IndexOf(',') + 1).Trim();
        }

        private void BtnApply_Click(object sender, EventArgs e)
        {
            // Both checks run before anything is saved, so a refused form changes no setting.
            if (!int.TryParse(InputFontSize.Text, out var size) || size <= 0)
            {
                LblStatus.Text = "The font size must be a whole number above 0.";
                return;
            }
            if (InputIndentClose.Text.Length != 1)
            {
                LblStatus.Text = "The closing char must be exactly one character.";
                return;
            }

            StyleLoader.SaveTheme((string)InputTheme.SelectedItem);
            Indention.SetIndentSettings(InputAllowIndent.Checked.ToString(), InputIndentChar.Text, InputIndentClose.Text);
            // Rewrites the whole file with these four keys only; any other line in settings.ide is
            // lost.
            File.WriteAllLines(SettingsFile, new[]
            {
                "font_family,\t" + InputFontFamily.Text.Trim(),
                "font_size,\t" + size,
                "upload_url,\t" + InputUploadURL.Text.Trim(),
                "open_in_browser,\t" + InputOpenInBrowser.Checked
            });
            // Set only after every save has run, so callers reapply settings only after a full
            // Apply.
            SettingsApplied = true;
            Close();
        }
    }
}
