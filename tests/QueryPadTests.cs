/*
 * Exercises QueryPad on a live window, with each test inside Ui.Run. Any file dialog or message
 * box that opens is answered in turn by Pick or Press, and an unanswered or missing dialog fails
 * the test. The tests cover connecting through the Connect label, running SQL with F5 or the run
 * button, and deleting grid rows. They also cover saving and opening query files, filtering and
 * saving the console, exporting CSV, and disconnecting. The rest check the tooltip, the title bar
 * drag and the title bar buttons. Databases are new files in temporary folders, so tests share no
 * data.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using static DatabaseTools.Tests.Ui;

namespace DatabaseTools.Tests
{
    // The main window's jobs, through QueryPad as Program starts it.
    public class QueryPadTests
    {
        // The test display's own pointer, pressed and moved as a user's hand would.
        [DllImport("libX11.so.6")]
        private static extern IntPtr XOpenDisplay(IntPtr name);
        /// <summary>
        /// XFlush pushes the queued fake events to the display server.
        /// </summary>
        [DllImport("libX11.so.6")]
        private static extern int XFlush(IntPtr display);
        /// <summary>
        /// A screen of -1 means the current screen.
        /// </summary>
        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeMotionEvent(IntPtr display, int screen, int x, int y, ulong delay);
        /// <summary>
        /// Button 1 is the left button; press is true for down and false for up.
        /// </summary>
        [DllImport("libXtst.so.6")]
        private static extern int XTestFakeButtonEvent(IntPtr display, uint button, bool press, ulong delay);

        [Fact]
        public void StartShowsThemeSnippetsAndConsole() => Run(() =>
        {
            using (var pad = Pad())
            {
                Assert.Equal(ColorTranslator.FromHtml("#1E1E1E").ToArgb(), Editor(pad).BackColor.ToArgb());
                Assert.Equal(ColorTranslator.FromHtml("#2A2A2C").ToArgb(), Get<RichTextBox>(pad, "LogBox").BackColor.ToArgb());
                // The keyword list is filled at start, so "select" is already there with its
                // image.
                Assert.Contains(Get<Intellisense>(pad, "CodeAutoComplete").Snippets, s => s.Text == "select" && s.ImageIndex == 2);
                // A message logged after start must reach the console box, which shows the pad is
                // attached to Log.
                Log.Inf("console check");
                Assert.Contains("console check", Get<RichTextBox>(pad, "LogBox").Text);
            }
        });

        [Fact]
        public void ConnectListsTablesAndRunsQueries() => Run(() =>
        {
            using (var pad = Pad())
            {
                var editor = Editor(pad);
                // F5 with no connection logs a warning instead of running the query.
                Key(editor, Keys.F5);
                Assert.Equal(Log.Kind.Warn, Log.LogHistory.Last().Key);

                // The Connect label opens a file dialog, and Pick answers it with the new database
                // path.
                Run(() => Click(pad, "LblConnectToDb_Click"), Pick(Database()));
                // One table, people, so the count reads 1.
                Assert.Equal("Tables (1)", Get<Label>(pad, "LblDbStat").Text);
                Assert.Equal("test.sqlite3", Get<Label>(pad, "LblConnectToDb").Text);

                // Both statements run. The CREATE takes effect, so the table count becomes 2, and
                // the grid shows the SELECT's two rows with id above 1.
                editor.Text = "CREATE TABLE extra(x); SELECT * FROM people WHERE id > 1";
                Key(editor, Keys.F5);
                Assert.StartsWith("Query finished in", LastLog);
                Assert.Equal(2, Get<DataGridView>(pad, "GridViewMain").Rows.Count);
                Assert.Equal("Tables (2)", Get<Label>(pad, "LblDbStat").Text);

                editor.Text = "SELECT * FROM missing";
                Click(pad, "BtnRun_Click");
                // A query on a missing table logs an error rather than throwing, since Run would
                // surface any exception.
                Assert.Equal(Log.Kind.Error, Log.LogHistory.Last().Key);
            }
        });

        [Fact]
        public void TableClickShowsRowsAndDeleteRowRemovesClickedRow()
        {
            // The path is kept outside Run so the file can be counted after the pad is closed.
            var db = Database();
            Run(() =>
            {
                using (var pad = Connected(db))
                {
                    // Adds a fourth row whose name is NULL, for the delete that follows.
                    Editor(pad).Text = "INSERT INTO people VALUES (4, NULL)";
                    Click(pad, "BtnRun_Click");
                    var list = Get<ListView>(pad, "TablesListView");
                    // People is the only table, so it is item 0; it is selected before the click
                    // so the handler knows which table to show.
                    list.Items[0].Selected = true;
                    Call(pad, "TablesListView_MouseClick", list, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    var grid = Get<DataGridView>(pad, "GridViewMain");
                    // Four rows: the three made by Database plus the inserted one.
                    Assert.Equal(4, grid.Rows.Count);
                    Assert.Equal("Output  [ people ]", Get<Label>(pad, "LblOutput").Text);

                    // A row with a NULL cell, then a row with a quote.
                    Call(pad, "GridViewMain_CellClick", grid, new DataGridViewCellEventArgs(1, 3));
                    // Row 3 is the inserted row, so its delete must handle a NULL cell.
                    Click(pad, "BtnDeleteRow_Click");
                    Assert.Equal(3, grid.Rows.Count);
                    // After that delete, row 2 is the row whose name holds an apostrophe, so this
                    // delete must handle the quote.
                    Call(pad, "GridViewMain_CellClick", grid, new DataGridViewCellEventArgs(1, 2));
                    Click(pad, "BtnDeleteRow_Click");
                    Assert.Equal(2, grid.Rows.Count);
                    // The row with the apostrophe is gone from the grid.
                    Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "O'Neil");

                    // A row of another table's query result is not deleted from the clicked table.
                    Editor(pad).Text = "CREATE TABLE other(id); INSERT INTO other VALUES (1); SELECT * FROM other";
                    // The grid now shows other's rows, while people is still the table last
                    // clicked.
                    Click(pad, "BtnRun_Click");
                    Call(pad, "GridViewMain_CellClick", grid, new DataGridViewCellEventArgs(0, 0));
                    Click(pad, "BtnDeleteRow_Click");
                    // The delete is refused with an error log, and the counts below confirm other
                    // keeps its row.
                    Assert.Equal(Log.Kind.Error, Log.LogHistory.Last().Key);
                }
            });
            // Counted with a separate connection after the pad is closed: people lost two of its
            // four rows, and other keeps its one.
            Assert.Equal(2, Count(db, "people"));
            Assert.Equal(1, Count(db, "other"));
        }

        [Fact]
        public void SaveAndOpenQueryFile()
        {
            var file = TempPath("query.sql");
            Run(() =>
            {
                using (var pad = Pad())
                {
                    var editor = Editor(pad);
                    editor.Text = "SELECT 1;";
                    // Ctrl+S opens a save dialog answered with the temporary path, and the file
                    // then holds exactly the editor text.
                    Run(() => Key(editor, Keys.Control | Keys.S), Pick(file));
                    Assert.Equal("SELECT 1;", File.ReadAllText(file));

                    editor.Text = string.Empty;
                    // Ctrl+O loads the same file back into the emptied editor.
                    Run(() => Key(editor, Keys.Control | Keys.O), Pick(file));
                    Assert.Equal("SELECT 1;", editor.Text);
                }
            });
        }

        [Fact]
        public void ConsoleFiltersClearAndSave()
        {
            var file = TempPath("log.txt");
            Run(() =>
            {
                using (var pad = Pad())
                {
                    var box = Get<RichTextBox>(pad, "LogBox");
                    // One message of each kind, so each filter can be shown to keep only its own
                    // kind.
                    Log.Inf("an info");
                    Log.Warn("a warning");
                    Log.Err("an error");
                    Log.Action("an action");
                    foreach (var (button, shown) in new[] { ("BtnFilterLog_Click", "an info"), ("BtnFilterWarn_Click", "a warning"),
                        ("BtnFilterError_Click", "an error"), ("BtnActionFilter_Click", "an action") })
                    {
                        Click(pad, button);
                        Assert.Contains(shown, box.Text);
                        // Under each filter, exactly one of the four messages is in the box.
                        Assert.Equal(1, new[] { "an info", "a warning", "an error", "an action" }.Count(box.Text.Contains));
                    }

                    // Saving also goes through a file dialog; the file must hold the action
                    // message that the last filter shows.
                    Run(() => Click(pad, "BtnSaveLog_Click"), Pick(file));
                    Assert.Contains("an action", File.ReadAllText(file));

                    Click(pad, "BtnClearConsole_Click");
                    // Clearing empties Log.LogHistory itself, not just the box, so filtering
                    // afterwards shows nothing.
                    Assert.Empty(Log.LogHistory);
                    Click(pad, "BtnFilterLog_Click");
                    Assert.Equal(string.Empty, box.Text);
                }
            });
        }

        [Fact]
        public void ExportCsvWritesGridRows()
        {
            var file = TempPath("people.csv");
            Run(() =>
            {
                using (var pad = Connected(Database()))
                {
                    Editor(pad).Text = "SELECT * FROM people";
                    Click(pad, "BtnRun_Click");
                    Run(() => Click(pad, "BtnExportCSV_Click"), Pick(file));
                }
            });
            // Read after the pad has closed: a header, then one line per row with values unquoted.
            // The trailing empty string means the file ends with one more line break after the
            // last row.
            Assert.Equal(new[] { "id,name", "1,Ann", "2,Bob", "3,O'Neil", "" }, File.ReadAllLines(file));
        }

        [Fact]
        public void DisconnectAfterYesClearsConnection() => Run(() =>
        {
            using (var pad = Connected(Database()))
            {
                // No keeps the connection, so the label still shows the file name.
                Run(() => Click(pad, "BtnDisconnect_Click"), Press("No"));
                Assert.Equal("test.sqlite3", Get<Label>(pad, "LblConnectToDb").Text);

                // Yes resets the label, the status and the table list. F5 then warns just as it
                // does before any connection.
                Run(() => Click(pad, "BtnDisconnect_Click"), Press("Yes"));
                Assert.Equal("Connect To Database", Get<Label>(pad, "LblConnectToDb").Text);
                Assert.Equal("Database Disconnected.", Get<Label>(pad, "LblDbStat").Text);
                Assert.Empty(Get<ListView>(pad, "TablesListView").Items);
                Key(Editor(pad), Keys.F5);
                Assert.Equal(Log.Kind.Warn, Log.LogHistory.Last().Key);
            }
        });

        [Fact]
        public void PointerRestingOnButtonShowsTip() => Run(() =>
        {
            using (var pad = Pad())
            {
                var run = Get<Control>(pad, "BtnRun");
                // Mono shows tips only in the active window, and the test display has no window
                // manager to make one active.
                Get<ToolTip>(pad, "ToolTip1").ShowAlways = true;
                // The wait lets the window settle before the pointer moves.
                Wait(200);
                // Setting Cursor.Position moves the real pointer to the button's centre, in screen
                // coordinates.
                Cursor.Position = run.PointToScreen(new Point(run.Width / 2, run.Height / 2));
                // Two seconds covers the tooltip's show delay.
                Wait(2000);
                // tooltip_window is the ToolTip's private popup control.
                Assert.True(Get<Control>(Get<ToolTip>(pad, "ToolTip1"), "tooltip_window").Visible);
            }
        });

        [Fact]
        public void DraggingTitleBarMovesWindow() => Run(() =>
        {
            using (var pad = Pad())
            {
                Wait(300);
                var start = pad.Location;
                var bar = Get<Control>(pad, "TitleBar");
                var from = bar.PointToScreen(new Point(bar.Width / 2, bar.Height / 2));
                // A null name opens the display named by the DISPLAY environment variable.
                var display = XOpenDisplay(IntPtr.Zero);
                // The display holds back each event for its delay in milliseconds: press, move, release.
                XTestFakeMotionEvent(display, -1, from.X, from.Y, 0);
                XTestFakeButtonEvent(display, 1, true, 0);
                XTestFakeMotionEvent(display, -1, from.X + 60, from.Y + 40, 300);
                XTestFakeButtonEvent(display, 1, false, 300);
                XFlush(display);
                Wait(1500);
                // The window moves by the pointer's offset: 60 right and 40 down.
                Assert.Equal(new Point(start.X + 60, start.Y + 40), pad.Location);
            }
        });

        [Fact]
        public void TitleBarButtonsAndOutputExpand() => Run(() =>
        {
            // No using here, because the test closes the pad itself and then checks that it is
            // disposed.
            var pad = Pad();
            var output = Get<Panel>(pad, "GridViewPanelBorder");
            // Expand switches the output panel between two heights, and a second click brings back
            // the first.
            Click(pad, "BtnExpand_Click");
            Assert.Equal(335, output.Height);
            Click(pad, "BtnExpand_Click");
            Assert.Equal(235, output.Height);

            Call(pad, "TitleBar_MouseDown", pad, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            // The state asked of the window manager: Xvfb runs none, so the window keeps its size
            // and a second click cannot restore it here.
            Click(pad, "MaximizeBtn_Click");
            Assert.Equal(FormWindowState.Maximized, Get<FormWindowState>(pad, "window_state"));
            Click(pad, "MinimizeBtn_Click");
            Assert.Equal(FormWindowState.Minimized, Get<FormWindowState>(pad, "window_state"));
            Click(pad, "CloseBtn_Click");
            // Closing a shown modeless form disposes it, so IsDisposed confirms the close button
            // closed the window.
            Assert.True(pad.IsDisposed);
        });
    }
}
