using System;
using System.Drawing;
using System.Windows.Forms;

namespace DatabaseTools
{
    /// <summary>
    /// Asks for a CSV file and a table name and builds the query that imports the file as a new
    /// table. Commit stays false unless the user imports.
    /// </summary>
    public class CSVImporterWindow : BorderlessWindow
    {
        private readonly TextBox InputSource;
        private readonly TextBox InputTableName;
        private readonly Label LblStatus;

        public string CSVQuery { get; private set; } = string.Empty;
        public string InputTableNameRef { get; private set; } = string.Empty;
        public bool Commit { get; private set; }

        public CSVImporterWindow() : base("Import CSV", 415, 250)
        {
            AddLabel("CSV File", 10, 17);
            // Read-only, so it holds a path only when the file dialog filled it; empty means no
            // file was chosen.
            InputSource = AddTextBox(13, 36, 356, true);
            AddFolderButton(377, 35, BtnSource_Click);
            AddLabel("Table Name", 10, 73);
            InputTableName = AddTextBox(13, 93, 388);
            LblStatus = AddLabel(string.Empty, 10, 130, Color.DarkGray);
            AddButton("Cancel", 209, 177, (s, e) => Close());
            AddButton("Import", 308, 177, BtnImport_Click);
        }

        private void BtnSource_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Title = "Open CSV file", Filter = "Comma Separated Values (*.csv)|*.csv" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                    InputSource.Text = dialog.FileName;
            }
        }

        private void BtnImport_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(InputSource.Text))
            {
                LblStatus.Text = "Please choose a CSV file.";
                return;
            }
            // Unlike the path, a name of only spaces is refused.
            if (string.IsNullOrWhiteSpace(InputTableName.Text))
            {
                LblStatus.Text = "Please enter a table name.";
                return;
            }

            // Set only on import; otherwise both properties stay empty, so callers check Commit
            // first.
            InputTableNameRef = InputTableName.Text;
            CSVQuery = CSVTools.CreateQueryFromCSV(InputSource.Text, InputTableNameRef);
            // Set after the query is built, so a failure in CreateQueryFromCSV leaves Commit
            // false.
            Commit = true;
            Close();
        }
    }
}
