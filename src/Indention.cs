using ScintillaNET;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace DatabaseTools
{
    /// <summary>
    /// Editor hooks that copy the previous line's leading whitespace on Enter, add a tab after an
    /// opening char, and outdent a line holding only the closing char. The constructor reads
    /// indention.ide, so the file must exist and contain all three keys.
    /// </summary>
    public class Indention
    {
        public Scintilla Editor { get; set; }
        public bool AllowIndention { get; set; }
        public string IndentChar { get; set; }
        public string IndentClosing { get; set; }

        public Indention()
        {
            GetIndentSettings(); // grab std settings ...
        }

        private const int SCI_SETLINEINDENTATION = 2126;
        private const int SCI_GETLINEINDENTATION = 2127;

        /// <summary>
        /// Handler for Scintilla's InsertCheck event. Appending to e.Text changes what gets
        /// inserted.
        /// </summary>
        public void InsertCheck(object sender, InsertCheckEventArgs e)
        {
            if (AllowIndention) // if context settings allow indention of nested structures ...
            {
                if ((e.Text.EndsWith("\r") || e.Text.EndsWith("\n"))) // if enter was pressed ...
                {
                    int startPos = Editor.Lines[Editor.LineFromPosition(Editor.CurrentPosition)].Position; // position at the start of the current line
                    int endPos = e.Position; // position where the line break is inserted
                    // GetTextRange takes a start and a length. Only the text before the break on
                    // this line is examined.
                    string curLineText = Editor.GetTextRange(startPos, (endPos - startPos)); // gets the text from one position to the other to compare ...

                    // Maintain indent level.
                    Match m = Regex.Match(curLineText, @"^[ \t]*");
                    e.Text += m.Value;

                    // Increase indent level when syntax dictates.
                    string matchValue = "\\" + IndentChar + "\\s*$"; // escape opening char..
                    if (Regex.IsMatch(curLineText, matchValue))
                        e.Text += "\t";
                }
            }
        }

        public void CharAdded(object sender, CharAddedEventArgs e)
        {
            // IndentClosing must be exactly one character, or Convert.ToChar throws. This runs on
            // every typed char, even when indenting is off.
            int closeChar = Convert.ToChar(IndentClosing);
            if (AllowIndention && e.Char == closeChar) // if the closing char was entered and custom indention is allowed ...
            {
                int curLine = Editor.LineFromPosition(Editor.CurrentPosition);
                if (Editor.Lines[curLine].Text.Trim().Equals(IndentClosing))
                    SetIndent(Editor, curLine, GetIndent(Editor, curLine) - 4); // -4 = 4 spaces < "tab" as 4 spaces
            }
        }

        private void SetIndent(Scintilla scin, int line, int indent)
        {
            scin.DirectMessage(SCI_SETLINEINDENTATION, new IntPtr(line), new IntPtr(indent));
        }

        private int GetIndent(Scintilla scin, int line)
        {
            IntPtr indent = scin.DirectMessage(SCI_GETLINEINDENTATION, new IntPtr(line), IntPtr.Zero);
            return indent.ToInt32();
        }

        /// <summary>
        /// Static, so it is shared by all instances. Keys already present are not overwritten when
        /// the file is read again.
        /// </summary>
        public static Dictionary<string, string> SettingsKeyValuePairs = new Dictionary<string, string>();
        private void GetIndentSettings()
        {
            string[] kvpArray = File.ReadAllLines(AppData.SettingsPath + "\\indention.ide"); // split up by new line char

            foreach (string kvp in kvpArray)
            {
                // Each line must contain a comma, or split[1] throws. A value holding a comma is
                // cut off at it.
                string[] split = kvp.Split(','); // split up by comma char between key and value
                string key = split[0].Trim(); // remove whitespaces
                string value = split[1].Trim(); // remove whitespaces

                if (!SettingsKeyValuePairs.ContainsKey(key))
                    SettingsKeyValuePairs.Add(key, value); // kvp
            }

            // get state ....
            IndentChar = SettingsKeyValuePairs["indent_char"];
            IndentClosing = SettingsKeyValuePairs["indent_close"];
            AllowIndention = Convert.ToBoolean(SettingsKeyValuePairs["allow_indent"]);
        }

        /// <summary>
        /// Updates the shared dictionary, then rewrites the whole file as "key,&lt;tab&gt;value"
        /// lines. Trim removes the tab on reading. Existing Indention instances keep their old
        /// properties.
        /// </summary>
        public static void SetIndentSettings (string allow, string open, string close)
        {
            SettingsKeyValuePairs["allow_indent"] = allow;
            SettingsKeyValuePairs["indent_char"] = open;
            SettingsKeyValuePairs["indent_close"] = close;

            try
            {
                using (StreamWriter sw = new StreamWriter(AppData.SettingsPath + "\\indention.ide"))
                {
                    foreach (KeyValuePair<string, string> kvp in SettingsKeyValuePairs)
                    {
                        sw.WriteLine(kvp.Key + ",\t" + kvp.Value);
                    }
                }
            }
            catch (IOException ioe)
            {
                Log.Err("Failed to write settings at " + AppData.SettingsPath + ".\n\n" + ioe.Message);
            }
        }
    }
}
