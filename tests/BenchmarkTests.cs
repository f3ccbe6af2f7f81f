namespace ctiencrypt.Tests
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Reflection;
    using System.Windows.Forms;
    using Xunit;

    public class BenchmarkTests : FormTest
    {
        private DataGridView Grid { get { return Get<DataGridView>("dgvBM"); } }

        private ToolStripItem MenuItem
        {
            get { return Get<TabControl>("tabControl1").ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Activate Benchmark"); }
        }

        public BenchmarkTests()
        {
            // The benchmark tab is hidden at start. The menu item adds it, and it is shown so its
            // buttons can be clicked.
            MenuItem.PerformClick();
            ShowTab("tabPageBenchmark");
        }

        private bool Selected(int row)
        {
            // Column 0 holds 1 for a selected row, whose column 1 is then yellow, otherwise white.
            bool selected = Convert.ToInt32(Grid.Rows[row].Cells[0].Value) == 1;
            Assert.Equal(selected ? Color.Yellow : Color.White, Grid.Rows[row].Cells[1].Style.BackColor);
            return selected;
        }

        /// <summary>
        /// A real mouse click makes the cell current and begins its edit before CellClick.
        /// </summary>
        private void ClickCell(int column, int row)
        {
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            Grid.BeginEdit(false);
            // OnCellClick is protected, so reflection raises CellClick as a click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        [Fact]
        public void MenuItemShowsAndHidesTheBenchmarkTab()
        {
            TabControl tabs = Get<TabControl>("tabControl1");
            Assert.Contains(Get<TabPage>("tabPageBenchmark"), tabs.TabPages.Cast<TabPage>());
            MenuItem.PerformClick();
            Assert.DoesNotContain(Get<TabPage>("tabPageBenchmark"), tabs.TabPages.Cast<TabPage>());
        }

        [Fact]
        public void SelectAllSelectNoneAndCellClicksToggleRows()
        {
            Click("bt_BM_SelectAll");
            Assert.All(Enumerable.Range(0, 12), row => Assert.True(Selected(row)));
            Click("bt_BM_SelectNone");
            Assert.All(Enumerable.Range(0, 12), row => Assert.False(Selected(row)));
            ClickCell(0, 2);
            Assert.True(Selected(2));
            ClickCell(1, 2);
            Assert.False(Selected(2));
            // Column 2 holds a time, and clicking it does not select the row.
            ClickCell(2, 3);
            Assert.False(Selected(3));
        }

        [Fact]
        public void RunTestTimesTheSelectedRowsOnly()
        {
            Click("bt_BM_RunTest");
            // With no row selected, running shows no dialog.
            Assert.Empty(dialogs);
            Grid.Rows[0].Cells[0].Value = 1;
            Grid.Rows[1].Cells[0].Value = 1;
            Click("bt_BM_RunTest");
            Assert.Equal(new[] { "Benchmark" }, dialogs);
            foreach (int row in new[] { 0, 1 })
            {
                // Columns 2 to 5 of each timed row hold a time such as 00 m 01 s 250 ms.
                // Unselected rows stay empty.
                Assert.All(Enumerable.Range(2, 4), column => Assert.Matches(@"^\d\d m \d\d s \d\d\d ms$", (string)Grid.Rows[row].Cells[column].Value));
            }
            Assert.Null(Grid.Rows[2].Cells[2].Value);
        }

        [Fact]
        public void ResetBringsBackTwelveEmptyRows()
        {
            Grid.Rows[0].Cells[2].Value = "00 m 00 s 001 ms";
            // Reset must also restore a removed row and clear its times.
            Grid.Rows.RemoveAt(11);
            Click("bt_BM_Reset");
            Assert.Equal(new[] { 1000, 5000, 10000, 30000, 50000, 100000, 200000, 500000, 750000, 1000000, 5000000, 10000000 }, Grid.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells[1].Value));
            Assert.Null(Grid.Rows[0].Cells[2].Value);
        }
    }
}
