using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// The log console. Every entry is kept in LogHistory and written to the bound RichTextBox in
    /// the current theme's console colours; the filters show the entries of one kind only.
    /// </summary>
    public static class Log
    {
        public enum Kind { Info, Warn, Error, Action }

        /// <summary>
        /// Kept for the whole run and never trimmed; entries logged before a console is bound are
        /// kept but not printed.
        /// </summary>
        public static readonly List<KeyValuePair<Kind, string>> LogHistory = new List<KeyValuePair<Kind, string>>();

        /// <summary>
        /// Created once, when Log is first used.
        /// </summary>
        private static readonly StyleLoader Styles = new StyleLoader();
        private static RichTextBox Console;

        public static void SetOutputConsole(RichTextBox console)
        {
            Console = console;
            Console.BackColor = Styles.ConsoleBackground;
            Console.ForeColor = Styles.ConsoleForeground;
        }

        public static void Inf(string message) => Write(Kind.Info, message);
        public static void Warn(string message) => Write(Kind.Warn, message);
        public static void Err(string message) => Write(Kind.Error, message);
        public static void Action(string message) => Write(Kind.Action, message);

        public static void GetINF() => Filter(Kind.Info);
        public static void GetWARN() => Filter(Kind.Warn);
        public static void GetERR() => Filter(Kind.Error);
        public static void GetACTIONS() => Filter(Kind.Action);

        private static void Write(Kind kind, string message)
        {
            LogHistory.Add(new KeyValuePair<Kind, string>(kind, message));
            Print(kind, message);
        }

        private static void Filter(Kind kind)
        {
            if (Console == null) return;
            // Clears the console, so only the chosen kind shows until new entries of any kind are
            // appended.
            Console.Clear();
            foreach (var entry in LogHistory)
                if (entry.Key == kind) Print(entry.Key, entry.Value);
        }

        private static void Print(Kind kind, string message)
        {
            if (Console == null) return;
            switch (kind)
            {
                case Kind.Info:
                    // Tags are padded to nine characters so the messages line up.
                    Append("[INFO]   ", Styles.ConsoleInfo, message, Styles.ConsoleForeground);
                    break;
                case Kind.Warn:
                    Append("[WARN]   ", Styles.ConsoleWarn, message, Styles.ConsoleWarnText);
                    break;
                case Kind.Error:
                    Append("[ERROR]  ", Styles.ConsoleError, message, Styles.ConsoleForeground);
                    break;
                // Action, and any other value, takes this branch.
                default:
                    Append("[ACTION] ", Styles.ConsoleAction, message, Styles.ConsoleActionText);
                    break;
            }
        }

        private static void Append(string tag, Color tagColor, string message, Color textColor)
        {
            AppendColored(tag, tagColor);
            AppendColored(message + "\n", textColor);
            Console.ScrollToCaret();
        }

        private static void AppendColored(string text, Color color)
        {
            // An empty selection at the end makes SelectionColor apply to the appended text only;
            // this also drops any selection the user made.
            Console.SelectionStart = Console.TextLength;
            Console.SelectionLength = 0;
            Console.SelectionColor = color;
            Console.AppendText(text);
        }
    }
}
