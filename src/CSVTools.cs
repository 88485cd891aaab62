using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// Static helpers that move data between a grid, comma-separated text and SQL statements. Every
    /// comma separates fields, and quote characters get no special meaning when a line is split.
    /// </summary>
    public class CSVTools
    {
        /// <summary>
        /// CSV is shared across calls. It is reset only when the grid has rows, so otherwise it
        /// still holds the last export's text.
        /// </summary>
        private static string CSV = string.Empty;

        public static void ExportToCSV(DataGridView GridView)
        {
            int RowCount = GridView.Rows.Count;
            int ColumnCount = GridView.Columns.Count;
            List<string> Columns = new List<string>();

            // An empty grid produces no dialog and no file.
            if (RowCount > 0)
            {
                CSV = string.Empty;

                for (int i = 0; i < ColumnCount; i++)
                {
                    // The column Name, not its HeaderText, becomes the header row.
                    Columns.Add(GridView.Columns[i].Name);
                }

                string headers = string.Join(",", Columns);

                CSV = CSV + headers + Environment.NewLine;

                for (int i = 0; i < RowCount; i++)
                {
                    List<string> Values = new List<string>();

                    for (int a = 0; a < ColumnCount; a++)
                    {
                        // string.Format turns a null cell into an empty field, so every row keeps
                        // ColumnCount fields.
                        Values.Add(string.Format("{0}", GridView.Rows[i].Cells[a].Value));
                    }

                    string value = string.Join(",", Values);

                    CSV = CSV + value + Environment.NewLine;
                }
                // The text already ends with a newline and WriteLine adds another, so the file
                // ends with a blank line.
                ExportCSV(CSV);
            }
        }
        private static void ExportCSV(string str)
        {
            Log.Action("Exporting CSV ...");
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                Title = "Select location for exporting *.csv",
                RestoreDirectory = true,
                Filter = "Comma Separated Values (*.csv)|*.csv"
            };

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // StreamWriter overwrites an existing file and writes UTF-8.
                    using (var stream = new StreamWriter(saveFileDialog.FileName))
                    {
                        stream.WriteLine(str);
                    }
                    Log.Inf("CSV export complete.\n@" + saveFileDialog.FileName);
                }
                catch (IOException ioe)
                {
                    Log.Err("Failed to create CSV file.\n\n" + ioe.Message);
                }
            }
        }

        /// <summary>
        /// Returns a CREATE TABLE statement, a newline, then one multi-row INSERT when the file has
        /// data rows. Column types come only from the second non-empty line, and a file of headers
        /// alone gives text columns. A value Convert.ToDecimal accepts makes the
        /// column numeric, and anything else makes it text. For example, "id,name" over "7,Bob"
        /// gives id numeric and name text. Errors are written to the console, and the unfinished
        /// parts stay empty in the returned text.
        /// </summary>
        public static string CreateQueryFromCSV(string csvSource, string tableName)
        {
            // query for type mapping
            string typeQuery = string.Empty;

            // value query values (...), (...), (...)
            string valueQuery = string.Empty; 

            // column query -> column1, column2, column3 ...
            string columnQuery = string.Empty;
            try
            {
                // read all lines from file ...
                List<string> lines = new List<string>();
                using (var sr = new StreamReader(csvSource))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                    sr.Close();
                }
                // trim empty lines
                lines = lines.Where(x => !string.IsNullOrEmpty(x)).ToList();
                if (lines.Count > 0)
                {

                    List<string> columnType = new List<string>();
                    // try to read numeric value not enclosed in single quotes
                    var firstValue = (lines.ElementAtOrDefault(1) ?? string.Empty).Split(',');
                    var columns = lines.First().Split(',');

                    // map columns and try to map type
                    for (int i = 0; i < columns.Length; i++)
                    {
                        string coltype = string.Empty;
                        try
                        {
                            // Parsing follows the current culture. The result is discarded; only
                            // whether it succeeds matters.
                            Convert.ToDecimal(firstValue[i]);
                            coltype = "numeric";
                        }
                        catch
                        {
                            coltype = "text";
                        }
                        
                        // Quoting keeps headers with spaces or keywords valid as identifiers.
                        string col = QuoteIdentifier(columns[i]) + " " + coltype;
                        columnType.Add(col);
                    }

                    // set columnquery
                    columnQuery = string.Join(",", columns.Select(QuoteIdentifier));
                    // assemble create query
                    string types = string.Join(",", columnType);
                    
                    typeQuery = $"CREATE TABLE {QuoteIdentifier(tableName)} ({types});";

                }
                else
                {
                    Console.WriteLine("CSV contains no data.");
                }

                // generate value query 
                // ... starting from line index 1 .. skip headers
                List<string> valueQueryValues = new List<string>();
                // Starting at 1 skips the header row.
                for (int i = 1; i < lines.Count; i++)
                {
                    // break up and wrap values into quotes
                    string[] vals = lines[i].Split(',');
                    for (int v = 0; v < vals.Length; v++)
                    {
                        // Every value becomes a string literal, numeric columns included, and
                        // SQLite's numeric affinity converts number-like text on storage. Doubling
                        // single quotes keeps a value like O'Neil inside one literal.
                        vals[v] = "'" + vals[v].Replace("'", "''") + "'";
                    }

                    // join values for csv
                    string value = string.Join(",", vals);

                    // wrap in parenthesis to comply with sql syntax
                    valueQueryValues.Add("(" + value + ")");
                }

                // trim empty lines
                valueQueryValues = valueQueryValues.Where(x => !string.IsNullOrEmpty(x)).ToList();

                // join for final valuequery
                valueQuery = string.Join(",", valueQueryValues);

                Log.Inf("Import Finished.");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Failed to read CSV.\n\n" + ex.Message);
            }

            // assemble the insert query and return it
            // create statement to add new table
            string createQuery = typeQuery + Environment.NewLine;

            // add insert query, only when there are values to insert
            string insertQuery = valueQuery == string.Empty ? string.Empty : $"INSERT INTO {QuoteIdentifier(tableName)} ({columnQuery}) VALUES {valueQuery}";

            // return as single query statement
            return createQuery + insertQuery;
        }

        /// <summary>
        /// Wraps a name in double quotes for use as a SQL identifier, doubling any inner quotes. A
        /// name already in double quotes is unwrapped first so it is not quoted twice. For example,
        /// my col becomes "my col", "x""y" stays "x""y", and null becomes "".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            string id = (name ?? string.Empty).Trim();
            if (id.Length >= 2 && id.StartsWith("\"") && id.EndsWith("\""))
                id = id.Substring(1, id.Length - 2).Replace("\"\"", "\"");
            return "\"" + id.Replace("\"", "\"\"") + "\"";
        }
    }
}
