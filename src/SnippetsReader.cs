/*
 * Loads the editor's snippet word lists, one text file per category, from the AppData.SnippetsPath
 * folder and returns each file's whole contents as a single string.
 */
using System.IO;

namespace DatabaseTools
{

    public static class SnippetsReader
    {
        /// <summary>
        /// Every method here rereads its file from disk on each call, with no caching, and the
        /// using block closes the reader before returning. A missing file makes the StreamReader
        /// constructor throw FileNotFoundException.
        /// </summary>
        public static string SNP_GET_DDL()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\ddl.txt"))
            {
                return sr.ReadToEnd();
            }
        }

        public static string SNP_GET_DML()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\dml.txt"))
            {
                return sr.ReadToEnd();
            }
        }

        public static string SNP_GET_KWD()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\keywords.txt"))
            {
                return sr.ReadToEnd();
            }
        }

        public static string SNP_GET_FUNC()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\functions.txt"))
            {
                return sr.ReadToEnd();
            }
        }

        public static string SNP_SQL_OPS()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\operator.txt"))
            {
                return sr.ReadToEnd();
            }
        }

        public static string SNP_SQL_TYPE()
        {
            using (StreamReader sr = new StreamReader(AppData.SnippetsPath + "\\types.txt"))
            {
                return sr.ReadToEnd();
            }
        }
    }

}
