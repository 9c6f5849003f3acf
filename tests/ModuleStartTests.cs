/*
 * Checks what the module shows right after starting: its tabs, the selected configuration, focus,
 * rights handling, the licence warning and the prompt on closing. Each test uses a fresh TestHost,
 * and the closing test restarts it to see what was stored.
 */
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class ModuleStartTests
    {
        [Fact]
        public void StartShowsATabPerCodebookAndPerEnabledObject()
        {
            using (var host = new TestHost())
            {
                var mappingTabs = TestHost.Field<TabControl>(host.Control, "tcUniversalSettings").TabPages.Cast<TabPage>().Select(t => t.Name);
                // Unnamed pages and pages named with the "tp" prefix are filtered out, leaving one
                // tab per codebook, sorted by name.
                Assert.Equal(new[] { "Countries", "Currencies", "DeliveryMethods", "Languages", "OrderState", "Payments", "PriceListes", "RateTypes" }, mappingTabs.Where(n => n.Length > 0 && !n.StartsWith("tp")).OrderBy(n => n));
                var objectTabs = TestHost.Field<TabControl>(host.Control, "tcCommunication").TabPages.Cast<TabPage>().Select(t => t.Name);
                // The communication tabs are one per enabled object plus tpMaser, with no
                // filtering.
                Assert.Equal(new[] { "Customer", "CustomerExport", "Order", "OrderExport", "Products", "tpMaser" }, objectTabs.OrderBy(n => n));
                Assert.Equal("UniversalXML", TestHost.Field<ComboBox>(host.Control, "cmbConfigFile").SelectedItem);
                // ActivateControl returns true and leaves the focus on the mapping tabs.
                Assert.True(((Designer.Modules.UniversalXMLConnectorModule.MethodInvoker)host.Module.MethodInvoker).ActivateControl());
                Assert.True(TestHost.Field<TabControl>(host.Control, "tcUniversalSettings").Focused);
            }
        }

        [Fact]
        public void WithoutTheSettingRightTheSettingsAreReadOnly()
        {
            // The hook denies MANAGER.ES.SETTING before the module starts, so it comes up with
            // both panels and the save button disabled and a headline ending in
            // captionRunOnlyAccess.
            using (var host = new TestHost(infrastructure => infrastructure.DeniedRights.Add("MANAGER.ES.SETTING")))
            {
                Assert.False(TestHost.Field<Panel>(host.Control, "pnlCommunication").Enabled);
                Assert.False(TestHost.Field<Panel>(host.Control, "pnlOrders").Enabled);
                Assert.False(TestHost.Field<ToolStripButton>(host.Control, "btnSaveChanges").Enabled);
                Assert.EndsWith("captionRunOnlyAccess", TestHost.Field<Control>(host.Control, "tpHeadLine").Text);
            }
        }

        [Fact]
        public void WhileTheLicenceCheckRefusesTheToolbarOpensNoWizard()
        {
            using (var host = new TestHost())
            {
                // In the example infrastructure the warning panel is visible; while it is, the
                // Import and Convert buttons must open no modal dialog, which the queued answer
                // would otherwise record.
                Assert.True(TestHost.Field<Control>(host.Control, "wpWarning").Visible);
                bool dialogShown = false;
                TestHost.AnswerDialogs(dialog => { dialogShown = true; dialog.Close(); });
                TestHost.Field<ToolStripButton>(host.Control, "tsbImport").PerformClick();
                TestHost.Field<ToolStripButton>(host.Control, "tsbConvert").PerformClick();
                Application.DoEvents();
                Assert.False(dialogShown);
            }
        }

        [Fact]
        public void ClosingTheModuleAsksBeforeSavingUnsavedChanges()
        {
            using (var host = new TestHost())
            {
                TestHost.Field<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text = "/styles/unsaved";
                // Answering No to the close prompt discards the edit, so the restarted module
                // shows the stored value instead.
                TestHost.AnswerDialogs(dialog => dialog.DialogResult = DialogResult.No);
                host.Module.Close();
                host.Start();
                Assert.NotEqual("/styles/unsaved", TestHost.Field<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text);

                TestHost.Field<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text = "/styles/saved";
                // Answering Yes saves before closing, so the new location survives the restart.
                TestHost.AnswerDialogs(dialog => dialog.DialogResult = DialogResult.Yes);
                host.Module.Close();
                host.Start();
                Assert.Equal("/styles/saved", TestHost.Field<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text);
            }
        }
    }
}
