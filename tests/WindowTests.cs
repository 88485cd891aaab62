/*
 * Tests drive the program's windows end to end: the settings and theme info windows, regex
 * replace, CSV import, local backup and restore, and the online backup browser. Each test clicks
 * handlers and fills named controls, then checks the editor, the grid, the log or the files on
 * disk. Prompts and file pickers are answered by passing Press and Pick to Run next to the action
 * that opens a window. WithSettings and WithTheme wrap tests that change shared settings or theme
 * files, and restore them in finally blocks so later tests start from the shipped state.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DatabaseTools.Tests.Ui;

namespace DatabaseTools.Tests
{
    // The windows that QueryPad opens: settings, find and replace, CSV import, backups.
    public class WindowTests
    {
        // Runs a test that changes the shipped settings, then puts them back.
        private static void WithSettings(Action test)
        {
            // Only top-level files of the settings folder are snapshotted, keyed by full path, so
            // the restore writes back exactly these files.
            var files = Directory.GetFiles(AppData.SettingsPath).ToDictionary(f => f, File.ReadAllBytes);
            // A new dictionary is built so that changes the test makes to the shared indentation
            // table do not also change the snapshot.
            var indent = Indention.SettingsKeyValuePairs.ToDictionary(p => p.Key, p => p.Value);
            try { test(); }
            finally
            {
                // Only keys present before the test are written back; each gets its earlier value
                // again.
                foreach (var pair in indent) Indention.SettingsKeyValuePairs[pair.Key] = pair.Value;
                // This runs in finally, so the settings files are put back even when an assertion
                // in the test fails.
                foreach (var file in files) File.WriteAllBytes(file.Key, file.Value);
            }
        }

        // Runs a test with one more theme file below the themes folder, then removes it.
        private static void WithTheme(string name, string xml, Action test)
        {
            // The name may contain a subfolder: "More/Blue.xml" becomes ThemesPath/More/Blue.xml.
            var path = Path.Combine(AppData.ThemesPath, name);
            // This creates the subfolder for a nested name; only the theme file is deleted
            // afterwards.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, xml);
            try { test(); }
            finally { File.Delete(path); }
        }

        /// <summary>
        /// Blue.xml holds a copy of Light.xml, so a white editor after reopening shows that the
        /// theme chosen from a subfolder was saved.
        /// </summary>
        [Fact]
        public void SettingsApplyIsUsedAfterRestart() => WithSettings(() => WithTheme(Path.Combine("More", "Blue.xml"),
            File.ReadAllText(Path.Combine(AppData.ThemesPath, "Light.xml")), () => Run(() =>
        {
            using (var pad = Pad())
            {
                // Control+F2 opens the settings window; the first checks confirm the shipped
                // values before any change, and Press answers the two prompts that follow Apply.
                Run(() => Key(Editor(pad), Keys.Control | Keys.F2), settings =>
                {
                    var theme = Get<ComboBox>(settings, "InputTheme");
                    Assert.Equal("Dark.xml", theme.SelectedItem);
                    Assert.Equal(")", Get<TextBox>(settings, "InputIndentClose").Text);
                    Assert.Equal("10", Get<TextBox>(settings, "InputFontSize").Text);
                    Assert.Equal("http://localhost/", Get<TextBox>(settings, "InputUploadURL").Text);
                    // A theme kept in a subfolder.
                    theme.SelectedItem = theme.Items.Cast<string>().Single(t => t.EndsWith("Blue.xml"));
                    Get<TextBox>(settings, "InputIndentChar").Text = "[";
                    Get<TextBox>(settings, "InputIndentClose").Text = "]";
                    Get<TextBox>(settings, "InputFontSize").Text = "12";
                    Get<TextBox>(settings, "InputUploadURL").Text = "http://localhost:8123/upload";
                    Click(settings, "BtnApply_Click");
                }, Press("No"), Press("OK"));
            }
            // This is read after the pad is disposed, so the URL must come from saved settings.
            Assert.Equal("http://localhost:8123/upload", SettingsWindow.GetUploadURL());

            // A new pad reads the applied settings, which is what the test's name means by a
            // restart.
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                Assert.Equal(Color.White.ToArgb(), editor.BackColor.ToArgb());
                Assert.Equal(12, (int)editor.Font.Size);
                Type(editor, "x [\ny\n]");
                // "[" is now the indent opener and "]" the closer, so y gets one tab and the
                // closing line none.
                Assert.Equal("x [\n\ty\n]", editor.Text);
            }
        })));

        [Fact]
        public void SettingsRefuseBadValuesAndCloseWithoutChange() => WithSettings(() => Run(() =>
        {
            // This path is built with a backslash, which ties the test to Windows separators.
            var before = File.ReadAllText(AppData.SettingsPath + "\\settings.ide");
            using (var settings = new SettingsWindow())
            {
                settings.Show();
                var status = Get<Label>(settings, "LblStatus");
                // "12.5" fails the whole-number check; "12" then passes, so the next error comes
                // from the two-character closer "))".
                Get<TextBox>(settings, "InputFontSize").Text = "12.5";
                Click(settings, "BtnApply_Click");
                Assert.Contains("whole number", status.Text);
                Get<TextBox>(settings, "InputFontSize").Text = "12";
                Get<TextBox>(settings, "InputIndentClose").Text = "))";
                Click(settings, "BtnApply_Click");
                Assert.Contains("one character", status.Text);
                // After rejected input nothing is applied and the window stays open.
                Assert.False(settings.SettingsApplied);
                Assert.True(settings.Visible);
                settings.Close();
            }
            // Closing without a successful Apply leaves the settings file byte for byte unchanged
            // and the theme still Dark.xml.
            Assert.Equal(before, File.ReadAllText(AppData.SettingsPath + "\\settings.ide"));
            Assert.Equal("Dark.xml", StyleLoader.UseTheme());
        }));

        [Fact]
        public void ThemeInfoShowsChosenThemeNameAndDescription() => WithTheme("Plain.xml", "<theme />", () => Run(() =>
        {
            using (var settings = new SettingsWindow())
            {
                settings.Show();
                // The Theme Info button is found by its text, not by a control name.
                var info = All(settings).OfType<Button>().Single(b => b.Text == "Theme Info");
                Get<ComboBox>(settings, "InputTheme").SelectedItem = "Light.xml";
                Run(() => info.PerformClick(), viewer =>
                {
                    Assert.Equal("Light", Get<Label>(viewer, "LblThemeName").Text);
                    Assert.Equal("A light theme: dark text on a white editor and console.", Get<RichTextBox>(viewer, "DescBox").Text);
                    viewer.Close();
                });

                // A theme without a description.
                Get<ComboBox>(settings, "InputTheme").SelectedItem = "Plain.xml";
                Run(() => info.PerformClick(), viewer =>
                {
                    Assert.Equal("Plain", Get<Label>(viewer, "LblThemeName").Text);
                    // "<theme />" has no description, so the box stays empty, while the name label
                    // still shows "Plain".
                    Assert.Equal(string.Empty, Get<RichTextBox>(viewer, "DescBox").Text);
                    viewer.Close();
                });
            }
        }));

        [Fact]
        public void ReplaceAllRewritesEditorAndReportsBadPattern() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                // Two matches: the group captures "a" and "b", and "FROM t_$1" rewrites them to
                // t_a and t_b.
                editor.Text = "SELECT * FROM a; SELECT * FROM b";
                Key(editor, Keys.Control | Keys.H);
                // Single also checks that Control+H opened exactly one replace window.
                var window = Application.OpenForms.OfType<RegexWindow>().Single();
                Get<TextBox>(window, "InputPattern").Text = @"FROM (\w)";
                Get<TextBox>(window, "InputReplacement").Text = "FROM t_$1";
                Click(window, "BtnReplaceAll_Click");
                window.Close();
                Assert.Equal("SELECT * FROM t_a; SELECT * FROM t_b", editor.Text);

                Click(pad, "BtnReplaceAll_Click");
                window = Application.OpenForms.OfType<RegexWindow>().Single();
                // "(" is an unclosed group, so it is not a valid pattern: an error is logged, the
                // status label reports it and the editor text stays the same.
                Get<TextBox>(window, "InputPattern").Text = "(";
                Click(window, "BtnReplaceAll_Click");
                Assert.Equal(Log.Kind.Error, Log.LogHistory.Last().Key);
                Assert.Equal("Invalid pattern.", Get<Label>(window, "LblStatus").Text);
                window.Close();
                Assert.Equal("SELECT * FROM t_a; SELECT * FROM t_b", editor.Text);
            }
        });

        [Fact]
        public void ImportCsvCreatesTableAndPreviewsIt()
        {
            var db = TempPath("empty.db");
            // A zero-byte file serves as the empty database the pad connects to.
            File.WriteAllBytes(db, new byte[0]);
            var csv = TempPath("people.csv");
            // A header line plus three data rows, so the grid is expected to show 3 rows.
            File.WriteAllText(csv, "id,name\n1,Ann\n2,Bob\n3,Cy\n");
            Run(() =>
            {
                using (var pad = Connected(db))
                {
                    Run(() => Click(pad, "BtnImportCSV_Click"), importer =>
                    {
                        var status = Get<Label>(importer, "LblStatus");
                        // The checks come in order: with no file chosen the importer asks for one,
                        // then, once Pick supplies the CSV, it asks for a table name.
                        Click(importer, "BtnImport_Click");
                        Assert.Equal("Please choose a CSV file.", status.Text);
                        Click(importer, "BtnSource_Click");
                        Click(importer, "BtnImport_Click");
                        Assert.Equal("Please enter a table name.", status.Text);
                        Assert.True(importer.Visible);
                        Get<TextBox>(importer, "InputTableName").Text = "people";
                        Click(importer, "BtnImport_Click");
                    }, Pick(csv));
                    Assert.Equal("people", Get<ListView>(pad, "TablesListView").Items[0].Text);
                    Assert.Equal(3, Get<DataGridView>(pad, "GridViewMain").Rows.Count);
                }
            });
        }

        [Fact]
        public void LocalBackupCopiesDatabaseAndRestoreBringsRowBack()
        {
            var db = Database();
            // Only the folder part of the temporary path is used as the backup destination.
            var folder = Path.GetDirectoryName(TempPath("backup"));
            var copy = Path.Combine(folder, "test.sqlite3");
            Run(() =>
            {
                using (var pad = Connected(db))
                {
                    Run(() => Click(pad, "BtnLocalBackup_Click"), backup =>
                    {
                        // With no destination path the backup fails and the log says so.
                        Click(backup, "BtnBackup_Click");
                        Assert.StartsWith("Backup Failed!", LastLog);
                        Get<TextBox>(backup, "InputDestPath").Text = folder;
                        Click(backup, "BtnBackup_Click");
                    });
                    // The copy must equal the database byte for byte.
                    Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(copy));

                    Editor(pad).Text = "DELETE FROM people WHERE id = 1";
                    Click(pad, "BtnRun_Click");
                    // Deleting id 1 leaves 2 of the 3 rows.
                    Assert.Equal(2, Count(db, "people"));

                    // The restore source is picked from the copy, then Yes confirms the restore
                    // and OK dismisses the result message.
                    Run(() => Click(pad, "BtnRestoreDB_Click"), restore =>
                    {
                        Click(restore, "BtnBackupSource_Click");
                        Click(restore, "BtnFinish_Click");
                    }, Pick(copy), Press("Yes"), Press("OK"));
                }
            });
            // After the pad closes, the restored file has all 3 rows again.
            Assert.Equal(3, Count(db, "people"));
        }

        [Fact]
        public void CloudBackupOpensOneWindowAtATime() => Run(() =>
        {
            using (var pad = Pad())
            {
                Click(pad, "BtnOnlineBackup_Click");
                // A second click while the browser is open must not open another one.
                Click(pad, "BtnOnlineBackup_Click");
                var window = Application.OpenForms.OfType<BackupBrowser>().Single();
                // The browser opens at the upload URL from the settings.
                Assert.Equal(SettingsWindow.GetUploadURL(), window.Address);
                window.Close();
                Click(pad, "BtnOnlineBackup_Click");
                window = Application.OpenForms.OfType<BackupBrowser>().Single();
                window.Close();
            }
        });
    }
}
