using System;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// Finds and replaces in ContentSource with .NET regular expressions. ContentOutput starts as
    /// ContentSource, so closing without replacing leaves the editor text as it was.
    /// </summary>
    public class RegexWindow : BorderlessWindow
    {
        private readonly TextBox InputPattern;
        private readonly TextBox InputReplacement;
        private readonly Label LblStatus;
        private string Source = string.Empty;

        public string ContentOutput { get; private set; } = string.Empty;

        public string ContentSource
        {
            get => Source;
            // Setting the source also resets the output, so replacing starts again from the new
            // text.
            set => Source = ContentOutput = value;
        }

        public RegexWindow() : base("Find And Replace", 415, 250)
        {
            AddLabel("Pattern", 10, 17);
            InputPattern = AddTextBox(13, 36, 388);
            AddLabel("Replacement", 10, 73);
            InputReplacement = AddTextBox(13, 93, 388);
            LblStatus = AddLabel(string.Empty, 10, 130, Color.DarkGray);
            AddButton("Close", 209, 177, (s, e) => Close());
            AddButton("Replace All", 308, 177, BtnReplaceAll_Click);
        }

        private void BtnReplaceAll_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty pattern matches at every position: on "abc" it counts 4 matches and
                // inserts the replacement 4 times.
                var regex = new Regex(InputPattern.Text);
                // Each Replace All works on the last result, so a second press can match text the
                // first one inserted.
                var count = regex.Matches(ContentOutput).Count;
                ContentOutput = regex.Replace(ContentOutput, InputReplacement.Text);
                LblStatus.Text = $"{count} match(es) replaced.";
                Log.Inf($"Replace All: {count} match(es) replaced.");
            }
            catch (ArgumentException exc)
            {
                LblStatus.Text = "Invalid pattern.";
                Log.Err($"Invalid regular expression.\n\n{exc.Message}");
            }
        }
    }
}
