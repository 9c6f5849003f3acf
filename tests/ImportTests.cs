/*
 * Drives the connector's import end to end, either through the ExchangeWizard's settings and
 * running pages or through a queued ViewRunning page started without the wizard. Each test builds
 * its own TestHost and picks what to import, through the page's check boxes or directly in
 * Manager.Settings. The run finishes on the UI message loop, so every test pumps until the page
 * reports back. Results are then read from the result label, the per-run log folder under
 * Setuper.LogFolder, the generated template under the Temp paths and the shop server folder. The
 * scheduled tests call GenerateConfig first, and one of them edits the written configuration file
 * before running.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Opens an import-mode wizard on the host's manager and checks that its first page is
        /// SettingForImport, so callers can cast CurrentPage to that type.
        /// </summary>
        private static ExchangeWizard OpenImportWizard(TestHost host)
        {
            var wizard = new ExchangeWizard(WizardMode.Import, host.Manager);
            wizard.Show();
            Assert.IsType<SettingForImport>(wizard.CurrentPage);
            return wizard;
        }

        /// <summary>A scheduled run of the given kind, started silently; returns its single result.</summary>
        private static List<ResultData> RunScheduled(TestHost host, List<string> progress = null)
        {
            var results = new List<ResultData>();
            // The wizard is bypassed: the page gets the manager and a Queued invoke info directly,
            // so the run uses whatever Manager.Settings and configuration the test prepared
            // beforehand.
            var page = new ViewRunning { ConnectorManager = host.Manager, InvokeInfo = new ExchangeInvokeInfo { InvokeType = EnumExchangeInvokeType.Queued }, Import = true };
            // Each completed exchange is appended to the list, and the list's count is the wait
            // condition below.
            page.ExchangeCompleted += results.Add;
            if (progress != null)
                page.OnProgressChanged += (s, e) => progress.Add((string)e.UserState);
            page.StartExchange(true);
            TestHost.PumpUntil(() => results.Count > 0);
            // After the first result arrives, twenty more DoEvents passes give any further queued
            // messages a chance to run, so a second completion would also land in the list and
            // fail the callers' Single().
            for (int i = 0; i < 20; i++)
                Application.DoEvents();
            return results;
        }

        /// <summary>
        /// Walks the wizard from its settings page through the run to closing, then checks the
        /// stored setting, the log folder, the history list and the dates shown when the wizard is
        /// opened again.
        /// </summary>
        [Fact]
        public void TheImportWizardRunsFromItsSettingsToTheResult()
        {
            using (var host = new TestHost())
            {
                ExchangeWizard wizard = OpenImportWizard(host);
                var settings = (SettingForImport)wizard.CurrentPage;
                // Before any import, the customer last-change label ends with the short date of
                // DateTime.MinValue, meaning no import has been recorded yet.
                Assert.EndsWith(DateTime.MinValue.ToShortDateString(), TestHost.Field<Label>(settings, "lblLastChangeDateCustomer").Text);
                settings.cbImportAccounts.Checked = true;
                settings.cbImportOrders.Checked = true;
                Assert.True(wizard.MoveNext());
                var running = Assert.IsType<ViewRunning>(wizard.CurrentPage);
                // MoveNext has started the run on the ViewRunning page; DataWereChanged turning
                // true marks the end of the exchange.
                TestHost.PumpUntil(() => wizard.DataWereChanged);
                Assert.Contains("Completed", TestHost.ResultText(running));
                // On the finished running page, MoveNext closes the wizard rather than moving to
                // another page.
                Assert.True(wizard.MoveNext());
                Assert.False(wizard.Visible);

                // Ticking the box on the page was written through into
                // Manager.Settings.ImportAccounts.
                Assert.True(host.Manager.Settings.ImportAccounts);
                // Single() requires exactly one log folder after one run. It holds log.txt with
                // per-entity record counts and an XML subfolder with the template used.
                string logFolder = Directory.GetDirectories(host.Manager.Setuper.LogFolder).Single();
                Assert.Contains("Customer: 1 records", File.ReadAllText(Path.Combine(logFolder, "log.txt")));
                Assert.True(File.Exists(Path.Combine(logFolder, "XML", "esconnectortemplate.xml")));
                host.Control.RefreshHistory();
                // After RefreshHistory, the protocol explorer lists that run's folder as its first
                // item.
                Assert.Equal(logFolder, TestHost.Field<ListBox>(host.Control, "logProtocolExplorer1").Items[0]);

                // In a new wizard the customer date no longer shows MinValue, while products,
                // which were not imported, still do.
                settings = (SettingForImport)OpenImportWizard(host).CurrentPage;
                Assert.DoesNotContain(DateTime.MinValue.ToShortDateString(), TestHost.Field<Label>(settings, "lblLastChangeDateCustomer").Text);
                Assert.EndsWith(DateTime.MinValue.ToShortDateString(), TestHost.Field<Label>(settings, "lblLastChangeDateProduct").Text);
            }
        }

        [Fact]
        public void SendingToTheServerFollowsTheImport()
        {
            using (var host = new TestHost())
            {
                ExchangeWizard wizard = OpenImportWizard(host);
                var settings = (SettingForImport)wizard.CurrentPage;
                settings.cbImportOrders.Checked = true;
                // The send-to-server option chains an upload after the import. The wait is for
                // "UPLOAD" to appear in the result text, because that step follows the import
                // itself.
                settings.cbAfterImportSendToServer.Checked = true;
                wizard.MoveNext();
                var running = (ViewRunning)wizard.CurrentPage;
                TestHost.PumpUntil(() => TestHost.ResultText(running).Contains("UPLOAD"));
                Assert.Contains("Completed", TestHost.ResultText(running));
                // The upload leaves Order.xml in the infrastructure's ShopServerFolder.
                Assert.True(File.Exists(Path.Combine(host.Infrastructure.ShopServerFolder, "Order.xml")));

                // The upload cannot start once the import is done: the failure shows and Next is free.
                wizard = OpenImportWizard(host);
                // No boxes are ticked this time, so the run relies on the choices the first run
                // left in the settings.
                wizard.MoveNext();
                running = (ViewRunning)wizard.CurrentPage;
                // config.xml is deleted only after MoveNext, so the import step already has what
                // it needs and only the upload step fails.
                File.Delete(Path.Combine(host.Infrastructure.DesignerPaths.Config, "Config", "config.xml"));
                TestHost.PumpUntil(() => wizard.DataWereChanged);
                Assert.Contains("UPLOAD: ExceptionOccured", TestHost.ResultText(running));
                Assert.True(TestHost.Field<Button>(wizard, "btnNext").Enabled);
            }
        }

        /// <summary>
        /// Checks the page validation codes, then runs an import from a file chosen on the hidden
        /// from-files option.
        /// </summary>
        [Fact]
        public void ImportFromFilesRejectsMissingFilesAndReadsTheChosenOne()
        {
            using (var host = new TestHost())
            {
                ExchangeWizard wizard = OpenImportWizard(host);
                var settings = (SettingForImport)wizard.CurrentPage;
                // With no entity ticked, Validate reports NothingToImport.
                Assert.Equal("NothingToImport", settings.Validate().ToString());

                settings.cbImportAccounts.Checked = true;
                // Ctrl+E, sent to the page's private KeyDown handler by reflection, makes the
                // otherwise hidden cbImportFromFiles option visible.
                TestHost.Invoke(settings, "SettingForImport_KeyDown", settings.cbImportAccounts, new KeyEventArgs(Keys.Control | Keys.E));
                var fromFiles = TestHost.Field<CheckBox>(settings, "cbImportFromFiles");
                Assert.True(fromFiles.Visible);
                fromFiles.Checked = true;
                TestHost.Field<TextBox>(settings, "txbCustomerPath").Text = Path.Combine(host.Folder, "missing.xml");
                // A path to a file that does not exist fails validation with NoPathToDatFile.
                Assert.Equal("NoPathToDatFile", settings.Validate().ToString());
                string customers = Path.Combine(host.Folder, "customers.xml");
                // Writes a file with two Customer elements, so the log must report "Customer: 2
                // records read from" followed by this exact path.
                new XElement("Customers", new XElement("Customer", new XAttribute("Code", "A")), new XElement("Customer", new XAttribute("Code", "B"))).Save(customers);
                TestHost.Field<TextBox>(settings, "txbCustomerPath").Text = customers;
                Assert.True(wizard.MoveNext());
                TestHost.PumpUntil(() => wizard.DataWereChanged);
                string log = File.ReadAllText(Path.Combine(Directory.GetDirectories(host.Manager.Setuper.LogFolder).Single(), "log.txt"));
                Assert.Contains("Customer: 2 records read from " + customers, log);
            }
        }

        /// <summary>
        /// An import folder that does not exist makes a scheduled run finish with ExceptionOccured
        /// and carry the DirectoryNotFoundException in ResultData.Error.
        /// </summary>
        [Fact]
        public void AMissingImportDataFolderEndsInAnException()
        {
            using (var host = new TestHost())
            {
                host.Manager.Settings.ImportAccounts = true;
                host.Manager.GenerateConfig();
                string path = host.Manager.Setuper.ConfigurationPath;
                // The written configuration contains the text
                // {ProgramFolder}/ExternalSystem/Import; it is replaced with a folder under the
                // host that is never created.
                File.WriteAllText(path, File.ReadAllText(path).Replace("{ProgramFolder}/ExternalSystem/Import", Path.Combine(host.Folder, "missing")));
                ResultData result = RunScheduled(host).Single();
                Assert.Equal(EnumFinishState.ExceptionOccured, result.Result);
                Assert.IsType<DirectoryNotFoundException>(result.Error);
            }
        }

        /// <summary>
        /// A queued orders import completes with exactly one result and writes its files under
        /// subfolders named after the warehouse index.
        /// </summary>
        [Fact]
        public void AScheduledRunCompletesOnceWithProgressInTheWarehouseFolders()
        {
            using (var host = new TestHost())
            {
                // With WarehouseIndex 3, the template goes to Temp/3 and the connector
                // configuration to DataConnectors/3/Config under the host folder.
                host.Infrastructure.WarehouseIndex = 3;
                host.Manager.Settings.ImportOrders = true;
                host.Manager.GenerateConfig();
                var progress = new List<string>();
                ResultData result = RunScheduled(host, progress).Single();
                Assert.Equal(EnumFinishState.Completed, result.Result);
                Assert.Contains(progress, line => line.StartsWith("Debug: "));
                Assert.True(File.Exists(Path.Combine(host.Infrastructure.DesignerPaths.Temp, "3", "esconnectortemplate.xml")));
                Assert.True(File.Exists(Path.Combine(host.Folder, "DataConnectors", "3", "Config", "UniversalXML.xml")));
            }
        }

        /// <summary>
        /// Each scheduled run rewrites the template from the current settings, with no
        /// GenerateConfig between runs, and the Mode attribute of each Entity follows the
        /// combination of flags.
        /// </summary>
        [Fact]
        public void TheTemplateTakesTheModesFromTheSettings()
        {
            using (var host = new TestHost())
            {
                var settings = host.Manager.Settings;
                host.Manager.GenerateConfig();
                // The default warehouse index 0 puts the template in the Temp/0 subfolder.
                string template = Path.Combine(host.Infrastructure.DesignerPaths.Temp, "0", "esconnectortemplate.xml");
                // Reloads the file on every call so that each run's output is read; Single()
                // throws if the entity is missing or appears twice.
                Func<string, string> mode = name => (string)XElement.Load(template).Elements("Entity").Single(e => (string)e.Attribute("Name") == name).Attribute("Mode");

                settings.ImportProducts = true;
                settings.ImportStore = true;
                settings.ImportAccounts = true;
                settings.ImportAccountsChanges = true;
                RunScheduled(host);
                // With ImportAccounts plus ImportAccountsChanges, Customer gets Mode Changed,
                // Store with only ImportStore also gets Changed, and Products is left out entirely
                // because ImportProductsChanges is not set.
                Assert.Equal("Changed", mode("Customer"));
                Assert.Equal("Changed", mode("Store"));
                Assert.DoesNotContain(XElement.Load(template).Elements("Entity"), e => (string)e.Attribute("Name") == "Products");

                // Switching on ImportProductsChanges with ImportProductsMirror brings Products in
                // with Mode Mirror.
                settings.ImportStore = false;
                settings.ImportProductsChanges = true;
                settings.ImportProductsMirror = true;
                RunScheduled(host);
                Assert.Equal("Mirror", mode("Products"));

                // With mirror off and ImportImages on, the same Products entity gets
                // ChangedWithFiles.
                settings.ImportProductsMirror = false;
                settings.ImportImages = true;
                RunScheduled(host);
                Assert.Equal("ChangedWithFiles", mode("Products"));
            }
        }
    }
}
