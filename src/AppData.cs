using System;
using System.IO;

namespace DatabaseTools
{
    /// <summary>
    /// The folders that ship with the program and are copied beside the exe: the snippet word
    /// lists, the settings files and the theme files.
    /// </summary>
    public static class AppData
    {
        public static string SnippetsPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Snippets");
        public static string SettingsPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings");
        public static string ThemesPath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Themes");
    }
}
