/*
 * Drives a shown QueryPad's ScintillaPad editor through the Ui helpers, with each test wrapped in
 * Run so it executes on the shared UI thread. Keys go through OnKeyDown and typed characters
 * through OnKeyPress. Buttons are reached by calling their private click handlers by name. The
 * autocomplete menu is read back as whichever ListBox is visible after a short wait. Each pad is
 * disposed at the end of its using block, so its window does not stay open into the next test.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AutocompleteMenuNS;
using ScintillaNET;
using Xunit;
using static DatabaseTools.Tests.Ui;

namespace DatabaseTools.Tests
{
    // The editor stand-in, auto-indent, autocomplete and the caps button, as QueryPad joins them.
    public class EditorTests
    {
        [Fact]
        public void EditButtonsUndoRedoCutCopyPasteSelectAll() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                Type(editor, "ab\ncd");
                Click(pad, "BtnSelectAll_Click");
                // Type sends '\n' as an Enter key, so "ab\ncd" is five characters and select all
                // covers every one of them.
                Assert.Equal(5, editor.SelectionEnd - editor.SelectionStart);
                Click(pad, "BtnComment_Click");
                // With the whole text selected, the comment button wraps the selection in block
                // comment marks instead of commenting each line.
                Assert.Equal("/*ab\ncd*/", editor.Text);
                Click(pad, "BtnUndo_Click");
                Assert.Equal("ab\ncd", editor.Text);
                Click(pad, "BtnRedo_Click");
                Assert.Equal("/*ab\ncd*/", editor.Text);
                // The first undo removes the comment. The second takes back only the last typed
                // character, so typed text is undone one keystroke at a time.
                Key(editor, Keys.Control | Keys.Z);
                Key(editor, Keys.Control | Keys.Z);
                Assert.Equal("ab\nc", editor.Text);
                // Ctrl+Y redoes just that one character.
                Key(editor, Keys.Control | Keys.Y);
                Assert.Equal("ab\ncd", editor.Text);

                editor.Select(0, 2);
                Click(pad, "BtnCopy_Click");
                // Position 5 is the end of the five-character text, so the copied "ab" is appended
                // there.
                editor.GotoPosition(5);
                Click(pad, "BtnPaste_Click");
                Assert.Equal("ab\ncdab", editor.Text);
                editor.Select(0, 1);
                Click(pad, "BtnCut_Click");
                Assert.Equal("b\ncdab", editor.Text);
                // Two undos take back the cut and then the paste, leaving the text as it was
                // before the clipboard steps.
                Click(pad, "BtnUndo_Click");
                Click(pad, "BtnUndo_Click");
                Assert.Equal("ab\ncd", editor.Text);
            }
        });

        [Fact]
        public void CommentKeysAndUncomment() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                editor.Text = "SELECT 1;\nSELECT 2;";
                editor.Select(0, 9);
                // Ctrl+B block-comments the nine-character selection, which is exactly the first
                // statement; the second line is untouched.
                Key(editor, Keys.Control | Keys.B);
                Assert.Equal("/*SELECT 1;*/\nSELECT 2;", editor.Text);
                editor.SelectAll();
                // Ctrl+U on a selection that spans a block comment removes its marks.
                Key(editor, Keys.Control | Keys.U);
                Assert.Equal("SELECT 1;\nSELECT 2;", editor.Text);

                // The second line starts at 10, after "SELECT 1;\n", so 12 lies inside it. With no
                // selection, Ctrl+K comments the caret's whole line with a leading double dash.
                editor.GotoPosition(12);
                Key(editor, Keys.Control | Keys.K);
                Assert.Equal("SELECT 1;\n--SELECT 2;", editor.Text);
                // With only a caret, Ctrl+U removes a line comment as well as a block one.
                Key(editor, Keys.Control | Keys.U);
                Assert.Equal("SELECT 1;\nSELECT 2;", editor.Text);
            }
        });

        [Fact]
        public void AutoIndentKeepsAddsAndRemovesLevels() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                // After the open parenthesis the next line gains one tab, and typing ')' on a
                // fresh line drops it back to no indent.
                Type(editor, "SELECT (\n1\n)");
                Assert.Equal("SELECT (\n\t1\n)", editor.Text);
                Type(editor, "\n");
                // Tab adds a level by hand, and the following Enter keeps that level for y.
                Key(editor, Keys.Tab);
                Type(editor, "x\ny");
                Assert.Equal("SELECT (\n\t1\n)\n\tx\n\ty", editor.Text);
            }
        });

        [Fact]
        public void EditorUsesThemeAndFontSettings() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                Assert.Equal(ColorTranslator.FromHtml("#DCDCDC").ToArgb(), editor.ForeColor.ToArgb());
                // Font.Size is a float, so it is cut to a whole number before comparing with the
                // setting.
                Assert.Equal(SettingsWindow.GetFontSize(), (int)editor.Font.Size);
                // The family is checked on the SQL keyword style.
                Assert.Equal(SettingsWindow.GetFontFamily(), editor.Styles[Style.Sql.Word].Font);
            }
        });

        // Types a word and waits for the menu; returns the words it offers.
        private static string[] Offered(QueryPad pad, string typed)
        {
            Type(Editor(pad), typed);
            // The wait gives the message loop time to open the menu before the ListBox is looked
            // up.
            Wait(400);
            // At most one visible ListBox is expected; none means no menu, and the method returns
            // an empty array.
            var list = All(pad).OfType<ListBox>().SingleOrDefault(l => l.Visible);
            return list?.Items.Cast<AutocompleteItem>().Select(i => i.Text).ToArray() ?? new string[0];
        }

        [Fact]
        public void AutocompleteOffersMatchingWordsAndEnterInsertsChoice() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                Assert.Contains("select", Offered(pad, "sel"));
                // Enter while the menu is open inserts the chosen word in place of the typed
                // "sel".
                Key(editor, Keys.Enter);
                Assert.Equal("select", editor.Text);

                Type(editor, " ");
                var offered = Offered(pad, "CRE");
                // Upper-case input still matches, and with caps off every offered word is lower
                // case.
                Assert.All(offered, w => Assert.StartsWith("cre", w));
                Assert.Contains("create", offered);
                Key(editor, Keys.Escape);
                // After Escape closes the menu, neither an empty word nor a prefix with no match
                // may open it again.
                Assert.Empty(Offered(pad, ""));
                Assert.Empty(Offered(pad, "zzq"));
            }
        });

        [Fact]
        public void CapsButtonTogglesAndSwitchesWordCase() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                // The caps button flips a mode and logs its new state; while it is on, the same
                // lower-case prefix offers upper-case words.
                Click(pad, "BtnSqlCaps_Click");
                Assert.Equal("Caps Lock ON", LastLog);
                Assert.Contains("SELECT", Offered(pad, "sel"));
                Key(editor, Keys.Escape);

                Click(pad, "BtnSqlCaps_Click");
                Assert.Equal("Caps Lock Off", LastLog);
                // The text is cleared so "SEL" starts a fresh word rather than extending the
                // earlier one.
                editor.Text = string.Empty;
                Assert.Contains("select", Offered(pad, "SEL"));
            }
        });

        [Fact]
        public void TitleBarsPressWithoutError() => Run(() =>
        {
            // A left press at (5,5) in client coordinates, shared by all four forms.
            var press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            using (var pad = Pad())
            using (var restore = new RestoreBackup())
            using (var viewer = new ThemeInfoViewer())
            using (var settings = new SettingsWindow())
            {
                // Each form has its own private TitleBar_MouseDown; the test passes if none of
                // them throws.
                foreach (Form form in new Form[] { pad, restore, viewer, settings })
                    Call(form, "TitleBar_MouseDown", form, press);
            }
        });
    }
}
