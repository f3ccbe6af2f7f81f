namespace ctiencrypt.Tests
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using Xunit;

    public class StartTests : FormTest
    {
        [Fact]
        public void MainWindowOpensWithItsTabsAndLoadsItsResets()
        {
            TabControl tabs = Get<TabControl>("tabControl1");
            // The benchmark tab is absent until its menu item is clicked.
            Assert.Equal(new[] { "Two Way Encryption", "One Way Encryption", "About" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            // The window icon comes from Form1's resources.
            Assert.IsType<Icon>(new ComponentResourceManager(typeof(Form1)).GetObject("$this.Icon"));
            Assert.Equal(158, Get<PictureBox>("pictureBox1").Image.Width);
            // One reset from each tab: the input box masked, the time label emptied, twelve rows.
            Assert.False(Get<CheckBox>("checkBox_cti1_showInputText").Checked);
            Assert.Equal("", Get<Label>("lb_cit2_timeused").Text);
            Assert.Equal(12, Get<DataGridView>("dgvBM").Rows.Count);
        }
    }
}
