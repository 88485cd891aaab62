// Stand-in for the AutocompleteMenu component (namespace AutocompleteMenuNS), which no registry
// here serves. It holds only the members that QueryPad and its designer use. While the user types
// a word in the target control, after AppearInterval ms a list of the items starting with that
// word appears under the caret, each with its image from ImageList; Up and Down move in it, Enter
// (and Tab where AllowsTabKey) replaces the typed part with the chosen item, Escape or a word that
// matches nothing closes it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    // What the menu needs of a text control; the program adapts its editor to it.
    public interface ITextBoxWrapper
    {
        Control TargetControl { get; }
        string Text { get; }
        int SelectionStart { get; }
        string SelectedText { set; }
        void Select(int start, int length);
        Point GetPositionFromCharIndex(int position);
    }

    public class AutocompleteItem
    {
        public AutocompleteItem(string text) { Text = text; }
        public string Text { get; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Text;
    }

    public class SnippetAutocompleteItem : AutocompleteItem
    {
        /// <summary>
        /// A '^' in the snippet stays in the inserted text in this stub, unlike the library, which
        /// removes it and puts the caret there.
        /// </summary>
        public SnippetAutocompleteItem(string snippet) : base(snippet) { }
    }

    [Serializable]
    public class Colors
    {
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
        public Color SelectedBackColor { get; set; } = Color.SteelBlue;
        public Color SelectedForeColor { get; set; } = Color.White;
    }

    public class AutocompleteMenu : Component
    {
        private const int MinFragmentLength = 2;
        private readonly ListBox list = new ListBox { DrawMode = DrawMode.OwnerDrawFixed, ItemHeight = 18, TabStop = false, Visible = false };
        private readonly Timer timer = new Timer { Interval = 500 };
        private IEnumerable<AutocompleteItem> source = new List<AutocompleteItem>();
        private ITextBoxWrapper wrapper;
        private int fragmentStart;

        public AutocompleteMenu()
        {
            timer.Tick += (s, e) => { timer.Stop(); ShowMatches(); };
            list.DrawItem += DrawItem;
            list.MouseClick += (s, e) => Commit();
        }

        public bool AllowsTabKey { get; set; }
        public Colors Colors { get; set; } = new Colors();
        public Font Font { get => list.Font; set => list.Font = value; }
        public ImageList ImageList { get; set; }

        public int AppearInterval
        {
            get => timer.Interval;
            set => timer.Interval = value;
        }

        public string[] Items
        {
            get => source.Select(i => i.Text).ToArray();
            set => source = value.Select(s => new AutocompleteItem(s)).ToList();
        }

        public ITextBoxWrapper TargetControlWrapper
        {
            get => wrapper;
            set
            {
                if (wrapper != null)
                {
                    wrapper.TargetControl.KeyDown -= TargetKeyDown;
                    wrapper.TargetControl.KeyPress -= TargetKeyPress;
                    wrapper.TargetControl.LostFocus -= TargetLostFocus;
                }
                Close();
                wrapper = value;
                if (wrapper == null) return;
                wrapper.TargetControl.KeyDown += TargetKeyDown;
                wrapper.TargetControl.KeyPress += TargetKeyPress;
                wrapper.TargetControl.LostFocus += TargetLostFocus;
            }
        }

        // A null menu means the control gets no menu.
        public void SetAutocompleteMenu(Control control, AutocompleteMenu menu)
        {
            // A non-null menu is ignored in this stub, unlike the library, where
            // SetAutocompleteMenu attaches that menu to the control.
            if (menu == null && wrapper?.TargetControl == control) TargetControlWrapper = null;
        }

        // The collection is kept, not copied: later changes to it show in the menu.
        public void SetAutocompleteItems(IEnumerable<AutocompleteItem> items) => source = items;

        private static bool IsWordChar(char c) => char.IsLetterOrDigit(c) || c == '_';

        private void TargetKeyPress(object sender, KeyPressEventArgs e)
        {
            if (IsWordChar(e.KeyChar)) timer.Start();
            else Close();
        }

        private void TargetLostFocus(object sender, EventArgs e)
        {
            if (!list.Focused) Close();
        }

        private void TargetKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back) timer.Start();
            if (!list.Visible) return;

            switch (e.KeyCode)
            {
                case Keys.Up:
                    list.SelectedIndex = Math.Max(0, list.SelectedIndex - 1);
                    break;
                case Keys.Down:
                    list.SelectedIndex = Math.Min(list.Items.Count - 1, list.SelectedIndex + 1);
                    break;
                case Keys.Tab when !AllowsTabKey:
                    return;
                case Keys.Enter:
                case Keys.Tab:
                    Commit();
                    break;
                case Keys.Escape:
                    Close();
                    break;
                default:
                    return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        // Lists the items that start with the word before the caret, under the caret.
        private void ShowMatches()
        {
            var target = wrapper?.TargetControl;
            var form = target?.FindForm();
            if (form == null) return;

            var text = wrapper.Text;
            var caret = Math.Min(wrapper.SelectionStart, text.Length);
            fragmentStart = caret;
            while (fragmentStart > 0 && IsWordChar(text[fragmentStart - 1])) fragmentStart--;
            var fragment = text.Substring(fragmentStart, caret - fragmentStart);

            var matches = fragment.Length < MinFragmentLength
                ? new AutocompleteItem[0]
                : source.Where(i => i.Text.StartsWith(fragment, StringComparison.OrdinalIgnoreCase)).ToArray();
            if (matches.Length == 0)
            {
                Close();
                return;
            }

            list.BeginUpdate();
            list.Items.Clear();
            list.Items.AddRange(matches);
            list.EndUpdate();
            list.SelectedIndex = 0;
            list.BackColor = Colors.BackColor;

            var caretPoint = wrapper.GetPositionFromCharIndex(fragmentStart);
            var location = form.PointToClient(target.PointToScreen(caretPoint));
            list.SetBounds(location.X, location.Y + target.Font.Height + 2, 220,
                Math.Min(matches.Length, 10) * list.ItemHeight + 4);
            if (list.Parent != form) form.Controls.Add(list);
            list.Visible = true;
            list.BringToFront();
        }

        // Replaces the typed part with the chosen item.
        private void Commit()
        {
            if (list.SelectedItem is AutocompleteItem item)
            {
                wrapper.Select(fragmentStart, wrapper.SelectionStart - fragmentStart);
                wrapper.SelectedText = item.Text;
            }
            Close();
            wrapper?.TargetControl.Focus();
        }

        private void Close()
        {
            timer.Stop();
            list.Visible = false;
        }

        private void DrawItem(object sender, DrawItemEventArgs e)
        {
            if (e.Index < 0) return;
            var item = (AutocompleteItem)list.Items[e.Index];
            var selected = (e.State & DrawItemState.Selected) != 0;
            using (var back = new SolidBrush(selected ? Colors.SelectedBackColor : Colors.BackColor))
                e.Graphics.FillRectangle(back, e.Bounds);
            if (ImageList != null && item.ImageIndex >= 0 && item.ImageIndex < ImageList.Images.Count)
                e.Graphics.DrawImage(ImageList.Images[item.ImageIndex], e.Bounds.X + 1, e.Bounds.Y + 1, 16, 16);
            TextRenderer.DrawText(e.Graphics, item.Text, list.Font, new Point(e.Bounds.X + 20, e.Bounds.Y + 2),
                selected ? Colors.SelectedForeColor : Colors.ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timer.Dispose();
                list.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
