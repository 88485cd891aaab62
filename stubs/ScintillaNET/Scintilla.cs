// Stand-in for the ScintillaNET editor control, which no registry here serves and which needs a
// Windows-only native DLL. It is built on RichTextBox and holds only the members that QueryPad,
// its designer, Indention and ScintillaWrapper call. Positions count characters and lines end
// with '\n'. Enter, Tab and Backspace act at key down, as in the real control, and typed text
// passes through InsertCheck. The control keeps its own undo history, as the real one does: every
// change (typing, Text set, a replaced selection) is one step. Colouring the SQL by lexer and
// keyword lists is the renderer's part and is not rebuilt: the lexer and per-style colours are
// kept, the keyword lists and selection colours are taken and dropped, and none of them is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNET
{
    public enum Lexer { Null, Sql }

    public enum WrapMode { None, Word }

    public class CharAddedEventArgs : EventArgs
    {
        public CharAddedEventArgs(int ch) { Char = ch; }
        public int Char { get; }
    }

    public class InsertCheckEventArgs : EventArgs
    {
        public InsertCheckEventArgs(int position, string text) { Position = position; Text = text; }
        public int Position { get; }
        public string Text { get; set; }
    }

    public class Style
    {
        public const int Default = 32;
        public const int LineNumber = 33;

        public static class Sql
        {
            public const int Comment = 1, CommentLine = 2, CommentDoc = 3, Number = 4, Word = 5, String = 6,
                Character = 7, Word2 = 16, User1 = 19, User2 = 20, User3 = 21, User4 = 22;
        }

        public string Font { get; set; } = "Courier New";
        public int Size { get; set; } = 10;
        public Color BackColor { get; set; } = Color.White;
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Margin
    {
        public int Width { get; set; }
    }

    public class Line
    {
        private readonly Scintilla owner;
        private readonly int index;

        internal Line(Scintilla owner, int index) { this.owner = owner; this.index = index; }

        // The position of the line's first character.
        public int Position => owner.PositionFromLine(index);

        // The line's text with its line end.
        public string Text
        {
            get
            {
                var text = owner.Text;
                int start = owner.PositionFromLine(index), end = text.IndexOf('\n', start);
                return end < 0 ? text.Substring(start) : text.Substring(start, end - start + 1);
            }
        }
    }

    public class LineCollection
    {
        private readonly Scintilla owner;
        internal LineCollection(Scintilla owner) { this.owner = owner; }
        public Line this[int index] => new Line(owner, index);
    }

    public class Scintilla : RichTextBox
    {
        private const int SCI_SETLINEINDENTATION = 2126;
        private const int SCI_GETLINEINDENTATION = 2127;
        private const int TabWidth = 4;

        public event EventHandler<CharAddedEventArgs> CharAdded;
        public event EventHandler<InsertCheckEventArgs> InsertCheck;

        // The texts before the changes that Undo takes back, and after those that Redo brings again.
        private readonly Stack<string> undoTexts = new Stack<string>(), redoTexts = new Stack<string>();
        private string currentText = string.Empty;
        private bool restoring;

        public Scintilla()
        {
            AcceptsTab = true;
            DetectUrls = false;
            Lines = new LineCollection(this);
            for (var i = 0; i < Styles.Length; i++) Styles[i] = new Style();
            for (var i = 0; i < Margins.Length; i++) Margins[i] = new Margin();
        }

        public new LineCollection Lines { get; }
        public Style[] Styles { get; } = new Style[256];
        public Margin[] Margins { get; } = new Margin[5];
        public bool UseTabs { get; set; }
        public Lexer Lexer { get; set; }
        public Color CaretForeColor { get; set; }

        public WrapMode WrapMode
        {
            get => WordWrap ? WrapMode.Word : WrapMode.None;
            set => WordWrap = value == WrapMode.Word;
        }

        public int CurrentPosition => SelectionStart;
        // Mono's SelectionLength counts each line break twice; the selected text does not.
        public int SelectionEnd => SelectionStart + SelectedText.Length;
        public int CurrentLine => LineFromPosition(CurrentPosition);

        public void SetSelectionBackColor(bool use, Color color) { }
        public void SetSelectionForeColor(bool use, Color color) { }
        public void SetKeywords(int set, string keywordList) { }

        public int LineFromPosition(int position)
        {
            var text = Text;
            var line = 0;
            for (var i = 0; i < position && i < text.Length; i++)
                if (text[i] == '\n') line++;
            return line;
        }

        internal int PositionFromLine(int line)
        {
            var text = Text;
            var position = 0;
            for (var i = 0; i < line; i++)
            {
                var end = text.IndexOf('\n', position);
                if (end < 0) return text.Length;
                position = end + 1;
            }
            return position;
        }

        public string GetTextRange(int position, int length) => Text.Substring(position, length);

        public void GotoPosition(int position)
        {
            Select(position, 0);
            ScrollToCaret();
        }

        // Copies the Default style into every style and shows its font and colours in the control.
        public void StyleClearAll()
        {
            var d = Styles[Style.Default];
            for (var i = 0; i < Styles.Length; i++)
                Styles[i] = new Style { Font = d.Font, Size = d.Size, BackColor = d.BackColor, ForeColor = d.ForeColor };
            Font = new Font(d.Font, d.Size);
            BackColor = d.BackColor;
            ForeColor = d.ForeColor;
        }

        // The two messages that Indention sends: a line's indentation in columns, set and read.
        public IntPtr DirectMessage(int msg, IntPtr wParam, IntPtr lParam)
        {
            var line = wParam.ToInt32();
            var lead = Lines[line].Text;
            var width = lead.Length - lead.TrimStart(' ', '\t').Length;
            var columns = 0;
            for (var i = 0; i < width; i++)
                columns = lead[i] == '\t' ? (columns / TabWidth + 1) * TabWidth : columns + 1;

            if (msg == SCI_GETLINEINDENTATION) return new IntPtr(columns);
            if (msg != SCI_SETLINEINDENTATION) return IntPtr.Zero;

            var indent = Math.Max(0, lParam.ToInt32());
            var indentText = UseTabs
                ? new string('\t', indent / TabWidth) + new string(' ', indent % TabWidth)
                : new string(' ', indent);
            int start = Lines[line].Position, caret = SelectionStart;
            Select(start, width);
            SelectedText = indentText;
            Select(Math.Max(start + indentText.Length, caret + indentText.Length - width), 0);
            return IntPtr.Zero;
        }

        public new void Undo() => Restore(undoTexts, redoTexts);

        public new void Redo() => Restore(redoTexts, undoTexts);

        // Pastes the clipboard's plain text, as the real control does; RichTextBox would take its
        // RTF, which ends in a line break.
        public new void Paste() => SelectedText = Clipboard.GetText();

        // Goes one step through the history; the caret goes to the end of the changed part.
        private void Restore(Stack<string> from, Stack<string> to)
        {
            if (from.Count == 0) return;
            var text = from.Pop();
            int same = 0, tail = 0;
            while (same < text.Length && same < currentText.Length && text[same] == currentText[same]) same++;
            while (tail < text.Length - same && tail < currentText.Length - same
                && text[text.Length - 1 - tail] == currentText[currentText.Length - 1 - tail]) tail++;
            to.Push(currentText);
            restoring = true;
            Text = text;
            restoring = false;
            Select(text.Length - tail, 0);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            var text = Text;
            if (!restoring && text != currentText)
            {
                undoTexts.Push(currentText);
                redoTexts.Clear();
            }
            currentText = text;
            base.OnTextChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || ReadOnly || e.Alt) return;

            if (e.Control && e.KeyCode == Keys.Z) Undo();
            else if (e.Control && e.KeyCode == Keys.Y) Redo();
            else if (e.Control && e.KeyCode == Keys.V) Paste();
            else if (e.Control) return;
            else if (e.KeyCode == Keys.Enter) Insert("\n");
            else if (e.KeyCode == Keys.Tab && !e.Shift) Insert(UseTabs ? "\t" : new string(' ', TabWidth));
            else if (e.KeyCode == Keys.Back)
            {
                if (SelectionLength == 0 && SelectionStart > 0) Select(SelectionStart - 1, 1);
                SelectedText = string.Empty;
            }
            else return;

            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || ReadOnly || e.KeyChar < 32) return;

            e.Handled = true;
            Insert(e.KeyChar.ToString());
            CharAdded?.Invoke(this, new CharAddedEventArgs(e.KeyChar));
        }

        // Text goes in through InsertCheck, whose handlers may change what is inserted.
        private void Insert(string text)
        {
            var check = new InsertCheckEventArgs(SelectionStart, text);
            InsertCheck?.Invoke(this, check);
            SelectedText = check.Text;
        }
    }
}
