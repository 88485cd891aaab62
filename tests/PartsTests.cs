/*
 * Tests the public classes directly rather than through QueryPad's handlers. Only the DropList
 * test needs Run's UI thread, since its control must be shown and clicked. The other two tests
 * call their code straight on the test thread, against files in fresh temporary folders.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DatabaseTools.Tests.Ui;

namespace DatabaseTools.Tests
{
    // The public parts: DbConnection, DropList, and the rules of CSVTools.CreateQueryFromCSV.
    public class PartsTests
    {
        [Fact]
        public void DbConnectionOpensAndClosesFile()
        {
            var connection = new DbConnection(Database());
            connection.OpenConnection();
            // A second open, or a second close, on an unchanged state must not throw; the state
            // ends as the last call asked.
            connection.OpenConnection();
            Assert.Equal(ConnectionState.Open, connection.SqlConn.State);
            connection.CloseConnection();
            connection.CloseConnection();
            Assert.Equal(ConnectionState.Closed, connection.SqlConn.State);
        }

        [Fact]
        public void DropListShowsItemsAsMenuOnClick() => Run(() =>
        {
            using (var form = new Form())
            {
                var drop = new DropList { Items = new[] { "one", "two" } };
                form.Controls.Add(drop);
                form.Show();
                // _CM is the DropList's private menu, and its items must match Items in order.
                var menu = Get<ContextMenu>(drop, "_CM");
                Assert.Equal(new[] { "one", "two" }, menu.MenuItems.Cast<MenuItem>().Select(i => i.Text));
                var shown = false;
                menu.Popup += (s, e) =>
                {
                    shown = true;
                    // Popup fires while the menu is being shown. Hiding it through BeginInvoke
                    // runs afterwards, so PerformClick can return.
                    form.BeginInvoke(new Action(() => Call(menu, "Hide")));
                };
                drop.PerformClick();
                Assert.True(shown);
            }
        });

        [Fact]
        public void CreateQueryFromCsvRules()
        {
            var csv = TempPath("rules.csv");
            // The blank line is skipped. Every id value is a number, so that column becomes
            // numeric; note mixes "x" and "9" and stays text.
            File.WriteAllText(csv, "id,\"first name\",note\n\n7,O'Neil,x\n8,Bo,9\n");
            // Names go in double quotes with inner double quotes doubled, values go in single
            // quotes with apostrophes doubled, and all rows share one INSERT.
            Assert.Equal("CREATE TABLE \"my\"\"t\" (\"id\" numeric,\"first name\" text,\"note\" text);" + Environment.NewLine +
                "INSERT INTO \"my\"\"t\" (\"id\",\"first name\",\"note\") VALUES ('7','O''Neil','x'),('8','Bo','9')",
                CSVTools.CreateQueryFromCSV(csv, "my\"t"));

            // Headers alone make an empty table of text columns, with nothing to insert.
            File.WriteAllText(csv, "id,name\n");
            Assert.Equal("CREATE TABLE \"t\" (\"id\" text,\"name\" text);" + Environment.NewLine, CSVTools.CreateQueryFromCSV(csv, "t"));

            File.WriteAllText(csv, string.Empty);
            // An empty file yields only the line break that separates the two statements.
            Assert.Equal(Environment.NewLine, CSVTools.CreateQueryFromCSV(csv, "t"));
        }
    }
}
