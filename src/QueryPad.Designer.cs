namespace DatabaseTools
{
    partial class QueryPad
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QueryPad));
            this.ScintillaPad = new ScintillaNET.Scintilla();
            this.BorderPanel = new System.Windows.Forms.Panel();
            this.ContentPanel = new System.Windows.Forms.Panel();
            this.EditorPanel = new System.Windows.Forms.Panel();
            this.EditorSpacer = new System.Windows.Forms.Panel();
            this.EditorSidePanel = new System.Windows.Forms.Panel();
            this.BtnSqlCaps = new System.Windows.Forms.PictureBox();
            this.BtnRun = new System.Windows.Forms.PictureBox();
            this.MenuBarPanel = new System.Windows.Forms.Panel();
            this.BtnSettings = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.BtnReplaceAll = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnSelectAll = new System.Windows.Forms.PictureBox();
            this.BtnSingleComment = new System.Windows.Forms.PictureBox();
            this.BtnUncomment = new System.Windows.Forms.PictureBox();
            this.BtnComment = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.BtnPaste = new System.Windows.Forms.PictureBox();
            this.BtnCopy = new System.Windows.Forms.PictureBox();
            this.BtnCut = new System.Windows.Forms.PictureBox();
            this.BtnUndo = new System.Windows.Forms.PictureBox();
            this.BtnRedo = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BtnOpenQuery = new System.Windows.Forms.PictureBox();
            this.BtnSaveQuery = new System.Windows.Forms.PictureBox();
            this.MenubarUnderline = new System.Windows.Forms.Label();
            this.ConsolePanelBorder = new System.Windows.Forms.Panel();
            this.ConsolePanel = new System.Windows.Forms.Panel();
            this.ConsoleContainer = new System.Windows.Forms.Panel();
            this.LogBox = new System.Windows.Forms.RichTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ConsoleMenuPanel = new System.Windows.Forms.Panel();
            this.BtnSaveLog = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.BtnActionFilter = new System.Windows.Forms.PictureBox();
            this.BtnClearConsole = new System.Windows.Forms.PictureBox();
            this.BtnFilterError = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.BtnFilterWarn = new System.Windows.Forms.PictureBox();
            this.BtnFilterLog = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.GridViewPanelBorder = new System.Windows.Forms.Panel();
            this.GridViewPanel = new System.Windows.Forms.Panel();
            this.OutputPanel = new System.Windows.Forms.Panel();
            this.GridViewMain = new System.Windows.Forms.DataGridView();
            this.OutputHeaderbar = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.BtnExpand = new System.Windows.Forms.PictureBox();
            this.OutputMenuToolsPanel = new System.Windows.Forms.Panel();
            this.BtnImportCSV = new System.Windows.Forms.PictureBox();
            this.BtnExportCSV = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.BtnDeleteRow = new System.Windows.Forms.PictureBox();
            this.BtnInsertCol = new System.Windows.Forms.PictureBox();
            this.LblOutput = new System.Windows.Forms.Label();
            this.OutputSeparator = new System.Windows.Forms.Label();
            this.LeftAsideBorder = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.DbPanel = new System.Windows.Forms.Panel();
            this.TablesViewerPanel = new System.Windows.Forms.Panel();
            this.TablesListView = new System.Windows.Forms.ListView();
            this.DbViewerDivider = new System.Windows.Forms.Label();
            this.LblDbStat = new System.Windows.Forms.Label();
            this.DatabaseBar = new System.Windows.Forms.Panel();
            this.LblConnectToDb = new System.Windows.Forms.Label();
            this.IcnConnect = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.BtnDisconnect = new System.Windows.Forms.PictureBox();
            this.BtnRestoreDB = new System.Windows.Forms.PictureBox();
            this.BtnLocalBackup = new System.Windows.Forms.PictureBox();
            this.BtnOnlineBackup = new System.Windows.Forms.PictureBox();
            this.TitlebarUnderline = new System.Windows.Forms.Label();
            this.TitleBar = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.TitleText = new System.Windows.Forms.Label();
            this.WindowIcon = new System.Windows.Forms.PictureBox();
            this.ControlButtonsPanel = new System.Windows.Forms.Panel();
            this.MinimizeBtn = new System.Windows.Forms.PictureBox();
            this.MaximizeBtn = new System.Windows.Forms.PictureBox();
            this.CloseBtn = new System.Windows.Forms.PictureBox();
            this.IntellisenseMenu1 = new AutocompleteMenuNS.AutocompleteMenu();
            this.ImageList1 = new System.Windows.Forms.ImageList(this.components);
            this.TableViewerImageList = new System.Windows.Forms.ImageList(this.components);
            this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.BorderPanel.SuspendLayout();
            this.ContentPanel.SuspendLayout();
            this.EditorPanel.SuspendLayout();
            this.EditorSidePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSqlCaps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRun)).BeginInit();
            this.MenuBarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnReplaceAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelectAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSingleComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUncomment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnComment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPaste)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUndo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRedo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOpenQuery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSaveQuery)).BeginInit();
            this.ConsolePanelBorder.SuspendLayout();
            this.ConsolePanel.SuspendLayout();
            this.ConsoleContainer.SuspendLayout();
            this.panel4.SuspendLayout();
            this.ConsoleMenuPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSaveLog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnActionFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClearConsole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterError)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterLog)).BeginInit();
            this.GridViewPanelBorder.SuspendLayout();
            this.GridViewPanel.SuspendLayout();
            this.OutputPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).BeginInit();
            this.OutputHeaderbar.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnExpand)).BeginInit();
            this.OutputMenuToolsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnImportCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnExportCSV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDeleteRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertCol)).BeginInit();
            this.LeftAsideBorder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.DbPanel.SuspendLayout();
            this.TablesViewerPanel.SuspendLayout();
            this.DatabaseBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IcnConnect)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDisconnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRestoreDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLocalBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOnlineBackup)).BeginInit();
            this.TitleBar.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WindowIcon)).BeginInit();
            this.ControlButtonsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaximizeBtn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).BeginInit();
            this.SuspendLayout();
            // 
            // ScintillaPad
            // 
            this.ScintillaPad.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ScintillaPad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScintillaPad.Lexer = ScintillaNET.Lexer.Sql;
            this.ScintillaPad.Location = new System.Drawing.Point(3, 11);
            this.ScintillaPad.Name = "ScintillaPad";
            this.ScintillaPad.Size = new System.Drawing.Size(618, 162);
            this.ScintillaPad.TabIndex = 0;
            this.ScintillaPad.UseTabs = true;
            this.ScintillaPad.WrapMode = ScintillaNET.WrapMode.Word;
            this.ScintillaPad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ScintillaPad_KeyDown);
            this.ScintillaPad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ScintillaPad_KeyPress);
            // 
            // BorderPanel
            // 
            this.BorderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.BorderPanel.Controls.Add(this.ContentPanel);
            this.BorderPanel.Controls.Add(this.LeftAsideBorder);
            this.BorderPanel.Controls.Add(this.TitlebarUnderline);
            this.BorderPanel.Controls.Add(this.TitleBar);
            this.BorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BorderPanel.Location = new System.Drawing.Point(0, 0);
            this.BorderPanel.Name = "BorderPanel";
            this.BorderPanel.Padding = new System.Windows.Forms.Padding(2);
            this.BorderPanel.Size = new System.Drawing.Size(900, 640);
            this.BorderPanel.TabIndex = 2;
            // 
            // ContentPanel
            // 
            this.ContentPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.ContentPanel.Controls.Add(this.EditorPanel);
            this.ContentPanel.Controls.Add(this.MenuBarPanel);
            this.ContentPanel.Controls.Add(this.ConsolePanelBorder);
            this.ContentPanel.Controls.Add(this.GridViewPanelBorder);
            this.ContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContentPanel.Location = new System.Drawing.Point(242, 36);
            this.ContentPanel.Name = "ContentPanel";
            this.ContentPanel.Size = new System.Drawing.Size(656, 602);
            this.ContentPanel.TabIndex = 4;
            // 
            // EditorPanel
            // 
            this.EditorPanel.Controls.Add(this.ScintillaPad);
            this.EditorPanel.Controls.Add(this.EditorSpacer);
            this.EditorPanel.Controls.Add(this.EditorSidePanel);
            this.EditorPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EditorPanel.Location = new System.Drawing.Point(0, 32);
            this.EditorPanel.Name = "EditorPanel";
            this.EditorPanel.Padding = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.EditorPanel.Size = new System.Drawing.Size(656, 176);
            this.EditorPanel.TabIndex = 5;
            // 
            // EditorSpacer
            // 
            this.EditorSpacer.Dock = System.Windows.Forms.DockStyle.Top;
            this.EditorSpacer.Location = new System.Drawing.Point(3, 3);
            this.EditorSpacer.Name = "EditorSpacer";
            this.EditorSpacer.Size = new System.Drawing.Size(618, 8);
            this.EditorSpacer.TabIndex = 2;
            // 
            // EditorSidePanel
            // 
            this.EditorSidePanel.Controls.Add(this.BtnSqlCaps);
            this.EditorSidePanel.Controls.Add(this.BtnRun);
            this.EditorSidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.EditorSidePanel.Location = new System.Drawing.Point(621, 3);
            this.EditorSidePanel.Name = "EditorSidePanel";
            this.EditorSidePanel.Size = new System.Drawing.Size(35, 170);
            this.EditorSidePanel.TabIndex = 1;
            // 
            // BtnSqlCaps
            // 
            this.BtnSqlCaps.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnSqlCaps.Image = global::DatabaseTools.Properties.Resources.sqlcaps_off;
            this.BtnSqlCaps.Location = new System.Drawing.Point(5, 40);
            this.BtnSqlCaps.Name = "BtnSqlCaps";
            this.BtnSqlCaps.Size = new System.Drawing.Size(24, 24);
            this.BtnSqlCaps.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnSqlCaps.TabIndex = 7;
            this.BtnSqlCaps.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSqlCaps, "Caps On/Off");
            this.BtnSqlCaps.Click += new System.EventHandler(this.BtnSqlCaps_Click);
            this.BtnSqlCaps.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnSqlCaps_MouseDown);
            this.BtnSqlCaps.MouseEnter += new System.EventHandler(this.BtnSqlCaps_MouseEnter);
            this.BtnSqlCaps.MouseLeave += new System.EventHandler(this.BtnSqlCaps_MouseLeave);
            this.BtnSqlCaps.MouseUp += new System.Windows.Forms.MouseEventHandler(this.BtnSqlCaps_MouseLeave);
            // 
            // BtnRun
            // 
            this.BtnRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRun.Image = global::DatabaseTools.Properties.Resources.run;
            this.BtnRun.Location = new System.Drawing.Point(5, 8);
            this.BtnRun.Name = "BtnRun";
            this.BtnRun.Size = new System.Drawing.Size(24, 24);
            this.BtnRun.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnRun.TabIndex = 3;
            this.BtnRun.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnRun, "Run Query ( F5 )");
            this.BtnRun.Click += new System.EventHandler(this.BtnRun_Click);
            this.BtnRun.MouseEnter += new System.EventHandler(this.BtnRun_MouseEnter);
            this.BtnRun.MouseLeave += new System.EventHandler(this.BtnRun_MouseLeave);
            // 
            // MenuBarPanel
            // 
            this.MenuBarPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.MenuBarPanel.Controls.Add(this.BtnSettings);
            this.MenuBarPanel.Controls.Add(this.pictureBox3);
            this.MenuBarPanel.Controls.Add(this.BtnReplaceAll);
            this.MenuBarPanel.Controls.Add(this.pictureBox2);
            this.MenuBarPanel.Controls.Add(this.pictureBox6);
            this.MenuBarPanel.Controls.Add(this.label2);
            this.MenuBarPanel.Controls.Add(this.BtnSelectAll);
            this.MenuBarPanel.Controls.Add(this.BtnSingleComment);
            this.MenuBarPanel.Controls.Add(this.BtnUncomment);
            this.MenuBarPanel.Controls.Add(this.BtnComment);
            this.MenuBarPanel.Controls.Add(this.pictureBox5);
            this.MenuBarPanel.Controls.Add(this.BtnPaste);
            this.MenuBarPanel.Controls.Add(this.BtnCopy);
            this.MenuBarPanel.Controls.Add(this.BtnCut);
            this.MenuBarPanel.Controls.Add(this.BtnUndo);
            this.MenuBarPanel.Controls.Add(this.BtnRedo);
            this.MenuBarPanel.Controls.Add(this.pictureBox1);
            this.MenuBarPanel.Controls.Add(this.BtnOpenQuery);
            this.MenuBarPanel.Controls.Add(this.BtnSaveQuery);
            this.MenuBarPanel.Controls.Add(this.MenubarUnderline);
            this.MenuBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.MenuBarPanel.Location = new System.Drawing.Point(0, 0);
            this.MenuBarPanel.MinimumSize = new System.Drawing.Size(0, 32);
            this.MenuBarPanel.Name = "MenuBarPanel";
            this.MenuBarPanel.Size = new System.Drawing.Size(656, 32);
            this.MenuBarPanel.TabIndex = 4;
            // 
            // BtnSettings
            // 
            this.BtnSettings.Image = global::DatabaseTools.Properties.Resources.settings;
            this.BtnSettings.Location = new System.Drawing.Point(525, 6);
            this.BtnSettings.Name = "BtnSettings";
            this.BtnSettings.Size = new System.Drawing.Size(21, 21);
            this.BtnSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSettings.TabIndex = 26;
            this.BtnSettings.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSettings, "Settings ( Ctrl F2 )");
            this.BtnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox3.Location = new System.Drawing.Point(518, 6);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(1, 20);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 25;
            this.pictureBox3.TabStop = false;
            // 
            // BtnReplaceAll
            // 
            this.BtnReplaceAll.Image = global::DatabaseTools.Properties.Resources.find_and_replace;
            this.BtnReplaceAll.Location = new System.Drawing.Point(483, 5);
            this.BtnReplaceAll.Name = "BtnReplaceAll";
            this.BtnReplaceAll.Size = new System.Drawing.Size(24, 24);
            this.BtnReplaceAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnReplaceAll.TabIndex = 24;
            this.BtnReplaceAll.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnReplaceAll, "Replace All ( Ctrl H )");
            this.BtnReplaceAll.Click += new System.EventHandler(this.BtnReplaceAll_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox2.Location = new System.Drawing.Point(438, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(1, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 23;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox6.Location = new System.Drawing.Point(103, 6);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(1, 20);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 22;
            this.pictureBox6.TabStop = false;
            // 
            // label2
            // 
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(2, 2, 0, 4);
            this.label2.Size = new System.Drawing.Size(91, 31);
            this.label2.TabIndex = 21;
            this.label2.Text = "Query Editor";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnSelectAll
            // 
            this.BtnSelectAll.Image = global::DatabaseTools.Properties.Resources.select_all;
            this.BtnSelectAll.Location = new System.Drawing.Point(451, 5);
            this.BtnSelectAll.Name = "BtnSelectAll";
            this.BtnSelectAll.Size = new System.Drawing.Size(24, 24);
            this.BtnSelectAll.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSelectAll.TabIndex = 20;
            this.BtnSelectAll.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSelectAll, "Select All ( Ctrl A )");
            this.BtnSelectAll.Click += new System.EventHandler(this.BtnSelectAll_Click);
            // 
            // BtnSingleComment
            // 
            this.BtnSingleComment.Image = global::DatabaseTools.Properties.Resources.single_comment;
            this.BtnSingleComment.Location = new System.Drawing.Point(402, 5);
            this.BtnSingleComment.Name = "BtnSingleComment";
            this.BtnSingleComment.Size = new System.Drawing.Size(24, 24);
            this.BtnSingleComment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSingleComment.TabIndex = 19;
            this.BtnSingleComment.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSingleComment, "Line Comment ( Ctrl K )");
            this.BtnSingleComment.Click += new System.EventHandler(this.BtnSingleComment_Click);
            // 
            // BtnUncomment
            // 
            this.BtnUncomment.Image = global::DatabaseTools.Properties.Resources.uncomment;
            this.BtnUncomment.Location = new System.Drawing.Point(372, 7);
            this.BtnUncomment.Name = "BtnUncomment";
            this.BtnUncomment.Size = new System.Drawing.Size(20, 20);
            this.BtnUncomment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnUncomment.TabIndex = 18;
            this.BtnUncomment.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnUncomment, "Uncomment ( Ctrl U )");
            this.BtnUncomment.Click += new System.EventHandler(this.BtnUncomment_Click);
            // 
            // BtnComment
            // 
            this.BtnComment.Image = global::DatabaseTools.Properties.Resources.comment;
            this.BtnComment.Location = new System.Drawing.Point(342, 7);
            this.BtnComment.Name = "BtnComment";
            this.BtnComment.Size = new System.Drawing.Size(20, 20);
            this.BtnComment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnComment.TabIndex = 17;
            this.BtnComment.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnComment, "Block Comment ( Ctrl B )");
            this.BtnComment.Click += new System.EventHandler(this.BtnComment_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox5.Location = new System.Drawing.Point(329, 6);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(1, 20);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabIndex = 16;
            this.pictureBox5.TabStop = false;
            // 
            // BtnPaste
            // 
            this.BtnPaste.Image = global::DatabaseTools.Properties.Resources.paste;
            this.BtnPaste.Location = new System.Drawing.Point(299, 7);
            this.BtnPaste.Name = "BtnPaste";
            this.BtnPaste.Size = new System.Drawing.Size(20, 20);
            this.BtnPaste.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnPaste.TabIndex = 15;
            this.BtnPaste.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnPaste, "Paste ( Ctrl V )");
            this.BtnPaste.Click += new System.EventHandler(this.BtnPaste_Click);
            // 
            // BtnCopy
            // 
            this.BtnCopy.Image = global::DatabaseTools.Properties.Resources.copy;
            this.BtnCopy.Location = new System.Drawing.Point(269, 8);
            this.BtnCopy.Name = "BtnCopy";
            this.BtnCopy.Size = new System.Drawing.Size(18, 18);
            this.BtnCopy.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnCopy.TabIndex = 14;
            this.BtnCopy.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnCopy, "Copy ( Ctrl C )");
            this.BtnCopy.Click += new System.EventHandler(this.BtnCopy_Click);
            // 
            // BtnCut
            // 
            this.BtnCut.Image = global::DatabaseTools.Properties.Resources.cut;
            this.BtnCut.Location = new System.Drawing.Point(239, 6);
            this.BtnCut.Name = "BtnCut";
            this.BtnCut.Size = new System.Drawing.Size(20, 20);
            this.BtnCut.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnCut.TabIndex = 13;
            this.BtnCut.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnCut, "Cut ( Ctrl X)");
            this.BtnCut.Click += new System.EventHandler(this.BtnCut_Click);
            // 
            // BtnUndo
            // 
            this.BtnUndo.Image = global::DatabaseTools.Properties.Resources.undo;
            this.BtnUndo.Location = new System.Drawing.Point(179, 8);
            this.BtnUndo.Name = "BtnUndo";
            this.BtnUndo.Size = new System.Drawing.Size(18, 18);
            this.BtnUndo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnUndo.TabIndex = 12;
            this.BtnUndo.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnUndo, "Undo ( Ctrl Z )");
            this.BtnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // BtnRedo
            // 
            this.BtnRedo.Image = global::DatabaseTools.Properties.Resources.redo;
            this.BtnRedo.Location = new System.Drawing.Point(209, 8);
            this.BtnRedo.Name = "BtnRedo";
            this.BtnRedo.Size = new System.Drawing.Size(18, 18);
            this.BtnRedo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnRedo.TabIndex = 11;
            this.BtnRedo.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnRedo, "Redo ( Ctrl Y )");
            this.BtnRedo.Click += new System.EventHandler(this.BtnRedo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox1.Location = new System.Drawing.Point(166, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1, 20);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // BtnOpenQuery
            // 
            this.BtnOpenQuery.Image = global::DatabaseTools.Properties.Resources.folder;
            this.BtnOpenQuery.Location = new System.Drawing.Point(112, 8);
            this.BtnOpenQuery.Name = "BtnOpenQuery";
            this.BtnOpenQuery.Size = new System.Drawing.Size(18, 18);
            this.BtnOpenQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnOpenQuery.TabIndex = 9;
            this.BtnOpenQuery.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnOpenQuery, "Load Query From File ( Ctrl O )");
            this.BtnOpenQuery.Click += new System.EventHandler(this.BtnOpenQuery_Click);
            // 
            // BtnSaveQuery
            // 
            this.BtnSaveQuery.Image = global::DatabaseTools.Properties.Resources.save;
            this.BtnSaveQuery.Location = new System.Drawing.Point(138, 8);
            this.BtnSaveQuery.Name = "BtnSaveQuery";
            this.BtnSaveQuery.Size = new System.Drawing.Size(16, 16);
            this.BtnSaveQuery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSaveQuery.TabIndex = 8;
            this.BtnSaveQuery.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSaveQuery, "Save Query To File ( Ctrl S )");
            this.BtnSaveQuery.Click += new System.EventHandler(this.BtnSaveQuery_Click);
            // 
            // MenubarUnderline
            // 
            this.MenubarUnderline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.MenubarUnderline.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MenubarUnderline.Location = new System.Drawing.Point(0, 31);
            this.MenubarUnderline.Name = "MenubarUnderline";
            this.MenubarUnderline.Size = new System.Drawing.Size(656, 1);
            this.MenubarUnderline.TabIndex = 1;
            // 
            // ConsolePanelBorder
            // 
            this.ConsolePanelBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.ConsolePanelBorder.Controls.Add(this.ConsolePanel);
            this.ConsolePanelBorder.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConsolePanelBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ConsolePanelBorder.Location = new System.Drawing.Point(0, 208);
            this.ConsolePanelBorder.Name = "ConsolePanelBorder";
            this.ConsolePanelBorder.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.ConsolePanelBorder.Size = new System.Drawing.Size(656, 159);
            this.ConsolePanelBorder.TabIndex = 3;
            // 
            // ConsolePanel
            // 
            this.ConsolePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(62)))), ((int)(((byte)(62)))), ((int)(((byte)(62)))));
            this.ConsolePanel.Controls.Add(this.ConsoleContainer);
            this.ConsolePanel.Controls.Add(this.panel4);
            this.ConsolePanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConsolePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsolePanel.Location = new System.Drawing.Point(0, 2);
            this.ConsolePanel.Name = "ConsolePanel";
            this.ConsolePanel.Size = new System.Drawing.Size(656, 157);
            this.ConsolePanel.TabIndex = 0;
            // 
            // ConsoleContainer
            // 
            this.ConsoleContainer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(44)))));
            this.ConsoleContainer.Controls.Add(this.LogBox);
            this.ConsoleContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConsoleContainer.Location = new System.Drawing.Point(0, 25);
            this.ConsoleContainer.Name = "ConsoleContainer";
            this.ConsoleContainer.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.ConsoleContainer.Size = new System.Drawing.Size(656, 132);
            this.ConsoleContainer.TabIndex = 3;
            // 
            // LogBox
            // 
            this.IntellisenseMenu1.SetAutocompleteMenu(this.LogBox, null);
            this.LogBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(44)))));
            this.LogBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.LogBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LogBox.Font = new System.Drawing.Font("Consolas", 10F);
            this.LogBox.ForeColor = System.Drawing.Color.White;
            this.LogBox.Location = new System.Drawing.Point(2, 4);
            this.LogBox.Name = "LogBox";
            this.LogBox.ReadOnly = true;
            this.LogBox.Size = new System.Drawing.Size(652, 126);
            this.LogBox.TabIndex = 0;
            this.LogBox.Text = "";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ConsoleMenuPanel);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(656, 25);
            this.panel4.TabIndex = 4;
            // 
            // ConsoleMenuPanel
            // 
            this.ConsoleMenuPanel.Controls.Add(this.BtnSaveLog);
            this.ConsoleMenuPanel.Controls.Add(this.pictureBox9);
            this.ConsoleMenuPanel.Controls.Add(this.BtnActionFilter);
            this.ConsoleMenuPanel.Controls.Add(this.BtnClearConsole);
            this.ConsoleMenuPanel.Controls.Add(this.BtnFilterError);
            this.ConsoleMenuPanel.Controls.Add(this.pictureBox8);
            this.ConsoleMenuPanel.Controls.Add(this.BtnFilterWarn);
            this.ConsoleMenuPanel.Controls.Add(this.BtnFilterLog);
            this.ConsoleMenuPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.ConsoleMenuPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.ConsoleMenuPanel.Location = new System.Drawing.Point(63, 0);
            this.ConsoleMenuPanel.Name = "ConsoleMenuPanel";
            this.ConsoleMenuPanel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.ConsoleMenuPanel.Size = new System.Drawing.Size(567, 25);
            this.ConsoleMenuPanel.TabIndex = 5;
            // 
            // BtnSaveLog
            // 
            this.BtnSaveLog.Image = global::DatabaseTools.Properties.Resources.save;
            this.BtnSaveLog.Location = new System.Drawing.Point(174, 5);
            this.BtnSaveLog.Name = "BtnSaveLog";
            this.BtnSaveLog.Size = new System.Drawing.Size(16, 16);
            this.BtnSaveLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnSaveLog.TabIndex = 22;
            this.BtnSaveLog.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnSaveLog, "Export Console Messages");
            this.BtnSaveLog.Click += new System.EventHandler(this.BtnSaveLog_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox9.Location = new System.Drawing.Point(136, 2);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(1, 20);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox9.TabIndex = 21;
            this.pictureBox9.TabStop = false;
            // 
            // BtnActionFilter
            // 
            this.BtnActionFilter.Image = global::DatabaseTools.Properties.Resources.console_action;
            this.BtnActionFilter.Location = new System.Drawing.Point(106, 0);
            this.BtnActionFilter.Name = "BtnActionFilter";
            this.BtnActionFilter.Size = new System.Drawing.Size(24, 24);
            this.BtnActionFilter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnActionFilter.TabIndex = 20;
            this.BtnActionFilter.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnActionFilter, "Show All Action Logs");
            this.BtnActionFilter.Click += new System.EventHandler(this.BtnActionFilter_Click);
            // 
            // BtnClearConsole
            // 
            this.BtnClearConsole.Image = global::DatabaseTools.Properties.Resources.delete;
            this.BtnClearConsole.Location = new System.Drawing.Point(144, 0);
            this.BtnClearConsole.Name = "BtnClearConsole";
            this.BtnClearConsole.Size = new System.Drawing.Size(24, 24);
            this.BtnClearConsole.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnClearConsole.TabIndex = 19;
            this.BtnClearConsole.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnClearConsole, "Clear Console");
            this.BtnClearConsole.Click += new System.EventHandler(this.BtnClearConsole_Click);
            // 
            // BtnFilterError
            // 
            this.BtnFilterError.Image = global::DatabaseTools.Properties.Resources.console_error;
            this.BtnFilterError.Location = new System.Drawing.Point(76, 0);
            this.BtnFilterError.Name = "BtnFilterError";
            this.BtnFilterError.Size = new System.Drawing.Size(24, 24);
            this.BtnFilterError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnFilterError.TabIndex = 18;
            this.BtnFilterError.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnFilterError, "Show All Errors");
            this.BtnFilterError.Click += new System.EventHandler(this.BtnFilterError_Click);
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox8.Location = new System.Drawing.Point(8, 2);
            this.pictureBox8.MaximumSize = new System.Drawing.Size(2, 20);
            this.pictureBox8.MinimumSize = new System.Drawing.Size(0, 20);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pictureBox8.Size = new System.Drawing.Size(1, 20);
            this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox8.TabIndex = 17;
            this.pictureBox8.TabStop = false;
            // 
            // BtnFilterWarn
            // 
            this.BtnFilterWarn.Image = global::DatabaseTools.Properties.Resources.console_warn;
            this.BtnFilterWarn.Location = new System.Drawing.Point(46, 0);
            this.BtnFilterWarn.Name = "BtnFilterWarn";
            this.BtnFilterWarn.Size = new System.Drawing.Size(24, 24);
            this.BtnFilterWarn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnFilterWarn.TabIndex = 8;
            this.BtnFilterWarn.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnFilterWarn, "Show All Warnings");
            this.BtnFilterWarn.Click += new System.EventHandler(this.BtnFilterWarn_Click);
            // 
            // BtnFilterLog
            // 
            this.BtnFilterLog.Image = global::DatabaseTools.Properties.Resources.console_info;
            this.BtnFilterLog.Location = new System.Drawing.Point(16, 0);
            this.BtnFilterLog.Name = "BtnFilterLog";
            this.BtnFilterLog.Size = new System.Drawing.Size(24, 24);
            this.BtnFilterLog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnFilterLog.TabIndex = 7;
            this.BtnFilterLog.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnFilterLog, "Show All Messages");
            this.BtnFilterLog.Click += new System.EventHandler(this.BtnFilterLog_Click);
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(2, 2, 0, 4);
            this.label1.Size = new System.Drawing.Size(63, 25);
            this.label1.TabIndex = 3;
            this.label1.Text = "Console";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GridViewPanelBorder
            // 
            this.GridViewPanelBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.GridViewPanelBorder.Controls.Add(this.GridViewPanel);
            this.GridViewPanelBorder.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridViewPanelBorder.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.GridViewPanelBorder.Location = new System.Drawing.Point(0, 367);
            this.GridViewPanelBorder.MaximumSize = new System.Drawing.Size(0, 335);
            this.GridViewPanelBorder.MinimumSize = new System.Drawing.Size(0, 235);
            this.GridViewPanelBorder.Name = "GridViewPanelBorder";
            this.GridViewPanelBorder.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.GridViewPanelBorder.Size = new System.Drawing.Size(656, 235);
            this.GridViewPanelBorder.TabIndex = 2;
            // 
            // GridViewPanel
            // 
            this.GridViewPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.GridViewPanel.Controls.Add(this.OutputPanel);
            this.GridViewPanel.Controls.Add(this.OutputHeaderbar);
            this.GridViewPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.GridViewPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewPanel.Location = new System.Drawing.Point(0, 2);
            this.GridViewPanel.Name = "GridViewPanel";
            this.GridViewPanel.Size = new System.Drawing.Size(656, 233);
            this.GridViewPanel.TabIndex = 0;
            // 
            // OutputPanel
            // 
            this.OutputPanel.Controls.Add(this.GridViewMain);
            this.OutputPanel.Cursor = System.Windows.Forms.Cursors.Default;
            this.OutputPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputPanel.Location = new System.Drawing.Point(0, 25);
            this.OutputPanel.Name = "OutputPanel";
            this.OutputPanel.Padding = new System.Windows.Forms.Padding(8);
            this.OutputPanel.Size = new System.Drawing.Size(656, 208);
            this.OutputPanel.TabIndex = 6;
            // 
            // GridViewMain
            // 
            this.GridViewMain.AllowUserToAddRows = false;
            this.GridViewMain.AllowUserToDeleteRows = false;
            this.GridViewMain.AllowUserToResizeRows = false;
            this.GridViewMain.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(42)))), ((int)(((byte)(42)))));
            this.GridViewMain.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(14)))), ((int)(((byte)(17)))));
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(230)))), ((int)(((byte)(87)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(26)))), ((int)(((byte)(26)))));
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(203)))), ((int)(((byte)(89)))));
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridViewMain.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GridViewMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridViewMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridViewMain.Location = new System.Drawing.Point(8, 8);
            this.GridViewMain.Name = "GridViewMain";
            this.GridViewMain.ReadOnly = true;
            this.GridViewMain.Size = new System.Drawing.Size(640, 192);
            this.GridViewMain.TabIndex = 0;
            this.GridViewMain.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GridViewMain_CellClick);
            this.GridViewMain.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.GridViewMain_DataBindingComplete);
            // 
            // OutputHeaderbar
            // 
            this.OutputHeaderbar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.OutputHeaderbar.Controls.Add(this.panel3);
            this.OutputHeaderbar.Controls.Add(this.OutputMenuToolsPanel);
            this.OutputHeaderbar.Controls.Add(this.LblOutput);
            this.OutputHeaderbar.Controls.Add(this.OutputSeparator);
            this.OutputHeaderbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.OutputHeaderbar.Location = new System.Drawing.Point(0, 0);
            this.OutputHeaderbar.Name = "OutputHeaderbar";
            this.OutputHeaderbar.Size = new System.Drawing.Size(656, 25);
            this.OutputHeaderbar.TabIndex = 4;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.BtnExpand);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(621, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(35, 24);
            this.panel3.TabIndex = 7;
            // 
            // BtnExpand
            // 
            this.BtnExpand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExpand.Image = global::DatabaseTools.Properties.Resources.expand_up;
            this.BtnExpand.Location = new System.Drawing.Point(5, 0);
            this.BtnExpand.Name = "BtnExpand";
            this.BtnExpand.Size = new System.Drawing.Size(24, 24);
            this.BtnExpand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnExpand.TabIndex = 6;
            this.BtnExpand.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnExpand, "Expand / Collapse Output Panel");
            this.BtnExpand.Click += new System.EventHandler(this.BtnExpand_Click);
            this.BtnExpand.MouseEnter += new System.EventHandler(this.BtnExpand_MouseEnter);
            this.BtnExpand.MouseLeave += new System.EventHandler(this.BtnExpand_MouseLeave);
            // 
            // OutputMenuToolsPanel
            // 
            this.OutputMenuToolsPanel.Controls.Add(this.BtnImportCSV);
            this.OutputMenuToolsPanel.Controls.Add(this.BtnExportCSV);
            this.OutputMenuToolsPanel.Controls.Add(this.pictureBox7);
            this.OutputMenuToolsPanel.Controls.Add(this.BtnDeleteRow);
            this.OutputMenuToolsPanel.Controls.Add(this.BtnInsertCol);
            this.OutputMenuToolsPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.OutputMenuToolsPanel.Location = new System.Drawing.Point(54, 0);
            this.OutputMenuToolsPanel.Name = "OutputMenuToolsPanel";
            this.OutputMenuToolsPanel.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.OutputMenuToolsPanel.Size = new System.Drawing.Size(567, 24);
            this.OutputMenuToolsPanel.TabIndex = 4;
            // 
            // BtnImportCSV
            // 
            this.BtnImportCSV.Image = global::DatabaseTools.Properties.Resources.import_csv;
            this.BtnImportCSV.Location = new System.Drawing.Point(48, 0);
            this.BtnImportCSV.Name = "BtnImportCSV";
            this.BtnImportCSV.Size = new System.Drawing.Size(24, 24);
            this.BtnImportCSV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnImportCSV.TabIndex = 19;
            this.BtnImportCSV.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnImportCSV, "Import CSV");
            this.BtnImportCSV.Click += new System.EventHandler(this.BtnImportCSV_Click);
            // 
            // BtnExportCSV
            // 
            this.BtnExportCSV.Image = global::DatabaseTools.Properties.Resources.export_csv;
            this.BtnExportCSV.Location = new System.Drawing.Point(16, 0);
            this.BtnExportCSV.Name = "BtnExportCSV";
            this.BtnExportCSV.Size = new System.Drawing.Size(24, 24);
            this.BtnExportCSV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnExportCSV.TabIndex = 18;
            this.BtnExportCSV.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnExportCSV, "Export To CSV");
            this.BtnExportCSV.Click += new System.EventHandler(this.BtnExportCSV_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.DimGray;
            this.pictureBox7.Location = new System.Drawing.Point(8, 2);
            this.pictureBox7.MaximumSize = new System.Drawing.Size(2, 20);
            this.pictureBox7.MinimumSize = new System.Drawing.Size(0, 20);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pictureBox7.Size = new System.Drawing.Size(1, 20);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox7.TabIndex = 17;
            this.pictureBox7.TabStop = false;
            // 
            // BtnDeleteRow
            // 
            this.BtnDeleteRow.Image = global::DatabaseTools.Properties.Resources.delete_row;
            this.BtnDeleteRow.Location = new System.Drawing.Point(122, 0);
            this.BtnDeleteRow.Name = "BtnDeleteRow";
            this.BtnDeleteRow.Size = new System.Drawing.Size(24, 24);
            this.BtnDeleteRow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnDeleteRow.TabIndex = 8;
            this.BtnDeleteRow.TabStop = false;
            this.BtnDeleteRow.Visible = false;
            this.BtnDeleteRow.Click += new System.EventHandler(this.BtnDeleteRow_Click);
            // 
            // BtnInsertCol
            // 
            this.BtnInsertCol.Image = global::DatabaseTools.Properties.Resources.add_row;
            this.BtnInsertCol.Location = new System.Drawing.Point(91, 0);
            this.BtnInsertCol.Name = "BtnInsertCol";
            this.BtnInsertCol.Size = new System.Drawing.Size(24, 24);
            this.BtnInsertCol.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.BtnInsertCol.TabIndex = 7;
            this.BtnInsertCol.TabStop = false;
            this.BtnInsertCol.Visible = false;
            // 
            // LblOutput
            // 
            this.LblOutput.AutoSize = true;
            this.LblOutput.Dock = System.Windows.Forms.DockStyle.Left;
            this.LblOutput.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblOutput.ForeColor = System.Drawing.Color.White;
            this.LblOutput.Location = new System.Drawing.Point(0, 0);
            this.LblOutput.Name = "LblOutput";
            this.LblOutput.Padding = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.LblOutput.Size = new System.Drawing.Size(54, 21);
            this.LblOutput.TabIndex = 4;
            this.LblOutput.Text = "Output";
            // 
            // OutputSeparator
            // 
            this.OutputSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.OutputSeparator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.OutputSeparator.Location = new System.Drawing.Point(0, 24);
            this.OutputSeparator.Name = "OutputSeparator";
            this.OutputSeparator.Size = new System.Drawing.Size(656, 1);
            this.OutputSeparator.TabIndex = 5;
            // 
            // LeftAsideBorder
            // 
            this.LeftAsideBorder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.LeftAsideBorder.Controls.Add(this.panel1);
            this.LeftAsideBorder.Dock = System.Windows.Forms.DockStyle.Left;
            this.LeftAsideBorder.Location = new System.Drawing.Point(2, 36);
            this.LeftAsideBorder.Name = "LeftAsideBorder";
            this.LeftAsideBorder.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.LeftAsideBorder.Size = new System.Drawing.Size(240, 602);
            this.LeftAsideBorder.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.panel1.Controls.Add(this.DbPanel);
            this.panel1.Controls.Add(this.panel5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(238, 602);
            this.panel1.TabIndex = 0;
            // 
            // DbPanel
            // 
            this.DbPanel.Controls.Add(this.TablesViewerPanel);
            this.DbPanel.Controls.Add(this.DbViewerDivider);
            this.DbPanel.Controls.Add(this.LblDbStat);
            this.DbPanel.Controls.Add(this.DatabaseBar);
            this.DbPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbPanel.Location = new System.Drawing.Point(0, 0);
            this.DbPanel.Name = "DbPanel";
            this.DbPanel.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.DbPanel.Size = new System.Drawing.Size(238, 571);
            this.DbPanel.TabIndex = 2;
            // 
            // TablesViewerPanel
            // 
            this.TablesViewerPanel.Controls.Add(this.TablesListView);
            this.TablesViewerPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.TablesViewerPanel.Location = new System.Drawing.Point(0, 53);
            this.TablesViewerPanel.Name = "TablesViewerPanel";
            this.TablesViewerPanel.Padding = new System.Windows.Forms.Padding(14, 6, 14, 8);
            this.TablesViewerPanel.Size = new System.Drawing.Size(238, 518);
            this.TablesViewerPanel.TabIndex = 2;
            // 
            // TablesListView
            // 
            this.TablesListView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TablesListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TablesListView.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TablesListView.ForeColor = System.Drawing.Color.White;
            this.TablesListView.HideSelection = false;
            this.TablesListView.Location = new System.Drawing.Point(14, 6);
            this.TablesListView.Name = "TablesListView";
            this.TablesListView.Size = new System.Drawing.Size(210, 504);
            this.TablesListView.TabIndex = 0;
            this.TablesListView.UseCompatibleStateImageBehavior = false;
            this.TablesListView.View = System.Windows.Forms.View.SmallIcon;
            this.TablesListView.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TablesListView_MouseClick);
            // 
            // DbViewerDivider
            // 
            this.DbViewerDivider.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.DbViewerDivider.Dock = System.Windows.Forms.DockStyle.Top;
            this.DbViewerDivider.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DbViewerDivider.ForeColor = System.Drawing.Color.White;
            this.DbViewerDivider.Location = new System.Drawing.Point(0, 52);
            this.DbViewerDivider.Name = "DbViewerDivider";
            this.DbViewerDivider.Padding = new System.Windows.Forms.Padding(2);
            this.DbViewerDivider.Size = new System.Drawing.Size(238, 1);
            this.DbViewerDivider.TabIndex = 4;
            this.DbViewerDivider.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblDbStat
            // 
            this.LblDbStat.Dock = System.Windows.Forms.DockStyle.Top;
            this.LblDbStat.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblDbStat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(214)))), ((int)(((byte)(136)))));
            this.LblDbStat.Location = new System.Drawing.Point(0, 33);
            this.LblDbStat.Name = "LblDbStat";
            this.LblDbStat.Padding = new System.Windows.Forms.Padding(2);
            this.LblDbStat.Size = new System.Drawing.Size(238, 19);
            this.LblDbStat.TabIndex = 3;
            this.LblDbStat.Text = "You aren't connected to any database";
            this.LblDbStat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // DatabaseBar
            // 
            this.DatabaseBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(35)))), ((int)(((byte)(35)))));
            this.DatabaseBar.Controls.Add(this.LblConnectToDb);
            this.DatabaseBar.Controls.Add(this.IcnConnect);
            this.DatabaseBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.DatabaseBar.Location = new System.Drawing.Point(0, 1);
            this.DatabaseBar.MinimumSize = new System.Drawing.Size(0, 32);
            this.DatabaseBar.Name = "DatabaseBar";
            this.DatabaseBar.Padding = new System.Windows.Forms.Padding(4);
            this.DatabaseBar.Size = new System.Drawing.Size(238, 32);
            this.DatabaseBar.TabIndex = 1;
            // 
            // LblConnectToDb
            // 
            this.LblConnectToDb.AutoEllipsis = true;
            this.LblConnectToDb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LblConnectToDb.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblConnectToDb.ForeColor = System.Drawing.Color.White;
            this.LblConnectToDb.Location = new System.Drawing.Point(28, 4);
            this.LblConnectToDb.Name = "LblConnectToDb";
            this.LblConnectToDb.Padding = new System.Windows.Forms.Padding(4, 4, 0, 4);
            this.LblConnectToDb.Size = new System.Drawing.Size(206, 24);
            this.LblConnectToDb.TabIndex = 5;
            this.LblConnectToDb.Text = "Connect To Database";
            this.LblConnectToDb.Click += new System.EventHandler(this.LblConnectToDb_Click);
            this.LblConnectToDb.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LblConnectToDb_MouseDown);
            this.LblConnectToDb.MouseEnter += new System.EventHandler(this.LblConnectToDb_MouseEnter);
            this.LblConnectToDb.MouseLeave += new System.EventHandler(this.LblConnectToDb_MouseLeave);
            this.LblConnectToDb.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LblConnectToDb_MouseUp);
            // 
            // IcnConnect
            // 
            this.IcnConnect.Dock = System.Windows.Forms.DockStyle.Left;
            this.IcnConnect.Image = global::DatabaseTools.Properties.Resources.connect;
            this.IcnConnect.Location = new System.Drawing.Point(4, 4);
            this.IcnConnect.Name = "IcnConnect";
            this.IcnConnect.Size = new System.Drawing.Size(24, 24);
            this.IcnConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.IcnConnect.TabIndex = 4;
            this.IcnConnect.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(33)))));
            this.panel5.Controls.Add(this.BtnDisconnect);
            this.panel5.Controls.Add(this.BtnRestoreDB);
            this.panel5.Controls.Add(this.BtnLocalBackup);
            this.panel5.Controls.Add(this.BtnOnlineBackup);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 571);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(238, 31);
            this.panel5.TabIndex = 4;
            // 
            // BtnDisconnect
            // 
            this.BtnDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnDisconnect.Image = global::DatabaseTools.Properties.Resources.disconnect;
            this.BtnDisconnect.Location = new System.Drawing.Point(6, 4);
            this.BtnDisconnect.Name = "BtnDisconnect";
            this.BtnDisconnect.Size = new System.Drawing.Size(22, 22);
            this.BtnDisconnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnDisconnect.TabIndex = 30;
            this.BtnDisconnect.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnDisconnect, "Disconnect Database");
            this.BtnDisconnect.Click += new System.EventHandler(this.BtnDisconnect_Click);
            // 
            // BtnRestoreDB
            // 
            this.BtnRestoreDB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnRestoreDB.Image = global::DatabaseTools.Properties.Resources.restoredb;
            this.BtnRestoreDB.Location = new System.Drawing.Point(149, 5);
            this.BtnRestoreDB.Name = "BtnRestoreDB";
            this.BtnRestoreDB.Size = new System.Drawing.Size(22, 22);
            this.BtnRestoreDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnRestoreDB.TabIndex = 29;
            this.BtnRestoreDB.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnRestoreDB, "Restore From Backup File");
            this.BtnRestoreDB.Click += new System.EventHandler(this.BtnRestoreDB_Click);
            // 
            // BtnLocalBackup
            // 
            this.BtnLocalBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnLocalBackup.Image = global::DatabaseTools.Properties.Resources.local;
            this.BtnLocalBackup.Location = new System.Drawing.Point(179, 5);
            this.BtnLocalBackup.Name = "BtnLocalBackup";
            this.BtnLocalBackup.Size = new System.Drawing.Size(22, 22);
            this.BtnLocalBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnLocalBackup.TabIndex = 28;
            this.BtnLocalBackup.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnLocalBackup, "Local Backup");
            this.BtnLocalBackup.Click += new System.EventHandler(this.BtnLocalBackup_Click);
            // 
            // BtnOnlineBackup
            // 
            this.BtnOnlineBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnOnlineBackup.Image = global::DatabaseTools.Properties.Resources.cloud;
            this.BtnOnlineBackup.Location = new System.Drawing.Point(209, 5);
            this.BtnOnlineBackup.Name = "BtnOnlineBackup";
            this.BtnOnlineBackup.Size = new System.Drawing.Size(22, 22);
            this.BtnOnlineBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BtnOnlineBackup.TabIndex = 27;
            this.BtnOnlineBackup.TabStop = false;
            this.ToolTip1.SetToolTip(this.BtnOnlineBackup, "Cloud Backup");
            this.BtnOnlineBackup.Click += new System.EventHandler(this.BtnOnlineBackup_Click);
            // 
            // TitlebarUnderline
            // 
            this.TitlebarUnderline.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.TitlebarUnderline.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitlebarUnderline.Location = new System.Drawing.Point(2, 34);
            this.TitlebarUnderline.Name = "TitlebarUnderline";
            this.TitlebarUnderline.Size = new System.Drawing.Size(896, 2);
            this.TitlebarUnderline.TabIndex = 7;
            // 
            // TitleBar
            // 
            this.TitleBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(44)))), ((int)(((byte)(44)))), ((int)(((byte)(44)))));
            this.TitleBar.Controls.Add(this.panel2);
            this.TitleBar.Controls.Add(this.ControlButtonsPanel);
            this.TitleBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.TitleBar.Location = new System.Drawing.Point(2, 2);
            this.TitleBar.Name = "TitleBar";
            this.TitleBar.Size = new System.Drawing.Size(896, 32);
            this.TitleBar.TabIndex = 5;
            this.TitleBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TitleBar_MouseDown);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.TitleText);
            this.panel2.Controls.Add(this.WindowIcon);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(201, 32);
            this.panel2.TabIndex = 3;
            // 
            // TitleText
            // 
            this.TitleText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TitleText.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TitleText.ForeColor = System.Drawing.Color.White;
            this.TitleText.Location = new System.Drawing.Point(31, 0);
            this.TitleText.Name = "TitleText";
            this.TitleText.Padding = new System.Windows.Forms.Padding(2, 7, 0, 0);
            this.TitleText.Size = new System.Drawing.Size(170, 32);
            this.TitleText.TabIndex = 1;
            this.TitleText.Text = "Database Maintenance";
            // 
            // WindowIcon
            // 
            this.WindowIcon.Dock = System.Windows.Forms.DockStyle.Left;
            this.WindowIcon.Image = global::DatabaseTools.Properties.Resources.icon_24;
            this.WindowIcon.Location = new System.Drawing.Point(6, 0);
            this.WindowIcon.Name = "WindowIcon";
            this.WindowIcon.Size = new System.Drawing.Size(25, 32);
            this.WindowIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.WindowIcon.TabIndex = 2;
            this.WindowIcon.TabStop = false;
            // 
            // ControlButtonsPanel
            // 
            this.ControlButtonsPanel.Controls.Add(this.MinimizeBtn);
            this.ControlButtonsPanel.Controls.Add(this.MaximizeBtn);
            this.ControlButtonsPanel.Controls.Add(this.CloseBtn);
            this.ControlButtonsPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.ControlButtonsPanel.Location = new System.Drawing.Point(785, 0);
            this.ControlButtonsPanel.Name = "ControlButtonsPanel";
            this.ControlButtonsPanel.Size = new System.Drawing.Size(111, 32);
            this.ControlButtonsPanel.TabIndex = 2;
            // 
            // MinimizeBtn
            // 
            this.MinimizeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MinimizeBtn.Image = global::DatabaseTools.Properties.Resources.minimize;
            this.MinimizeBtn.Location = new System.Drawing.Point(13, 4);
            this.MinimizeBtn.Name = "MinimizeBtn";
            this.MinimizeBtn.Size = new System.Drawing.Size(24, 24);
            this.MinimizeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MinimizeBtn.TabIndex = 2;
            this.MinimizeBtn.TabStop = false;
            this.MinimizeBtn.Click += new System.EventHandler(this.MinimizeBtn_Click);
            this.MinimizeBtn.MouseEnter += new System.EventHandler(this.MinimizeBtn_MouseEnter);
            this.MinimizeBtn.MouseLeave += new System.EventHandler(this.MinimizeBtn_MouseLeave);
            // 
            // MaximizeBtn
            // 
            this.MaximizeBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.MaximizeBtn.Image = ((System.Drawing.Image)(resources.GetObject("MaximizeBtn.Image")));
            this.MaximizeBtn.Location = new System.Drawing.Point(47, 4);
            this.MaximizeBtn.Name = "MaximizeBtn";
            this.MaximizeBtn.Size = new System.Drawing.Size(24, 24);
            this.MaximizeBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.MaximizeBtn.TabIndex = 1;
            this.MaximizeBtn.TabStop = false;
            this.MaximizeBtn.Click += new System.EventHandler(this.MaximizeBtn_Click);
            this.MaximizeBtn.MouseEnter += new System.EventHandler(this.MaximizeBtn_MouseEnter);
            this.MaximizeBtn.MouseLeave += new System.EventHandler(this.MaximizeBtn_MouseLeave);
            // 
            // CloseBtn
            // 
            this.CloseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CloseBtn.Image = global::DatabaseTools.Properties.Resources.close_wnd;
            this.CloseBtn.Location = new System.Drawing.Point(81, 4);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(24, 24);
            this.CloseBtn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CloseBtn.TabIndex = 0;
            this.CloseBtn.TabStop = false;
            this.CloseBtn.Click += new System.EventHandler(this.CloseBtn_Click);
            this.CloseBtn.MouseEnter += new System.EventHandler(this.CloseBtn_MouseEnter);
            this.CloseBtn.MouseLeave += new System.EventHandler(this.CloseBtn_MouseLeave);
            // 
            // IntellisenseMenu1
            // 
            this.IntellisenseMenu1.AllowsTabKey = true;
            this.IntellisenseMenu1.AppearInterval = 100;
            this.IntellisenseMenu1.Colors = ((AutocompleteMenuNS.Colors)(resources.GetObject("IntellisenseMenu1.Colors")));
            this.IntellisenseMenu1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.IntellisenseMenu1.ImageList = this.ImageList1;
            this.IntellisenseMenu1.Items = new string[0];
            this.IntellisenseMenu1.TargetControlWrapper = null;
            // 
            // ImageList1
            // 
            this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
            this.ImageList1.TransparentColor = System.Drawing.Color.White;
            this.ImageList1.Images.SetKeyName(0, "datatype.png");
            this.ImageList1.Images.SetKeyName(1, "ddl.png");
            this.ImageList1.Images.SetKeyName(2, "dml.png");
            this.ImageList1.Images.SetKeyName(3, "functions.png");
            this.ImageList1.Images.SetKeyName(4, "operator.png");
            this.ImageList1.Images.SetKeyName(5, "sql_kwd.png");
            // 
            // TableViewerImageList
            // 
            this.TableViewerImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("TableViewerImageList.ImageStream")));
            this.TableViewerImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.TableViewerImageList.Images.SetKeyName(0, "table.png");
            // 
            // ToolTip1
            // 
            this.ToolTip1.AutomaticDelay = 0;
            this.ToolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(70)))), ((int)(((byte)(182)))));
            this.ToolTip1.ForeColor = System.Drawing.Color.White;
            this.ToolTip1.OwnerDraw = true;
            this.ToolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.ToolTip1_Draw);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::DatabaseTools.Properties.Resources.table;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 40;
            // 
            // QueryPad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(52)))), ((int)(((byte)(52)))));
            this.ClientSize = new System.Drawing.Size(900, 640);
            this.Controls.Add(this.BorderPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(900, 450);
            this.Name = "QueryPad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.QueryPad_Load);
            this.BorderPanel.ResumeLayout(false);
            this.ContentPanel.ResumeLayout(false);
            this.EditorPanel.ResumeLayout(false);
            this.EditorSidePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSqlCaps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRun)).EndInit();
            this.MenuBarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnReplaceAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSelectAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSingleComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUncomment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnComment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnPaste)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnCut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnUndo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOpenQuery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnSaveQuery)).EndInit();
            this.ConsolePanelBorder.ResumeLayout(false);
            this.ConsolePanel.ResumeLayout(false);
            this.ConsoleContainer.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ConsoleMenuPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnSaveLog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnActionFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnClearConsole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterError)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnFilterLog)).EndInit();
            this.GridViewPanelBorder.ResumeLayout(false);
            this.GridViewPanel.ResumeLayout(false);
            this.OutputPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GridViewMain)).EndInit();
            this.OutputHeaderbar.ResumeLayout(false);
            this.OutputHeaderbar.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnExpand)).EndInit();
            this.OutputMenuToolsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnImportCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnExportCSV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnDeleteRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnInsertCol)).EndInit();
            this.LeftAsideBorder.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.DbPanel.ResumeLayout(false);
            this.TablesViewerPanel.ResumeLayout(false);
            this.DatabaseBar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IcnConnect)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BtnDisconnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnRestoreDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnLocalBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnOnlineBackup)).EndInit();
            this.TitleBar.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WindowIcon)).EndInit();
            this.ControlButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MinimizeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MaximizeBtn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseBtn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ScintillaNET.Scintilla ScintillaPad;
        private System.Windows.Forms.Panel BorderPanel;
        private System.Windows.Forms.Panel ContentPanel;
        private System.Windows.Forms.Label TitlebarUnderline;
        private System.Windows.Forms.Panel LeftAsideBorder;
        private System.Windows.Forms.Panel TitleBar;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label TitleText;
        private System.Windows.Forms.PictureBox WindowIcon;
        private System.Windows.Forms.Panel ControlButtonsPanel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel ConsolePanelBorder;
        private System.Windows.Forms.Panel ConsolePanel;
        private System.Windows.Forms.Panel MenuBarPanel;
        private System.Windows.Forms.Label MenubarUnderline;
        private System.Windows.Forms.RichTextBox LogBox;
        private System.Windows.Forms.PictureBox CloseBtn;
        private System.Windows.Forms.PictureBox MaximizeBtn;
        private System.Windows.Forms.PictureBox MinimizeBtn;
        private System.Windows.Forms.Panel EditorPanel;
        private System.Windows.Forms.Panel EditorSidePanel;
        private AutocompleteMenuNS.AutocompleteMenu IntellisenseMenu1;
        private System.Windows.Forms.ImageList ImageList1;
        private System.Windows.Forms.PictureBox BtnRun;
        private System.Windows.Forms.Panel EditorSpacer;
        private System.Windows.Forms.Panel DbPanel;
        private System.Windows.Forms.Panel DatabaseBar;
        private System.Windows.Forms.PictureBox IcnConnect;
        private System.Windows.Forms.Label LblConnectToDb;
        private System.Windows.Forms.Label LblDbStat;
        private System.Windows.Forms.Panel TablesViewerPanel;
        private System.Windows.Forms.Label DbViewerDivider;
        private System.Windows.Forms.ListView TablesListView;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.ImageList TableViewerImageList;
        private System.Windows.Forms.PictureBox BtnExpand;
        private System.Windows.Forms.Panel ConsoleContainer;
        private System.Windows.Forms.PictureBox BtnSqlCaps;
        private System.Windows.Forms.Panel GridViewPanelBorder;
        private System.Windows.Forms.Panel GridViewPanel;
        private System.Windows.Forms.Panel OutputPanel;
        private System.Windows.Forms.DataGridView GridViewMain;
        private System.Windows.Forms.Panel OutputHeaderbar;
        private System.Windows.Forms.Label OutputSeparator;
        private System.Windows.Forms.Label LblOutput;
        private System.Windows.Forms.Panel OutputMenuToolsPanel;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox BtnInsertCol;
        private System.Windows.Forms.PictureBox BtnDeleteRow;
        private System.Windows.Forms.PictureBox BtnSaveQuery;
        private System.Windows.Forms.PictureBox BtnOpenQuery;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox BtnUndo;
        private System.Windows.Forms.PictureBox BtnRedo;
        private System.Windows.Forms.PictureBox BtnCut;
        private System.Windows.Forms.PictureBox BtnCopy;
        private System.Windows.Forms.PictureBox BtnPaste;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox BtnComment;
        private System.Windows.Forms.PictureBox BtnUncomment;
        private System.Windows.Forms.PictureBox BtnSingleComment;
        private System.Windows.Forms.PictureBox BtnSelectAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox BtnReplaceAll;
        private System.Windows.Forms.PictureBox BtnSettings;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel ConsoleMenuPanel;
        private System.Windows.Forms.PictureBox BtnFilterError;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox BtnFilterWarn;
        private System.Windows.Forms.PictureBox BtnFilterLog;
        private System.Windows.Forms.PictureBox BtnClearConsole;
        private System.Windows.Forms.PictureBox BtnActionFilter;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox BtnSaveLog;
        private System.Windows.Forms.ToolTip ToolTip1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.PictureBox BtnLocalBackup;
        private System.Windows.Forms.PictureBox BtnOnlineBackup;
        private System.Windows.Forms.PictureBox BtnRestoreDB;
        private System.Windows.Forms.PictureBox BtnDisconnect;
        private System.Windows.Forms.PictureBox BtnExportCSV;
        private System.Windows.Forms.PictureBox BtnImportCSV;
    }
}
