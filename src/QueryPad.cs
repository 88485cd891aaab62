/*
 * Runs the main window of an SQLite query tool, which is borderless. The SQL editor, the console
 * log, the result grid and the table list all share the connection state kept in ConnString and
 * DbName. An empty ConnString means no database is connected, and every database action checks it
 * first. Every query opens its own short-lived SQLiteConnection through RunQuery. RunQuery binds
 * the result to GridViewMain and then refreshes the table list. Clicking a table or a grid row
 * sets SelectedTable, SelectedRecord and SelectedValues, and BtnDeleteRow_Click later turns them
 * into a parameterised DELETE.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DatabaseTools.Properties;
using ScintillaNET;

#endregion

namespace DatabaseTools
{
    public partial class QueryPad : Form
    {
        // Instance of the controller for editor line indention
        private Indention IndentController;

        // Backup instance count
        private int CloudBackupInstance;

        // CAPSLOCK STATE
        private bool VK_CAPS;

        /// <summary>
        /// These are the Win32 dwFlags bits for keybd_event. They are ORed together in
        /// ActivateCapsLock to describe the release of an extended key.
        /// </summary>
        private const int KEYEVENTF_EXTENDEDKEY = 1;
        private const int KEYEVENTF_KEYUP = 2;

        /// <summary>
        /// Built from the chosen file path when a connection succeeds, and reset to empty by
        /// DisconnectDB. Execute, delete, export, import, local backup and disconnect all test this
        /// string for emptiness to decide whether a database is connected.
        /// </summary>
        private string ConnString = string.Empty;

        // The AutoComplete Menu
        private readonly Intellisense CodeAutoComplete = new Intellisense();

        /// <summary>
        /// Holds the full path of the opened database file. RunQuery passes it to RetrieveTables,
        /// which puts it on LblConnectToDb, and the backup and restore dialogs receive it as their
        /// source or destination.
        /// </summary>
        private string DbName = string.Empty;
        /// <summary>
        /// Both images are read from Resources once per form and swapped onto IcnConnect to show
        /// the connection state.
        /// </summary>
        private readonly Image ImgConnected = Resources.connected;

        private readonly Image ImgDisconn = Resources.disconnected;

        // Ui Stuff
        private bool Expanded;

        // String used for record deletion
        private string SelectedRecord = string.Empty;

        // Cell values of the clicked row, bound to SelectedRecord's @p0, @p1 ...
        private object[] SelectedValues = new object[0];

        // Selected Table for record deletion
        private string SelectedTable = string.Empty;

        // Style Reader
        private readonly StyleLoader Styles = new StyleLoader();

        // Dependencies for form elements dragging
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        // Send keys is buggy send win32 keyboard press events instead.
        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVK, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        /// <summary>
        ///     Constructor
        /// </summary>
        public QueryPad()
        {
            // InitializeComponent must run first, because every line below uses controls it
            // creates. The log box is bound to Log before SetEditorTheme or anything else can log.
            InitializeComponent();

            // Bind editor output to log box.
            Log.SetOutputConsole(LogBox);

            // Set editor theme
            SetEditorTheme();

            // Style the tooltips
            ToolTip1.OwnerDraw = true;
            // These settings repeat the designer's colours and add a five-second AutoPopDelay.
            // Because OwnerDraw is on, ToolTip1_Draw paints each tip.
            ToolTip1.BackColor = Color.FromArgb(82, 70, 182);
            ToolTip1.ForeColor = Color.White;
            ToolTip1.AutoPopDelay = 5000;

            // Indention controller
            IndentController = new Indention { Editor = ScintillaPad };
            // The lambdas forward Scintilla's CharAdded and InsertCheck events to the Indention
            // instance. That instance gets the same editor through its Editor property.
            ScintillaPad.CharAdded += (s, o) => IndentController.CharAdded(s, o);
            ScintillaPad.InsertCheck += (s, o) => IndentController.InsertCheck(s, o);
        }

        //Dependencies for borderless window dragging
        [DllImport("User32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// ReleaseCapture and SendMessage together let TitleBar_MouseDown start a native window
        /// move on this borderless form.
        /// </summary>
        [DllImportAttribute("User32.dll")]
        public static extern bool ReleaseCapture();

        //Dependencies for key activation ( sendkeys stopped working )
        [DllImport("user32.dll")]
        private static extern short VkKeyScan(char ch);
        /// <summary>
        /// GetKeyState returns a 16-bit state for a virtual key. CheckCapslock reads it for 0x14
        /// right after the simulated key press.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetKeyState", ExactSpelling = true,
            CharSet = CharSet.Auto)]
        public static extern short GetKeyState(int keyCode);

        #region KeyPressHandlers

        /// <summary>
        /// The text box and Log.LogHistory are cleared together. Clearing only the box would leave
        /// the stored entries in place.
        /// </summary>
        private void BtnClearConsole_Click(object sender, EventArgs e)
        {
            LogBox.Clear();
            Log.LogHistory.Clear();
        }

        private void BtnFilterLog_Click(object sender, EventArgs e)
        {
            Log.GetINF();
        }


        private void BtnFilterWarn_Click(object sender, EventArgs e)
        {
            Log.GetWARN();
        }


        private void BtnFilterError_Click(object sender, EventArgs e)
        {
            Log.GetERR();
        }


        private void BtnActionFilter_Click(object sender, EventArgs e)
        {
            Log.GetACTIONS();
        }

        #endregion

        /// <summary>
        /// Adding WS_EX_COMPOSITED makes Windows paint this window and all its child controls
        /// double-buffered, bottom to top. This cuts flicker in the nested panels when the form
        /// resizes.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;  // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Wraps a name in double quotes and doubles any quote inside it, so SQLite reads the whole
        /// name as one identifier. For example, my"tbl becomes "my""tbl", and a name with spaces or
        /// semicolons stays one token.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        #region formLoad / TableViewer

        /// <summary>
        /// Shows the full contents of the clicked table. The item's text is quoted before it goes
        /// into the SELECT.
        /// </summary>
        private void TablesListView_MouseClick(object sender, MouseEventArgs e)
        {
            var tblName = TablesListView.SelectedItems[0].SubItems[0].Text;
            TablesListView.HideSelection = true;
            // A row clicked in the previous result is no delete target in this table.
            SelectedRecord = string.Empty;
            // RunQuery binds the rows to the grid and rebuilds TablesListView. SelectedTable is
            // set only after that, so a later delete targets this table.
            RunQuery("SELECT * FROM " + QuoteIdentifier(tblName) + ";");
            LblOutput.Text = "Output  [ " + tblName + " ]";
            SelectedTable = tblName;
            // Focus goes back to the editor so the next keystrokes reach ScintillaPad and not the
            // list.
            ActiveControl = ScintillaPad;
        }

        /// <summary>
        /// The Load handler runs after the constructor has themed the editor. It fills the
        /// autocomplete list with VK_CAPS, which is still false at this point, and attaches the
        /// menu to ScintillaPad through a ScintillaWrapper.
        /// </summary>
        private void QueryPad_Load(object sender, EventArgs e)
        {
            CodeAutoComplete.ReadSnippets(VK_CAPS);
            TablesListView.HideSelection = true;
            TablesListView.SmallImageList = TableViewerImageList;
            IntellisenseMenu1.SetAutocompleteItems(CodeAutoComplete.Snippets);
            // AutocompleteMenu needs a wrapper to drive a Scintilla control, so the wrapper is set
            // once here and never changes.
            IntellisenseMenu1.TargetControlWrapper = new ScintillaWrapper(ScintillaPad);
            // StylizeDatagrid adds a RowPostPaint handler, so it runs here only once per form.
            StylizeDatagrid();
        }

        #endregion

        #region Database Connector

        /// <summary>
        /// Lets the user choose a database file, builds its connection string, and tests it by
        /// listing the file's tables. If the dialog is cancelled, the current connection stays as
        /// it was.
        /// </summary>
        private void LblConnectToDb_Click(object sender, EventArgs e)
        {
            using (var conn = new SQLiteConnection())
            using (var dialog = new OpenFileDialog())
            {
                dialog.Title = @"Open SQLite Database";
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                dialog.Filter =
                    @"SQLite 3 Database (*.sqlite3)|*.sqlite3|SQLite 2 Database (*.sqlite)|*.sqlite|SQLite Database (*.db)|*.db";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // ConnString is set before the test. If the test fails, DisconnectDB empties
                    // it again, so no half-connected state remains.
                    DbName = dialog.FileName;
                    // Version=3 picks the SQLite 3 format. The builder quotes the path, so spaces,
                    // quotes and semicolons in it stay one value.
                    ConnString = new SQLiteConnectionStringBuilder { DataSource = DbName, Version = 3 }.ConnectionString;
                    Log.Action($@"Building connection string → {ConnString}");
                    conn.ConnectionString = ConnString;
                    Log.Action("Testing connection...");

                    try
                    {
                        // Either Open or the sqlite_master read inside RetrieveTables can throw on
                        // a file that is not a database. Both sit inside this try.
                        conn.Open();
                        Log.Inf("Connection successful!");
                        // SafeFileName is the name without its folder, so the label shows just the
                        // file name. A later RunQuery passes DbName, which is the full path,
                        // instead.
                        RetrieveTables(conn, dialog.SafeFileName);
                    }
                    catch (SQLiteException exc)
                    {
                        Log.Err($"Connection failed!\n\n{exc.Message}");
                        // The file is no database, so nothing stays connected.
                        DisconnectDB();
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Refills TablesListView from sqlite_master and shows the table count and the connected
        /// icon. The caller must pass a connection it has already opened; a closed one resets the
        /// labels to the disconnected look.
        /// </summary>
        private void RetrieveTables(SQLiteConnection conn, string dbName)
        {
            if (conn.State == ConnectionState.Open)
            {
                // ORDER BY 1 sorts by the first selected column, which is name, so tables are
                // listed alphabetically.
                using (var da = new SQLiteDataAdapter("SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY 1",
                    conn))
                using (var dt = new DataTable())
                {
                    da.Fill(dt);
                    TablesListView.Items.Clear();

                    for (var row = 0; row < dt.Rows.Count; row++)
                    {
                        var item = dt.Rows[row][0].ToString();
                        // Image index 0 refers to the single table icon in TableViewerImageList,
                        // which QueryPad_Load assigned as SmallImageList.
                        TablesListView.Items.Add(item, 0);
                    }

                    LblDbStat.ForeColor = Color.FromArgb(141, 210, 138);
                    LblDbStat.Text = $@"Tables ({TablesListView.Items.Count})";
                    IcnConnect.Image = ImgConnected;
                    LblConnectToDb.Text = dbName;
                }
            }
            else
            {
                LblDbStat.ForeColor = Color.FromArgb(254, 214, 136);
                LblDbStat.Text = @"You aren't connected to any database";
                IcnConnect.Image = ImgDisconn;
                LblConnectToDb.Text = @"Connect To Database";
            }
        }

        #endregion

        #region Terminal area resize

        /// <summary>
        /// Toggles the output panel between two heights. The designer limits GridViewPanelBorder to
        /// 235–335 pixels. Expanding from 235 adds 100 and reaches exactly 335, and collapsing sets
        /// it back to 235.
        /// </summary>
        private void BtnExpand_Click(object sender, EventArgs e)
        {
            Expanded = !Expanded;

            if (Expanded)
            {
                GridViewPanelBorder.Height += 100;
                BtnExpand.Image = Resources.collapse_arrow;
            }
            else
            {
                // Collapsing always returns to the minimum, which is the designer's base height.
                GridViewPanelBorder.Height = GridViewPanelBorder.MinimumSize.Height;
                BtnExpand.Image = Resources.expand_up;
            }
        }

        #endregion

        #region Editor Panel UI

        private void BtnSqlCaps_Click(object sender, EventArgs e)
        {
            ActivateCapsLock();
        }

        /// <summary>
        /// Toggles the real Caps Lock key through simulated keyboard input, then reads the
        /// resulting state back.
        /// </summary>
        private void ActivateCapsLock()
        {
            // 0x14 is VK_CAPITAL. The first call sends an extended key press and the second its
            // release. Together they toggle Caps Lock.
            keybd_event(0x14, 0x45, KEYEVENTF_EXTENDEDKEY, (UIntPtr)0);
            keybd_event(0x14, 0x45, KEYEVENTF_EXTENDEDKEY | KEYEVENTF_KEYUP, (UIntPtr)0);
            CheckCapslock();
        }

        /// <summary>
        /// Updates VK_CAPS from the key state and reloads the autocomplete snippets with it.
        /// VK_CAPS is set to the negation of whether any bit of GetKeyState's 16-bit result is set.
        /// </summary>
        private void CheckCapslock()
        {
            var vkcaps = (GetKeyState(0x14) & 0xffff) != 0;
            VK_CAPS = !vkcaps;
            CodeAutoComplete.ReadSnippets(VK_CAPS);
            // The same flag also decides which image BtnSqlCaps_MouseLeave shows, so the button
            // and the snippets stay in step.
            Log.Inf(VK_CAPS ? @"Caps Lock ON" : @"Caps Lock Off");
        }

        /// <summary>
        /// Execute Query
        /// </summary>
        private void BtnRun_Click(object sender, EventArgs e)
        {
            ExecuteQuery();
        }



        /// <summary>
        ///  Key-binds
        /// </summary>
        private void ScintillaPad_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut returns right after its action, so one key press runs at most one
            // command. F5 is checked without testing modifiers, so Ctrl+F5 also runs the query.
            if (e.KeyCode == Keys.F5)
            {
                ExecuteQuery();
                return;
            }

            if (e.Control && e.KeyCode == Keys.S)
            {
                SaveQuery();
                return;
            }

            if (e.Control && e.KeyCode == Keys.O)
            {
                OpenQuery();
                return;
            }

            if (e.Control && e.KeyCode == Keys.B)
            {
                BlockComment();
                return;
            }

            if (e.Control && e.KeyCode == Keys.K)
            {
                LineComment();
                return;
            }

            if (e.Control && e.KeyCode == Keys.U)
            {
                UnComment();
                return;
            }

            if (e.Control && e.KeyCode == Keys.F2)
            {
                OpenSettings();
                return;
            }

            // Ctrl+H is the last check, so it needs no return.
            if (e.Control && e.KeyCode == Keys.H)
                OpenReplaceWindow();
        }

        /// <summary>
        /// Runs the editor's whole text as one batch against the connected database. Without a
        /// connection, it only logs a warning.
        /// </summary>
        private void ExecuteQuery()
        {
            // An empty ConnString is the disconnected state that DisconnectDB sets, so no query is
            // attempted without a database.
            if (!string.IsNullOrEmpty(ConnString))
            {
                var query = ScintillaPad.Text;
                RunQuery(query);
                LblOutput.Text = @"Output  [ query ]";
                // The grid shows a query result now, not a table, so no row of it is deleted.
                SelectedTable = string.Empty;
            }
            else
            {
                Log.Warn(@"You are not yet connected to a database or the connection string is invalid!");
            }
        }

        #endregion

        #region Output Tools UI

        // values are bound to the query's parameters @p0, @p1 ... in order.
        private void RunQuery(string query, params object[] values)
        {
            // Each call fills a new DataTable. The grid keeps its previous rows unless Fill
            // succeeds, because DataSource is assigned only after Fill.
            var DgSource = new DataTable();

            using (var conn = new SQLiteConnection())
            {
                // Every call opens its own connection and closes it in finally, so no connection
                // stays open between queries.
                conn.ConnectionString = ConnString;

                try
                {
                    conn.Open();
                    Log.Action("Executing query...");

                    using (var da = new SQLiteDataAdapter(query, conn))
                    {
                        // Parameters are named @p0, @p1 and so on in the order of values. Callers
                        // must write their placeholders with these exact names. With no values,
                        // the query runs unparameterised.
                        for (var i = 0; i < values.Length; i++)
                            da.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
                        // The stopwatch measures both the fill and the grid binding, so the logged
                        // time includes the UI refresh.
                        var stopWatch = Stopwatch.StartNew();
                        da.Fill(DgSource);
                        GridViewMain.DataSource = DgSource;
                        stopWatch.Stop();
                        Log.Inf($@"Query finished in {stopWatch.ElapsedMilliseconds}ms");
                    }

                    // The table list is rebuilt after every successful query, so tables created or
                    // dropped by the query show up at once. This call also changes the connect
                    // label to DbName.
                    RetrieveTables(conn, DbName);
                }
                catch (SQLiteException exc)
                {
                    // Only SQLiteException is caught here, so other exception types pass up to the
                    // caller.
                    Log.Err($"An error occurred while executing query.\n\n{exc.Message}");
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Every column is made unsortable after each bind, so clicking a header never reorders the
        /// rows.
        /// </summary>
        private void GridViewMain_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (var i = 0; i < GridViewMain.Columns.Count; i++)
                GridViewMain.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        /// <summary>
        /// Records the clicked row as a delete target: one WHERE test per column, and the row's
        /// cell values in the same column order.
        /// </summary>
        private void GridViewMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header row arrive with RowIndex -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            var filterArr = new List<string>();
            var rowIndex = e.RowIndex;
            var colCount = GridViewMain.Columns.Count;

            //SQL WHERE CLAUSE FILTER
            for (var i = 0; i < colCount; i++)
                filterArr.Add($@"{QuoteIdentifier(GridViewMain.Columns[i].Name)} IS @p{i}");

            // Every column becomes a test against its cell's value, joined by AND. For example,
            // id and name give "id" IS @p0 AND "name" IS @p1. IS also matches a NULL cell, and
            // bound values keep their type, so numbers and dates match whatever the culture.
            SelectedRecord = string.Join(" AND ", filterArr);
            // Cells are taken in column order, so value i lines up with @p i. A three-column row
            // gives three values for @p0 to @p2.
            SelectedValues = GridViewMain.Rows[rowIndex].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
        }

        /// <summary>
        /// Deletes the row selected by the last grid click from SelectedTable, then reloads that
        /// table. The designer keeps this button hidden.
        /// </summary>
        private void BtnDeleteRow_Click(object sender, EventArgs e)
        {
            // Every row that equals the clicked one in all columns is deleted, so identical
            // duplicate rows are removed together. If SelectedTable or SelectedRecord is empty,
            // SQLite rejects the batch and RunQuery logs the error.
            if (!string.IsNullOrEmpty(ConnString))
            {
                // The DELETE and the SELECT go as one batch, so the grid reloads the same table
                // with the row gone. The WHERE text and its values come from the last row clicked.
                RunQuery($"DELETE FROM {QuoteIdentifier(SelectedTable)} WHERE {SelectedRecord}; SELECT * FROM {QuoteIdentifier(SelectedTable)}", SelectedValues);
            }
            else
            {
                Log.Warn(@"You are not yet connected to a database or the connection string is invalid!");
            }
        }

        #endregion

        #region CommandPanel UI

        /// <summary>
        /// Writes the editor text to a file the user chooses.
        /// </summary>
        private void SaveQuery()
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter =
                    @"SQL Query (*.sql)|*.sql|Plain Text (*.txt)|*.txt|Comma Separated Values (*.csv)|*.csv";
                sfd.Title = @"Save query to file";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                // The dialog opens only when the editor has text. A cancelled dialog falls into
                // the same else branch and logs the same warning.
                if (!string.IsNullOrEmpty(ScintillaPad.Text) && sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Log.Action("Saving query to file...");
                        File.WriteAllText(sfd.FileName, ScintillaPad.Text);
                        Log.Inf(@"Query successfully saved!");
                    }
                    catch (IOException exc)
                    {
                        Log.Err($"Failed to save query to file.\n\n{exc.Message}");
                    }
                }
                else
                {
                    Log.Warn(@"There are no queries to save!");
                }
            }
        }

        private void BtnSaveQuery_Click(object sender, EventArgs e)
        {
            SaveQuery();
        }

        private void OpenQuery()
        {
            using (var ofd = new OpenFileDialog())
            {
                ofd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                ofd.Filter = @"SQL Query (*.sql)|*.sql|Plain Text (*.txt)|*.txt|Comma Separated Values (*.csv)|*.csv";
                ofd.Title = @"Open query from file";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Disposing the StreamReader also closes the stream from OpenFile.
                        using (var sr = new StreamReader(ofd.OpenFile()))
                        {
                            Log.Action("Reading query from file...");
                            // The loaded file replaces the editor's whole text.
                            ScintillaPad.Text = sr.ReadToEnd();
                            Log.Inf("Query successfully imported.");
                        }
                    }
                    catch (IOException exc)
                    {
                        Log.Err($"Failed to read query from file.\n\n{exc.Message}");
                    }
                }
            }
        }

        private void BtnOpenQuery_Click(object sender, EventArgs e)
        {
            OpenQuery();
        }

        private void BtnUndo_Click(object sender, EventArgs e)
        {
            ScintillaPad.Undo();
        }

        private void BtnRedo_Click(object sender, EventArgs e)
        {
            ScintillaPad.Redo();
        }

        private void BtnCut_Click(object sender, EventArgs e)
        {
            ScintillaPad.Cut();
        }

        /// <summary>
        /// Returns the editor line at a zero-based index by splitting on '\n'. Lines keep any '\r',
        /// and an index past the last line throws IndexOutOfRangeException.
        /// </summary>
        private string GetRowText(int start)
        {
            return ScintillaPad.Text.Split('\n')[start];
        }

        private void BtnPaste_Click(object sender, EventArgs e)
        {
            ScintillaPad.Paste();
        }

        private void BtnCopy_Click(object sender, EventArgs e)
        {
            ScintillaPad.Copy();
        }



        private void BlockComment()
        {
            var editorText = ScintillaPad.Text;
            var selectionStr = string.Empty;

            // The selection is copied one character at a time. The second loop counts End minus
            // Start, so selecting "1" in "SELECT 1" (positions 7 to 8) gives "1" and a length of
            // 1.
            for (var j = ScintillaPad.SelectionStart; j < ScintillaPad.SelectionEnd; j++)
            {
                selectionStr += editorText[j];
            }


            selectionStr = selectionStr.Insert(0, "/*");
            selectionStr = selectionStr.Insert(selectionStr.Length, "*/");

            var selectionLength = 0;

            for (var j = ScintillaPad.SelectionStart; j < ScintillaPad.SelectionEnd; j++)
            {
                selectionLength++;
            }

            var start = ScintillaPad.SelectionStart;
            var end = ScintillaPad.SelectionEnd;

            ScintillaPad.Text = ScintillaPad.Text.Remove(start, selectionLength)
                .Insert(start, selectionStr);


            // The caret goes to the old SelectionEnd offset, which does not account for the four
            // added characters.
            ScintillaPad.GotoPosition(end);
        }


        private void BtnComment_Click(object sender, EventArgs e)
        {
            BlockComment();
        }

        private void BtnSelectAll_Click(object sender, EventArgs e)
        {
            ScintillaPad.SelectAll();
        }

        private void BtnSingleComment_Click(object sender, EventArgs e)
        {
            LineComment();
        }

        /// <summary>
        /// Puts "--" at the start of the caret's line. Splitting and joining on '\n' keeps any '\r'
        /// at the end of each piece.
        /// </summary>
        private void LineComment()
        {
            var selectionEnd = ScintillaPad.SelectionEnd;
            var editorLines = ScintillaPad.Text.Split('\n');
            // Scintilla counts lines at '\n', so CurrentLine indexes the same element in the split
            // array.
            var currentLine = editorLines[ScintillaPad.CurrentLine];
            currentLine = currentLine.Insert(0, "--");
            editorLines[ScintillaPad.CurrentLine] = currentLine;

            ScintillaPad.Text = string.Join("\n", editorLines);
            // The caret goes back to the old selection end, which is not moved to allow for the
            // two inserted characters.
            ScintillaPad.GotoPosition(selectionEnd);
        }

        private void BtnUncomment_Click(object sender, EventArgs e)
        {
            UnComment();
        }

        /// <summary>
        /// Removes a comment in one of two ways, depending on whether the caret's line begins with
        /// "--".
        /// </summary>
        private void UnComment()
        {
            try
            {
                var editorText = ScintillaPad.Text;
                var selectionStart = ScintillaPad.SelectionStart;
                var selectionEnd = ScintillaPad.SelectionEnd;

                // StartsWith tests the line's very first characters, so "  --x" with leading
                // spaces does not match and goes to the selection branch.
                if (editorText.Split('\n')[ScintillaPad.CurrentLine].StartsWith("--"))
                {
                    var editorTextArr = editorText.Split('\n');
                    var currLine = editorTextArr[ScintillaPad.CurrentLine];
                    currLine = currLine.Remove(0, 2);
                    editorTextArr[ScintillaPad.CurrentLine] = currLine;
                    var newEditorText = string.Join("\n", editorTextArr);

                    ScintillaPad.Text = newEditorText;
                }
                else
                {
                    var content = string.Empty;
                    var selectionLength = 0;

                    for (var j = ScintillaPad.SelectionStart; j < ScintillaPad.SelectionEnd; j++)
                    {
                        content += editorText[j];
                    }

                    content = content.Replace("/*", string.Empty).Replace("*/", string.Empty);

                    for (var j = ScintillaPad.SelectionStart; j < ScintillaPad.SelectionEnd; j++)
                    {
                        selectionLength++;
                    }

                    ScintillaPad.Text = ScintillaPad.Text.Remove(selectionStart, selectionLength)
                        .Insert(selectionStart, content);
                }

                ScintillaPad.GotoPosition(selectionEnd);
            }
            catch (Exception exc)
            {
                // Any exception, such as an index past the text, is logged as a warning, and the
                // editor keeps its current text.
                Log.Warn($"Null code block.\n\n{exc.Message}");
            }
        }

        #endregion

        #region Replace Window UI

        /// <summary>
        /// Opens the regex replace window without blocking, and copies its output back when it
        /// closes.
        /// </summary>
        private void OpenReplaceWindow()
        {
            var regexW = new RegexWindow { ContentSource = ScintillaPad.Text };
            // The window's ContentOutput replaces the editor text on every close, so edits typed
            // into the editor while the window is open are overwritten.
            regexW.FormClosing += (s, o) => { ScintillaPad.Text = regexW.ContentOutput; };
            regexW.Show();
        }


        private void BtnReplaceAll_Click(object sender, EventArgs e)
        {
            OpenReplaceWindow();
        }

        #endregion

        #region LogsBoxMenu UI

        private void BtnSaveLog_Click(object sender, EventArgs e)
        {
            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = @"Plain Text (*.txt)|*.txt|Log (*.log)|*.log";
                sfd.Title = @"Save log to file";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                // As in SaveQuery, an empty log skips the dialog, and a cancelled dialog logs the
                // same "no logs" warning.
                if (!string.IsNullOrEmpty(LogBox.Text) && sfd.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        Log.Action("Saving log to file...");
                        File.WriteAllText(sfd.FileName, LogBox.Text);
                        Log.Inf(@"Log successfully saved!");
                    }
                    catch (IOException exc)
                    {
                        Log.Err($"Failed to save log to file.\n\n{exc.Message}");
                    }
                }
                else
                {
                    Log.Warn(@"There are no logs to save!");
                }
            }
        }

        /// <summary>
        ///     Draw tooltip manually
        /// </summary>
        private void ToolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            // With OwnerDraw on, the tooltip shows nothing unless this handler draws the
            // background, border and text.
            e.DrawBackground();
            e.DrawBorder();
            e.DrawText();
        }

        #endregion

        #region Cloud Backup UI

        /// <summary>
        /// Depending on a setting, this either opens the upload URL with Process.Start or shows one
        /// BackupBrowser window inside the app.
        /// </summary>
        private void BtnOnlineBackup_Click(object sender, EventArgs e)
        {
            if (!SettingsWindow.OpenInBrowser())
            {
                // A new BackupBrowser is built on every click. A newly built form is not Visible,
                // so the CloudBackupInstance counter alone decides whether it is shown.
                var backupWindow = new BackupBrowser();
                backupWindow.FormClosing += (s, o) => CloudBackupInstance = 0;

                // The counter rises to 1 when the window is shown and returns to 0 in FormClosing,
                // which allows only one open backup window at a time.
                if (!backupWindow.Visible && CloudBackupInstance < 1)
                {
                    backupWindow.Show();
                    CloudBackupInstance++;
                }
            }
            else
            {
                // Process.Start with a URL hands it to the system's default handler.
                Process.Start(SettingsWindow.GetUploadURL());
            }
        }

        /// <summary>
        /// Runs a local backup of DbName in a modal dialog, and only while connected.
        /// </summary>
        private void BtnLocalBackup_Click(object sender, EventArgs e)
        {
            using (var localBkp = new LocalBackup { DBSource = DbName })
            {
                // A newly constructed form is not Visible, so this condition in practice only
                // tests the connection.
                if (!string.IsNullOrEmpty(ConnString) && !localBkp.Visible)
                {
                    localBkp.ShowDialog();
                }
                else
                {
                    Log.Warn(@"Failed to perform backup! You aren't connected to a database.");
                }
            }
        }

        /// <summary>
        /// The restore dialog opens whether or not a database is connected, so Destination can be
        /// an empty string.
        /// </summary>
        private void BtnRestoreDB_Click(object sender, EventArgs e)
        {
            using (var rsBackup = new RestoreBackup { Destination = DbName })
                rsBackup.ShowDialog();
        }

        private void BtnDisconnect_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ConnString))
            {
                if (MessageBox.Show(
                    "The database will be closed and the connection strings will be cleared.\nContinue?",
                    @"Disconnect Database", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    DisconnectDB();
                }
            }
            else
            {
                Log.Warn("Failed to disconnect. You aren't connected to any database!");
            }
        }

        #endregion
        /// <summary>
        /// Returns the form to the disconnected state. Both the explicit disconnect and a failed
        /// connect test call it. The grid, SelectedTable and SelectedRecord are left unchanged.
        /// </summary>
        private void DisconnectDB()
        {
            ConnString = string.Empty;
            DbName = string.Empty;
            IcnConnect.Image = ImgDisconn;
            LblConnectToDb.Text = @"Connect To Database";
            LblDbStat.ForeColor = Color.FromArgb(254, 214, 136);
            LblDbStat.Text = @"Database Disconnected.";
            TablesListView.Items.Clear();
            Log.Inf("Database Disconnected.");
        }

        #region Settings Editor UI

        //Open Settings Window.
        private void BtnSettings_Click(object sender, EventArgs e)
        {
            OpenSettings();
        }


        /// <summary>
        ///     Settings Window Instance
        /// </summary>
        private void OpenSettings()
        {
            // Initialize Settings Window
            var settings = new SettingsWindow();

            // Event delegate
            settings.FormClosed += (s, o) =>
            {
                // The handler runs on FormClosed, before ShowDialog below returns. It reads
                // SettingsApplied from the closed window.
                if (settings.SettingsApplied)
                {
                    // Restart Prompt
                    if (MessageBox.Show("An application restart is required to apply your settings.\nRestart now?",
                        @"Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Application.Restart closes and relaunches the application. The settings
                        // are read again at startup, for example by SetEditorTheme.
                        Application.Restart();
                    }
                    else
                    {
                        MessageBox.Show($@"Your settings will be applied the next time you open this window.",
                            @"Settings", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            };

            // Show Dialog Box
            settings.ShowDialog();
        }

        #endregion

        #region CSV Importer / Exporter

        /// <summary>
        /// Exports the grid's current rows through CSVTools, and only while connected.
        /// </summary>
        private void BtnExportCSV_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ConnString))
            {
                // AllowUserToAddRows is false, so Rows.Count has no new-row placeholder and 0
                // really means an empty result.
                if (GridViewMain.Rows.Count > 0)
                {
                    CSVTools.ExportToCSV(GridViewMain);
                }
                else
                {
                    Log.Warn("Can't export empty table!");
                }
            }
            else
            {
                Log.Warn("Please connect to a database to export CSV files!");
            }
        }


        /// <summary>
        /// Opens the CSV import dialog modally. If the user commits, the generated query runs and
        /// the target table is shown afterwards.
        /// </summary>
        private void BtnImportCSV_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ConnString))
            {
                var csvDialog = new CSVImporterWindow();
                //Subscribe To Event
                csvDialog.FormClosing += (s, o) =>
                {
                    // If query was commited execute CSV insert query.
                    if (csvDialog.Commit)
                    {
                        Log.Action("Creating query from CSV ...");
                        // The import query runs through RunQuery and its result is bound to the
                        // grid. The SELECT that follows replaces it with the table's contents.
                        RunQuery(csvDialog.CSVQuery);
                        Log.Action("Previewing table ...");
                        RunQuery($"SELECT * FROM {csvDialog.InputTableNameRef}");
                        // The grid no longer shows the clicked table.
                        SelectedTable = string.Empty;
                        Log.Inf("Import Finished.");
                    }
                };
                csvDialog.ShowDialog();
            }
            else { Log.Warn("Please connect to a database to import CSV files!"); }
        }

        #endregion
        #region Titlebar UI / Dragging
        /// <summary>
        /// Makes the custom title bar move the window, since the form has no native caption.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the mouse capture and then sending WM_NCLBUTTONDOWN with HT_CAPTION
                // makes Windows start its own move loop, as if the real caption had been pressed.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        //Close Form
        private void CloseBtn_MouseEnter(object sender, EventArgs e)
        {
            CloseBtn.Image = Resources.close_wnd_hl;
        }
        private void CloseBtn_MouseLeave(object sender, EventArgs e)
        {
            CloseBtn.Image = Resources.close_wnd;
        }
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        //Maximize Form
        private void MaximizeBtn_MouseEnter(object sender, EventArgs e)
        {
            // The hover image depends on the window state: a maximize icon while Normal, a restore
            // icon otherwise.
            if (WindowState == FormWindowState.Normal)
                MaximizeBtn.Image = Resources.maximize_hl;
            else
                MaximizeBtn.Image = Resources.restore_hl;
        }
        private void MaximizeBtn_MouseLeave(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
                MaximizeBtn.Image = Resources.maximize;
            else
                MaximizeBtn.Image = Resources.restore;
        }
        /// <summary>
        /// Toggles between Normal and Maximized and swaps the icon. A window restored from
        /// Minimized by other means counts as Normal here.
        /// </summary>
        private void MaximizeBtn_Click(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                WindowState = FormWindowState.Maximized;
                MaximizeBtn.Image = Resources.restore;
            }
            else
            {
                WindowState = FormWindowState.Normal;
                MaximizeBtn.Image = Resources.maximize;
            }
        }

        //Minimize Form
        private void MinimizeBtn_MouseEnter(object sender, EventArgs e)
        {
            MinimizeBtn.Image = Resources.minimize_hl;
        }
        private void MinimizeBtn_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void MinimizeBtn_MouseLeave(object sender, EventArgs e)
        {
            MinimizeBtn.Image = Resources.minimize;

        }
        #endregion
        #region UI Changes

        private void LblConnectToDb_MouseEnter(object sender, EventArgs e)
        {
            LblConnectToDb.BackColor = Color.FromArgb(38, 38, 38);
            LblConnectToDb.ForeColor = Color.FromArgb(255, 187, 17);
        }

        private void LblConnectToDb_MouseLeave(object sender, EventArgs e)
        {
            LblConnectToDb.BackColor = Color.FromArgb(35, 35, 35);
            LblConnectToDb.ForeColor = Color.White;
        }

        private void LblConnectToDb_MouseDown(object sender, MouseEventArgs e)
        {
            LblConnectToDb.ForeColor = Color.FromArgb(102, 119, 255);
        }

        private void LblConnectToDb_MouseUp(object sender, MouseEventArgs e)
        {
            LblConnectToDb.ForeColor = Color.White;
        }

        private void BtnRun_MouseEnter(object sender, EventArgs e)
        {
            BtnRun.Image = Resources.run_hl;
        }

        private void BtnRun_MouseLeave(object sender, EventArgs e)
        {
            BtnRun.Image = Resources.run;
        }

        private void BtnSqlCaps_MouseEnter(object sender, EventArgs e)
        {
            BtnSqlCaps.Image = Resources.sqlcaps;
        }

        /// <summary>
        /// The designer wires both MouseLeave and MouseUp to this handler. Either event returns the
        /// button to the image for the current VK_CAPS state.
        /// </summary>
        private void BtnSqlCaps_MouseLeave(object sender, EventArgs e)
        {
            BtnSqlCaps.Image = VK_CAPS ? Resources.sqlcaps_hl : Resources.sqlcaps_off;
        }

        private void BtnSqlCaps_MouseDown(object sender, MouseEventArgs e)
        {
            // This pressed image is shown between MouseDown and MouseUp.
            BtnSqlCaps.Image = Resources.sql_caps_on;
        }

        private void BtnExpand_MouseEnter(object sender, EventArgs e)
        {
            // The white hover arrow matches the direction BtnExpand_Click would go next.
            if (Expanded)
                BtnExpand.Image = Resources.collapse_arrow_white;
            else 
                BtnExpand.Image = Resources.expand_up_white;
        }

        private void BtnExpand_MouseLeave(object sender, EventArgs e)
        {
            if (Expanded)
                BtnExpand.Image = Resources.collapse_arrow;
            else
                BtnExpand.Image = Resources.expand_up;
        }
        #endregion

        #region Styling
        //Stylize Datagrid.
        public void StylizeDatagrid()
        {
            // EnableHeadersVisualStyles must be false, or the header colours from the designer
            // style are ignored under visual styles.
            this.GridViewMain.EnableHeadersVisualStyles = false;
            // A fixed 32-pixel header height with DisableResizing replaces the designer's AutoSize
            // header mode.
            this.GridViewMain.ColumnHeadersHeight = 32;
            this.GridViewMain.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.GridViewMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.GridViewMain.RowsDefaultCellStyle.BackColor = ColorTranslator.FromHtml("#262626");
            this.GridViewMain.RowsDefaultCellStyle.ForeColor = Color.White;
            this.GridViewMain.RowHeadersVisible = false;
            this.GridViewMain.ColumnHeadersDefaultCellStyle.Font = new Font(new FontFamily("Segoe UI Semibold"), 9);
            this.GridViewMain.RowTemplate.DefaultCellStyle.Font = new Font(new FontFamily("Segoe UI"), 9);
            this.GridViewMain.DefaultCellStyle.SelectionBackColor = ColorTranslator.FromHtml("#293C75");
            this.GridViewMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GridViewMain.RowTemplate.Height = 30;
            // Rows are 30 pixels tall with 4 pixels of padding above and below, which leaves 22
            // pixels for text.
            this.GridViewMain.DefaultCellStyle.Padding = new Padding() { Top = 4, Bottom = 4 };

            // Draw a separator line under each row
            this.GridViewMain.RowPostPaint += new DataGridViewRowPostPaintEventHandler((sender, evt) =>
            {
                int startX = evt.RowBounds.Left;
                int endX = evt.RowBounds.Right;
                // The line is drawn 2 pixels above each row's bottom edge, across the full row
                // width.
                int y = evt.RowBounds.Bottom - 2;
                // The colour is re-read and a pen made, and released, on every row paint.
                using (var pen = new Pen(ColorTranslator.FromHtml("#343434")))
                    evt.Graphics.DrawLine(pen, startX, y, endX, y);
            });

            // Cell borders are turned off, so the painted line is the only separator between rows.
            this.GridViewMain.CellBorderStyle = DataGridViewCellBorderStyle.None;
        }
        /// <summary>
        /// Applies colours, fonts and keyword lists to the editor from StyleLoader and the saved
        /// settings. The constructor calls it once.
        /// </summary>
        private void SetEditorTheme()
        {
            // Set editor colors
            ScintillaPad.CaretForeColor = Styles.CaretColor;
            ScintillaPad.SetSelectionBackColor(true, Styles.SelectionBackground);
            ScintillaPad.SetSelectionForeColor(true, Styles.SelectionForeGround);
            ScintillaPad.Styles[Style.Default].Font = SettingsWindow.GetFontFamily();
            ScintillaPad.Styles[Style.Default].Size = SettingsWindow.GetFontSize();
            ScintillaPad.Styles[Style.Default].BackColor = Styles.EditorBackground;
            ScintillaPad.Styles[Style.Default].ForeColor = Styles.EditorForeground;
            ScintillaPad.Margins[0].Width = 16;
            // StyleClearAll copies the Default style to every other style. It must come after the
            // Default settings and before the per-style colours below, or those colours would be
            // overwritten.
            ScintillaPad.StyleClearAll();

            // Set lexer language
            ScintillaPad.Lexer = Lexer.Sql;

            // Set custom colors
            ScintillaPad.Styles[Style.LineNumber].ForeColor = Styles.LineNumberForeground;
            ScintillaPad.Styles[Style.LineNumber].BackColor = Styles.LineNumberBackground;
            ScintillaPad.Styles[Style.Sql.Comment].ForeColor = Styles.Comment;
            ScintillaPad.Styles[Style.Sql.CommentLine].ForeColor = Styles.CommentLine;
            ScintillaPad.Styles[Style.Sql.CommentDoc].ForeColor = Styles.CommentDoc;
            ScintillaPad.Styles[Style.Sql.String].ForeColor = Styles.Strings;
            ScintillaPad.Styles[Style.Sql.Character].ForeColor = Styles.Characters;
            ScintillaPad.Styles[Style.Sql.Number].ForeColor = Styles.Numbers;
            // The SQL lexer colours keyword set 0 with Word, set 1 with Word2, and sets 4 to 7
            // with User1 to User4. So the data-type list passed as set 7 takes the DataTypes
            // colour given to User4.
            ScintillaPad.Styles[Style.Sql.Word].ForeColor = Styles.Word0;
            ScintillaPad.Styles[Style.Sql.Word2].ForeColor = Styles.Word2;
            ScintillaPad.Styles[Style.Sql.User1].ForeColor = Styles.User1;
            ScintillaPad.Styles[Style.Sql.User2].ForeColor = Styles.User2;
            ScintillaPad.Styles[Style.Sql.User3].ForeColor = Styles.User3;
            ScintillaPad.Styles[Style.Sql.User4].ForeColor = Styles.DataTypes;

            // Set keyword lists
            ScintillaPad.SetKeywords(0, SnippetsReader.SNP_GET_DDL());
            ScintillaPad.SetKeywords(1, SnippetsReader.SNP_GET_DML());
            ScintillaPad.SetKeywords(4, SnippetsReader.SNP_GET_FUNC());
            ScintillaPad.SetKeywords(5, SnippetsReader.SNP_GET_KWD());
            ScintillaPad.SetKeywords(6, SnippetsReader.SNP_SQL_OPS());
            ScintillaPad.SetKeywords(7, SnippetsReader.SNP_SQL_TYPE());

            // Misc
            EditorSpacer.BackColor = ScintillaPad.Styles[Style.Default].BackColor;
            // The table list takes its panel's colour, and the spacer strip above the editor takes
            // the editor background, so neither shows as a separate block.
            TablesListView.BackColor = TablesViewerPanel.BackColor;
        }
        #endregion
        /// <summary>
        /// Filters the characters typed into the editor.
        /// </summary>
        private void ScintillaPad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Correctly handles pasting
            if (e.KeyChar < 32)
            {
                // Characters below 32 are control codes. Ctrl+letter shortcuts produce codes 1 to
                // 26, for example 11 for Ctrl+K. Marking them handled keeps them from being
                // inserted as text.
                e.Handled = true;
            }
        }
    }
}
