using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// The borderless window layout that RestoreBackup and ThemeInfoViewer use: a title bar that
    /// drags the window, a close button, and a content panel with the same colours and fonts.
    /// </summary>
    public class BorderlessWindow : Form
    {
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;

        /// <summary>
        /// Shared by every window and every control the helpers build, so disposing it with one
        /// window would break the others.
        /// </summary>
        protected static readonly Font LabelFont = new Font("Segoe UI Semibold", 9F, FontStyle.Bold);

        protected readonly Label TitleText = new Label();
        protected readonly Panel ContentPanel = new Panel();
        private readonly PictureBox CloseBtn = new PictureBox();

        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// Width and height are the client size, title bar included: 415 by 250 leaves a 411 by 216
        /// content panel after the 32-pixel bar and 2-pixel border.
        /// </summary>
        protected BorderlessWindow(string title, int width, int height)
        {
            var titleBar = new Panel { BackColor = Color.FromArgb(44, 44, 44), Dock = DockStyle.Top, Height = 32 };
            TitleText.Text = title;
            TitleText.Dock = DockStyle.Fill;
            TitleText.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            TitleText.ForeColor = Color.White;
            TitleText.Padding = new Padding(8, 7, 0, 0);
            TitleText.MouseDown += TitleBar_MouseDown;
            titleBar.MouseDown += TitleBar_MouseDown;

            CloseBtn.Image = Properties.Resources.close_wnd;
            CloseBtn.Dock = DockStyle.Right;
            CloseBtn.Width = 32;
            CloseBtn.SizeMode = PictureBoxSizeMode.CenterImage;
            CloseBtn.Click += (s, e) => Close();
            CloseBtn.MouseEnter += (s, e) => CloseBtn.Image = Properties.Resources.close_wnd_hl;
            CloseBtn.MouseLeave += (s, e) => CloseBtn.Image = Properties.Resources.close_wnd;
            // Added after the title text so it is docked first and takes the right 32 pixels; the
            // text fills what is left.
            titleBar.Controls.Add(TitleText);
            titleBar.Controls.Add(CloseBtn);

            var borderPanel = new Panel { BackColor = Color.FromArgb(44, 44, 44), Dock = DockStyle.Fill, Padding = new Padding(2, 0, 2, 2) };
            ContentPanel.BackColor = Color.FromArgb(62, 62, 62);
            ContentPanel.Dock = DockStyle.Fill;
            borderPanel.Controls.Add(ContentPanel);

            Controls.Add(borderPanel);
            // Added last so it is docked first and holds the top; the filling border panel then
            // takes only the space below it.
            Controls.Add(titleBar);
            ClientSize = new Size(width, height);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = title;
        }

        /// <summary>
        /// With no border there is no caption, so a left press on the bar is passed to Windows as a
        /// caption press, which moves the window.
        /// </summary>
        private void TitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // The pressed control holds the mouse capture; it must be released first or
                // Windows does not start the move.
                ReleaseCapture();
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// Positions are in ContentPanel coordinates, not the form's.
        /// </summary>
        protected Label AddLabel(string text, int x, int y, Color? color = null)
        {
            var label = new Label { Text = text, AutoSize = true, Font = LabelFont, ForeColor = color ?? Color.White, Location = new Point(x, y) };
            ContentPanel.Controls.Add(label);
            return label;
        }

        protected TextBox AddTextBox(int x, int y, int width, bool readOnly = false)
        {
            var box = new TextBox
            {
                BackColor = Color.FromArgb(35, 35, 35), BorderStyle = BorderStyle.FixedSingle, Font = LabelFont,
                ForeColor = Color.FromArgb(248, 176, 104), Location = new Point(x, y), Width = width, ReadOnly = readOnly
            };
            ContentPanel.Controls.Add(box);
            return box;
        }

        protected CheckBox AddCheckBox(string text, int x, int y)
        {
            var box = new CheckBox { Text = text, AutoSize = true, Font = LabelFont, ForeColor = Color.White, Location = new Point(x, y) };
            ContentPanel.Controls.Add(box);
            return box;
        }

        protected Button AddButton(string text, int x, int y, EventHandler click)
        {
            var button = new Button
            {
                BackColor = Color.FromArgb(56, 135, 214), FlatStyle = FlatStyle.Flat, Font = new Font("Segoe UI Semibold", 9.75F, FontStyle.Bold),
                ForeColor = Color.White, Location = new Point(x, y), Size = new Size(93, 29), Text = text, UseVisualStyleBackColor = false
            };
            button.FlatAppearance.BorderSize = 0;
            button.FlatAppearance.MouseDownBackColor = Color.FromArgb(36, 125, 175);
            button.FlatAppearance.MouseOverBackColor = Color.FromArgb(75, 156, 214);
            button.Click += click;
            ContentPanel.Controls.Add(button);
            return button;
        }

        protected PictureBox AddFolderButton(int x, int y, EventHandler click)
        {
            var button = new PictureBox { Image = Properties.Resources.folder, Location = new Point(x, y), Size = new Size(24, 24), SizeMode = PictureBoxSizeMode.Zoom };
            button.Click += click;
            ContentPanel.Controls.Add(button);
            return button;
        }
    }
}
