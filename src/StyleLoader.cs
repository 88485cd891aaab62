/*
 * Reads the active editor theme, an XML file under AppData.ThemesPath, into color and font-size
 * properties for the editor, syntax highlighting and console. The settings file theme.txt holds
 * the theme's path relative to the themes folder: SaveTheme writes it, UseTheme reads it back, and
 * GetThemeFiles lists the relative paths a caller can offer and then save. Constructing a
 * StyleLoader calls ParseTheme, which uses UseTheme to find the XML, so theme.txt must exist
 * before the constructor runs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;

namespace DatabaseTools
{

    public class StyleLoader
    {
        public Color EditorBackground { get; set; }
        public Color EditorForeground { get; set; }
        public Color CaretColor { get; set; }
        public Color LineNumberBackground { get; set; }
        public Color LineNumberForeground { get; set; }
        public Color SelectionBackground { get; set; }
        public Color SelectionForeGround { get; set; }
        public int FontSize { get; set; }
        public Color Comment { get; set; }
        public Color CommentLine { get; set; }
        public Color CommentDoc { get; set; }
        public Color Numbers { get; set; }
        public Color Characters { get; set; }
        public Color Strings { get; set; }
        public Color Word0 { get; set; }
        public Color Word2 { get; set; }
        public Color User1 { get; set; }
        public Color User2 { get; set; }
        public Color User3 { get; set; }
        public Color Operators { get; set; }
        public Color DataTypes { get; set; }
        public Color ConsoleBackground { get; set; }
        public Color ConsoleForeground { get; set; }
        public Color ConsoleInfo { get; set; }
        public Color ConsoleWarn { get; set; }
        public Color ConsoleWarnText { get; set; }
        public Color ConsoleAction { get; set; }
        public Color ConsoleActionText { get; set; }
        public Color ConsoleError { get; set; }

        /// <summary>
        /// Parsing runs inside the constructor, so a missing settings or theme file, malformed XML,
        /// a missing element or an unreadable color value surfaces as an exception from new
        /// StyleLoader().
        /// </summary>
        public StyleLoader()
        {
            ParseTheme();
        }

        /// <summary>
        /// Overwrites theme.txt with the theme file's path below ThemesPath. UseTheme reads back only
        /// the first line, so the name must not contain a line break.
        /// </summary>
        public static void SaveTheme(string theme)
        {
            using(var writer = new StreamWriter(AppData.SettingsPath + "\\theme.txt"))
            {
                writer.Write(theme);
            }
        }

        /// <summary>
        /// Returns only the first line of theme.txt, and an empty file makes First throw
        /// InvalidOperationException.
        /// </summary>
        public static string UseTheme()
        {
            return File.ReadLines(AppData.SettingsPath + "\\theme.txt").First();
        }

        public static List<string> GetThemeFiles()
        {
            // Path.GetExtension includes the dot and the comparison is case-sensitive, so only
            // files ending in exactly .xml are listed, taken from the themes folder and all its
            // subfolders.
            var fileNames = Directory.GetFiles(AppData.ThemesPath, "*.*", SearchOption.AllDirectories)
                .Where(file => new string[] { ".xml" }.Contains(Path.GetExtension(file)))
                .ToList();

            List<string> entries = new List<string>();

            // Keep the path below the themes folder, so a theme in a subfolder loads from there.
            foreach (var filePath in fileNames)
            {
                // Directory.GetFiles prefixes each result with the searched path, so skipping its
                // length plus one separator character leaves the relative part:
                // ThemesPath\dark\night.xml becomes dark\night.xml.
                entries.Add(filePath.Substring(AppData.ThemesPath.Length + 1));
            }

            return entries;
        }


        private void ParseTheme()
        {
            XmlDocument themeDoc = new XmlDocument();
            themeDoc.Load(AppData.ThemesPath + "\\" + UseTheme());

            // Each section is a direct child of the root theme element. If a section appears more
            // than once, the last one wins; if it is absent, its properties keep Color.Empty and
            // FontSize stays 0.
            var editor = themeDoc.SelectNodes("/theme/editor");
            var codes = themeDoc.SelectNodes("/theme/code");
            var console = themeDoc.SelectNodes("/theme/console");

            foreach (XmlNode n in editor)
            {
                // Every child read below must exist, because the indexer returns null for a
                // missing element and reading InnerText then throws NullReferenceException.
                EditorBackground = ToColor(n["background"].InnerText);
                EditorForeground = ToColor(n["forecolor"].InnerText);
                CaretColor = ToColor(n["caret"].InnerText);
                // Convert.ToInt32 throws FormatException if fontsize is not a whole number.
                FontSize = Convert.ToInt32(n["fontsize"].InnerText);

                LineNumberBackground = ToColor(n["linenumberbg"].InnerText);
                LineNumberForeground = ToColor(n["linenumberfg"].InnerText);

                SelectionBackground = ToColor(n["selectionbg"].InnerText);
                SelectionForeGround = ToColor(n["selectionfg"].InnerText);
            }

            foreach (XmlNode codes_ in codes)
            {
                Comment = ToColor(codes_["comment"].InnerText);
                CommentDoc = ToColor(codes_["commentdoc"].InnerText);
                CommentLine = ToColor(codes_["commentline"].InnerText);
                Numbers = ToColor(codes_["number"].InnerText);
                Characters = ToColor(codes_["character"].InnerText);
                Strings = ToColor(codes_["string"].InnerText);
                Word0 = ToColor(codes_["word"].InnerText);
                Word2 = ToColor(codes_["word2"].InnerText);
                User1 = ToColor(codes_["user1"].InnerText);
                User2 = ToColor(codes_["user2"].InnerText);
                User3 = ToColor(codes_["user3"].InnerText);
                Operators = ToColor(codes_["operator"].InnerText);
                DataTypes = ToColor(codes_["types"].InnerText);
            }

            foreach (XmlNode console_ in console)
            {
                ConsoleBackground = ToColor(console_["background"].InnerText);
                ConsoleForeground = ToColor(console_["foreground"].InnerText);
                ConsoleInfo = ToColor(console_["info"].InnerText);
                ConsoleWarn = ToColor(console_["warn"].InnerText);
                ConsoleWarnText = ToColor(console_["warntext"].InnerText);
                ConsoleError = ToColor(console_["err"].InnerText);
                ConsoleAction = ToColor(console_["action"].InnerText);
                ConsoleActionText = ToColor(console_["actiontext"].InnerText);
            }
        }

        /// <summary>
        /// ColorTranslator.FromHtml accepts forms such as #1E1E1E, which gives red, green and blue
        /// of 30 each, or a named color such as White; text it cannot parse throws.
        /// </summary>
        private Color ToColor(string color) 
        {
            return ColorTranslator.FromHtml(color);
        }
    }

}
