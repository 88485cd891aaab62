using System.Drawing;
using System.Windows.Forms;
using AutocompleteMenuNS;
using ScintillaNET;

namespace DatabaseTools
{
    /// <summary>
    /// Lets the autocomplete menu read and edit the Scintilla editor's text.
    /// </summary>
    public class ScintillaWrapper : ITextBoxWrapper
    {
        private readonly Scintilla Editor;

        public ScintillaWrapper(Scintilla editor)
        {
            Editor = editor;
        }

        public Control TargetControl => Editor;
        public string Text => Editor.Text;
        public int SelectionStart => Editor.SelectionStart;
        /// <summary>
        /// Replaces the range last set by Select; the autocomplete menu uses this pair to swap the
        /// typed word for the chosen item.
        /// </summary>
        public string SelectedText { set => Editor.SelectedText = value; }
        public void Select(int start, int length) => Editor.Select(start, length);
        public Point GetPositionFromCharIndex(int position) => Editor.GetPositionFromCharIndex(position);
    }
}
