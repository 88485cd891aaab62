/*
 * Loads SQL completion words from six text files in the snippets folder into one list of
 * autocomplete items. Each file's words get their own image index, 0 to 5 in load order. Each call
 * clears the list first, so reloading with a different capitalize value replaces the words rather
 * than adding to them.
 */
using AutocompleteMenuNS;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace DatabaseTools
{
    public class Intellisense
    {
        /// <summary>
        /// Items keep file order, and a word listed twice, or in two files, appears as two separate
        /// entries.
        /// </summary>
        public List<AutocompleteItem> Snippets = new List<AutocompleteItem>();

        // read lists of snippets from snippets folder
        public void ReadSnippets(bool capitalize)
        {
            // Without this clear, every repeated call would add a second copy of every word.
            Snippets.Clear();
            // A missing or unreadable file throws out of this method, leaving the list with only
            // the words read before it.
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\types.txt"))
            {
                string data = sr.ReadToEnd();
                // Each run of whitespace separates words, and the ends are trimmed first. The file's
                // own casing is replaced by upper or lower case according to capitalize.
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                // For example, "  int\r\n\r\nreal text " trims to "int\r\n\r\nreal text" and
                // splits into int, real and text. An empty or all-whitespace file trims to "" and
                // yields a single empty word.
                foreach (string item in items)
                {
                    // Index 0 marks the words from types.txt, and the files below use 1 through 5
                    // the same way.
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 0 });
                }
            }
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\ddl.txt"))
            {
                string data = sr.ReadToEnd();
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                foreach (string item in items)
                {
                    // Words from ddl.txt get index 1.
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 1 });
                }
            }
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\dml.txt"))
            {
                string data = sr.ReadToEnd();
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                foreach (string item in items)
                {
                    // Words from dml.txt get index 2.
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 2 });
                }
            }
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\functions.txt"))
            {
                string data = sr.ReadToEnd();
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                foreach (string item in items)
                {
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 3 });
                }
            }
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\operator.txt"))
            {
                string data = sr.ReadToEnd();
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                foreach (string item in items)
                {
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 4 });
                }
            }
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\keywords.txt"))
            {
                string data = sr.ReadToEnd();
                string[] items = Regex.Split(data.Trim(), @"[\s\r\n]+");
                foreach (string item in items)
                {
                    // Keywords are read last, so they come after every other word in Snippets.
                    Snippets.Add(new SnippetAutocompleteItem(capitalize ? item.ToUpper() : item.ToLower()) { ImageIndex = 5 });
                }
            }
        }
    }
}
