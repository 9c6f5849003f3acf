/*
 * Exercises the codebook mapping tabs of tcUniversalSettings, each holding a TabMapping with a
 * dgvMapping grid. The grid's context menu carries Refresh, one item per known external value and
 * an Add submenu, and the tests drive all three by clicking items. Values mapped through the menu
 * are saved with btnSaveChanges and checked again after host.Start() rebuilds the module. Private
 * controls are reached through TestHost.Field, and the grid is looked up again after Refresh and
 * after a restart.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class MappingTests
    {
        private static TabMapping Tab(TestHost host, string name)
        {
            // Tab pages are looked up by name, and the TabMapping is the first control on the
            // page.
            return (TabMapping)TestHost.Field<TabControl>(host.Control, "tcUniversalSettings").TabPages[name].Controls[0];
        }

        private static DataGridView Grid(TabMapping tab) { return TestHost.Field<DataGridView>(tab, "dgvMapping"); }

        private static ToolStripItem MenuItem(DataGridView grid, string text)
        {
            // Single() throws when no item or more than one item carries the text.
            return grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
        }

        [Fact]
        public void RefreshedExternalValuesAreMappedSavedAndShownAfterARestart()
        {
            using (var host = new TestHost())
            {
                DataGridView grid = Grid(Tab(host, "PriceListes"));
                // Before any refresh, the first column lists the internal price lists in this
                // order.
                Assert.Equal(new[] { "Retail prices", "Wholesale prices" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                MenuItem(grid, "Refresh").PerformClick();
                grid = Grid(Tab(host, "PriceListes"));
                // After Refresh, item 2 of the menu is the Add submenu, holding one entry per
                // refreshed external value (two here).
                Assert.Equal("Add", grid.ContextMenuStrip.Items[2].Text);
                Assert.Equal(2, ((ToolStripMenuItem)grid.ContextMenuStrip.Items[2]).DropDownItems.Count);

                // Targets the mapping cell of the Wholesale row. Choosing VO - Wholesale and then
                // the first Add entry stores "WHOLESALE|VO;MOC": the row's identifier, a pipe,
                // then the external codes joined by semicolons.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                MenuItem(grid, "VO - Wholesale").PerformClick();
                ((ToolStripMenuItem)grid.ContextMenuStrip.Items[2]).DropDownItems[0].PerformClick();
                Assert.True(TestHost.Field<ToolStripButton>(host.Control, "btnSaveChanges").Enabled);
                TestHost.Field<ToolStripButton>(host.Control, "btnSaveChanges").PerformClick();
                var manager = host.Manager;
                Assert.Equal(new[] { "WHOLESALE|VO;MOC" }, manager.Settings.PriceListMapping);

                // After a restart the Retail row is still unmapped, Wholesale shows "VO;MOC", and
                // the refreshed values remain as menu items in both the price-list and currency
                // tabs.
                host.Start();
                grid = Grid(Tab(host, "PriceListes"));
                Assert.Null(grid.Rows[0].Cells[1].Value);
                Assert.Equal("VO;MOC", grid.Rows[1].Cells[1].Value);
                Assert.Contains(grid.ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "MOC - Retail");
                Assert.Contains(Grid(Tab(host, "Currencies")).ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "EUR - Euro");
            }
        }

        [Fact]
        public void AFailingRefreshReportsAndLeavesTheMenu()
        {
            using (var host = new TestHost())
            {
                TabMapping tab = Tab(host, "PriceListes");
                UniBinding binding = TestHost.Field<Panel>(tab, "panelSettings").Controls.OfType<UniBinding>().Single();
                // Points the price-list tab's binding at a folder that does not exist and saves,
                // so the next Refresh reads from there.
                TestHost.Field<AVLabeledEdit>(binding, "avleAddress").Text = Path.Combine(host.Folder, "missing");
                TestHost.Field<ToolStripButton>(host.Control, "btnSaveChanges").PerformClick();

                DataGridView grid = Grid(Tab(host, "PriceListes"));
                string[] before = grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();
                string shown = null;
                // The handler joins the dialog's control texts and caption, so a non-null result
                // proves an error dialog was shown.
                TestHost.AnswerDialogs(dialog => { shown = string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)) + dialog.Text; dialog.Close(); });
                MenuItem(grid, "Refresh").PerformClick();
                Assert.NotNull(shown);
                Assert.Equal(before, grid.ContextMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            }
        }
    }
}
