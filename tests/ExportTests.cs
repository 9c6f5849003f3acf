/*
 * Tests that run the export wizard against a TestHost. OpenWizard follows the module: the
 * configuration is generated and must be valid before the wizard opens on its export-settings
 * page. One test checks validation with nothing chosen, that choosing orders forces and locks
 * accounts, that the run writes customer and order files, and that the recorded transfer date is
 * shown when the wizard reopens. The other removes the shop-server folder so the download before
 * export fails and nothing is exported, then restores it with an orders file and checks that both
 * the download and the export happen.
 */
using System;
using System.IO;
using Quaretix.InShop.DataConnectors;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using System.Windows.Forms;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class ExportTests
    {
        /// <summary>As ModuleControl.ShowWizard does behind the licence check: the configuration is generated, then the wizard opens.</summary>
        private static ExchangeWizard OpenWizard(TestHost host, WizardMode mode)
        {
            var manager = host.Manager;
            Assert.True(manager.GenerateConfig().IsValid);
            var wizard = new ExchangeWizard(mode, manager);
            wizard.Show();
            Assert.IsType<SettingForExport>(wizard.CurrentPage);
            return wizard;
        }

        private static string ExportFolder(TestHost host)
        {
            // Both tests look for the export files under the host folder at
            // DataConnectors/UniversalXML/Export.
            return Path.Combine(host.Folder, "DataConnectors", "UniversalXML", "Export");
        }

        [Fact]
        public void TheExportWizardWritesTheChosenEntitiesAndShowsTheirDates()
        {
            using (var host = new TestHost())
            {
                ExchangeWizard wizard = OpenWizard(host, WizardMode.Export);
                var settings = (SettingForExport)wizard.CurrentPage;
                // With no entity chosen, Validate reports NothingToExport.
                Assert.Equal("NothingToExport", settings.Validate().ToString());
                TestHost.Field<CheckBox>(settings, "cbExportOrders").Checked = true;
                // Ticking orders checks the accounts box and disables it, so accounts go out with
                // orders and CustomerExport.xml is expected beside OrderExport.xml.
                Assert.True(TestHost.Field<CheckBox>(settings, "cbExportAccounts").Checked);
                Assert.False(TestHost.Field<CheckBox>(settings, "cbExportAccounts").Enabled);
                // Taken before the run so that the customer transfer date recorded by the export
                // can be checked as not earlier than it.
                DateTime started = DateTime.Now;
                Assert.True(wizard.MoveNext());
                var running = (ViewRunning)wizard.CurrentPage;
                // Waits until the running page shows any result text, then expects the export line
                // to read completed.
                TestHost.PumpUntil(() => TestHost.ResultText(running).Length > 0);
                Assert.Contains("ES: Completed", TestHost.ResultText(running));
                Assert.True(File.Exists(Path.Combine(ExportFolder(host), "CustomerExport.xml")));
                Assert.True(File.Exists(Path.Combine(ExportFolder(host), "OrderExport.xml")));
                Assert.True(wizard.MoveNext());

                // Reopening in ImportOrExport mode must show the recorded date at the end of the
                // customer label after a space, and cbExportOrders checked again as chosen in the
                // first run.
                settings = (SettingForExport)OpenWizard(host, WizardMode.ImportOrExport).CurrentPage;
                DateTime recorded = DBLastTransfer.getLastExportTransfer_OldVersion(host.Infrastructure.BusinessCore.DBEngineMod, "CUSTOMER");
                Assert.True(recorded >= started);
                Assert.EndsWith(" " + recorded, TestHost.Field<Label>(settings, "lblLastChangeDateCustomer").Text);
                Assert.True(TestHost.Field<CheckBox>(settings, "cbExportOrders").Checked);
            }
        }

        [Fact]
        public void ADownloadThatDoesNotCompleteStopsBeforeTheExport()
        {
            using (var host = new TestHost())
            {
                // Without the shop-server folder the download fails: the result reads DOWNLOAD:
                // ExceptionOccured and no export folder is created, so the export never starts.
                Directory.Delete(host.Infrastructure.ShopServerFolder);
                ExchangeWizard wizard = OpenWizard(host, WizardMode.Export);
                var settings = (SettingForExport)wizard.CurrentPage;
                TestHost.Field<CheckBox>(settings, "cbExportAccounts").Checked = true;
                // Synchronize before export adds the download step that this test makes fail.
                TestHost.Field<CheckBox>(settings, "cbSynchronizeBeforeExport").Checked = true;
                wizard.MoveNext();
                var running = (ViewRunning)wizard.CurrentPage;
                TestHost.PumpUntil(() => TestHost.ResultText(running).Length > 0);
                Assert.Contains("DOWNLOAD: ExceptionOccured", TestHost.ResultText(running));
                Assert.False(Directory.Exists(ExportFolder(host)));

                // The second run changes no checkbox, yet both the download into the local user's
                // Download folder and the customer export are expected, so the first run's choices
                // are expected to carry over.
                Directory.CreateDirectory(host.Infrastructure.ShopServerFolder);
                File.WriteAllText(Path.Combine(host.Infrastructure.ShopServerFolder, "Orders.xml"), "<Orders />");
                wizard = OpenWizard(host, WizardMode.Export);
                wizard.MoveNext();
                running = (ViewRunning)wizard.CurrentPage;
                // Waits for the export line itself, so an earlier download line alone does not end
                // the wait.
                TestHost.PumpUntil(() => TestHost.ResultText(running).Contains("ES:"));
                Assert.True(File.Exists(Path.Combine(ExportFolder(host), "CustomerExport.xml")));
                Assert.True(File.Exists(Path.Combine(host.Infrastructure.DesignerPaths.LocalUser, "Download", "Orders.xml")));
            }
        }
    }
}
