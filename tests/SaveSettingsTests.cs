/*
 * Types values into the module's controls, saves them through btnSaveChanges and, where
 * persistence matters, restarts the host to see them read back. Further tests check the rules Save
 * applies to the category level and order states, switching to another configuration file, and
 * building the working configuration. The Save helper asserts the button is enabled before the
 * click and disabled after it, so each call also proves there were unsaved changes and that saving
 * cleared them. Dialogs raised along the way are answered in advance with TestHost.AnswerDialogs.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class SaveSettingsTests
    {
        /// <summary>
        /// Searches panels inside the container first and then its direct children, returning the
        /// first UniBinding found; First() throws if there is none.
        /// </summary>
        private static UniBinding BindingForm(Control container)
        {
            return container.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<UniBinding>()).Concat(container.Controls.OfType<UniBinding>()).First();
        }

        private static UniBinding ObjectBindingForm(TestHost host, string objectName)
        {
            // The object's tab page in tcCommunication is found by the object's name, such as
            // Customer or Order.
            return BindingForm(TestHost.Field<TabControl>(host.Control, "tcCommunication").TabPages[objectName]);
        }

        private static T Of<T>(object owner, string name) { return TestHost.Field<T>(owner, name); }

        private static void Save(TestHost host)
        {
            ToolStripButton save = Of<ToolStripButton>(host.Control, "btnSaveChanges");
            Assert.True(save.Enabled);
            save.PerformClick();
            Assert.False(save.Enabled);
        }

        [Fact]
        public void ValuesTypedIntoTheFormsComeBackAfterARestart()
        {
            using (var host = new TestHost())
            {
                string styles = Directory.CreateDirectory(Path.Combine(host.Folder, "styles")).FullName;
                UniBinding master = BindingForm(Of<Panel>(host.Control, "panelMasterCommunication"));
                Of<AVLabeledEdit>(master, "avleAddress").Text = "/erp/master";
                // The master binding's first parameter row gets the value "shop"; after the
                // restart the Customer binding's User row shows the same value.
                Of<DataGridView>(master, "dgvParameters").Rows[0].Cells["value"].Value = "shop";
                Of<AVLabeledEdit>(ObjectBindingForm(host, "Customer"), "avleTimeout").Text = "45";
                Of<CheckBox>(host.Control, "chbImportWithSelectedLanguague").Checked = true;
                Of<ComboBox>(host.Control, "cmbImportWithSelectedLanguague").SelectedIndex = 2;
                // The level dialog's first control is a ListBox. Choosing index 1 and confirming
                // with OK makes the parent level read "Kitchen" after the restart.
                TestHost.AnswerDialogs(dialog =>
                {
                    ((ListBox)dialog.Controls[0]).SelectedIndex = 1;
                    dialog.DialogResult = DialogResult.OK;
                });
                TestHost.Invoke(host.Control, "btnSelectLevel_Click", null, EventArgs.Empty);
                Of<CheckBox>(host.Control, "chbOrderStateAccepted").Checked = true;
                Of<CheckBox>(host.Control, "chbUseNotNegativeCount").Checked = true;
                Of<CheckBox>(host.Control, "chbProductParameterAsSelectable").Checked = true;
                Of<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text = styles;
                // This Yes answer is queued for the next modal dialog raised by the steps that
                // follow.
                TestHost.AnswerDialogs(dialog => dialog.DialogResult = DialogResult.Yes);
                Of<CheckBox>(host.Control, "cbLogService").Checked = false;
                DropDownTreeView catalogue = Of<DropDownTreeView>(host.Control, "stwCatalogue");
                // Sets the first catalogue node to "Never"; the static GetValue reads it back
                // after the restart.
                catalogue.SetValue(catalogue.Nodes[0], new ItemObject("Never"));
                Save(host);

                host.Start();
                master = BindingForm(Of<Panel>(host.Control, "panelMasterCommunication"));
                Assert.Equal("/erp/master", Of<AVLabeledEdit>(master, "avleAddress").Text);
                Assert.Equal("shop", Of<DataGridView>(master, "dgvParameters").Rows[0].Cells["value"].Value);
                UniBinding customer = ObjectBindingForm(host, "Customer");
                Assert.Equal("45", Of<AVLabeledEdit>(customer, "avleTimeout").Text);
                Assert.Equal("shop", Of<DataGridView>(customer, "dgvParameters").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["identifier"].Value == "User").Cells["value"].Value);
                // The combo's selected ItemObject carries the value 2, the same as the index
                // chosen before saving.
                Assert.Equal(2, ((ItemObject)Of<ComboBox>(host.Control, "cmbImportWithSelectedLanguague").SelectedItem).Item);
                Assert.Equal("Kitchen", Of<AVLabeledEdit>(host.Control, "avleNewLevelParentLevel").Text);
                Assert.True(Of<CheckBox>(host.Control, "chbOrderStateAccepted").Checked);
                // The ticked Accepted box is stored as "Accepted;" in OrderStateExportDisable.
                Assert.Equal("Accepted;", host.Manager.Settings.OrderStateExportDisable);
                Assert.True(Of<CheckBox>(host.Control, "chbUseNotNegativeCount").Checked);
                Assert.True(Of<CheckBox>(host.Control, "chbProductParameterAsSelectable").Checked);
                Assert.Equal(styles, Of<TextBox>(host.Control, "txtStylesheetTemplatesLocation").Text);
                Assert.False(Of<CheckBox>(host.Control, "cbLogService").Checked);
                Assert.Equal("Never", DropDownTreeView.GetValue(Of<DropDownTreeView>(host.Control, "stwCatalogue").Nodes[0]).Item);
            }
        }

        /// <summary>
        /// After the level is unselected, Save stores MAINCATEGORIZATION_LEVEL as a Level while
        /// that level exists in BusinessCore. Once it is removed, Save stores an empty Level of
        /// type Root, and with the tree used as department it stores ROOT_LEVEL.
        /// </summary>
        [Fact]
        public void SaveStoresTheLevelByItsRules()
        {
            using (var host = new TestHost())
            {
                var settings = host.Manager.Settings;
                TestHost.Invoke(host.Control, "btnUnselectLevel_Click", null, EventArgs.Empty);
                Save(host);
                Assert.Equal("MAINCATEGORIZATION_LEVEL", settings.Level);
                Assert.Equal((int)EnumLevelType.Level, settings.LevelType);

                host.Infrastructure.BusinessCore.Levels.RemoveAll(l => l.ExternalID == "MAINCATEGORIZATION_LEVEL");
                // Removing the level changes no control, so SaveEnable is needed for the Save
                // helper's enabled check to pass.
                host.Control.SaveEnable();
                Save(host);
                Assert.Equal(string.Empty, settings.Level);
                Assert.Equal((int)EnumLevelType.Root, settings.LevelType);

                Of<CheckBox>(host.Control, "chbUseTreeAsDepartment").Checked = true;
                Save(host);
                Assert.Equal("ROOT_LEVEL", settings.Level);
                Assert.True(settings.UseTreeAsDepartment);
            }
        }

        [Fact]
        public void OrderStatesAreReadAndWrittenAsTheirString()
        {
            // "Issued;Bogus;shipped;" is written before the module starts: Issued and the
            // lowercase shipped tick their boxes, and Bogus ticks none.
            using (var host = new TestHost(infrastructure => infrastructure.SQLConfig.Write("UniversalXML.UniversalXML", "OrderStateExportDisable", "Issued;Bogus;shipped;")))
            {
                Assert.True(Of<CheckBox>(host.Control, "chbOrderStateIssued").Checked);
                Assert.True(Of<CheckBox>(host.Control, "chbOrderStateShipped").Checked);
                Assert.False(Of<CheckBox>(host.Control, "chbOrderStateAccepted").Checked);
                Of<CheckBox>(host.Control, "chbOrderStateIssued").Checked = false;
                Of<CheckBox>(host.Control, "chbOrderStateExecuted").Checked = true;
                Save(host);
                // After unticking Issued and ticking Executed, the value is written as
                // "Shipped;Executed;", with the canonical casing, Bogus gone and a semicolon after
                // each state.
                Assert.Equal("Shipped;Executed;", host.Manager.Settings.OrderStateExportDisable);
            }
        }

        [Fact]
        public void SwitchingTheConfigurationAsksAndRebuildsTheModule()
        {
            using (var host = new TestHost())
            {
                ModuleControl first = host.Control;
                // Cancelling the confirmation puts the combo back on UniversalXML and keeps the
                // same module control.
                TestHost.AnswerDialogs(dialog => dialog.DialogResult = DialogResult.Cancel);
                Of<ComboBox>(first, "cmbConfigFile").SelectedItem = "UniversalXML-Http";
                Assert.Same(first, host.Control);
                Assert.Equal("UniversalXML", Of<ComboBox>(first, "cmbConfigFile").SelectedItem);

                // Confirming with "don't ask" ticked rebuilds the module: the old control is
                // disposed, a new one takes its place, and ShowConfirmChangeES is stored as false.
                TestHost.AnswerDialogs(dialog =>
                {
                    ((CheckBox)dialog.Controls["cbDontAsk"]).Checked = true;
                    ((Button)dialog.Controls["btnOK"]).PerformClick();
                });
                Of<ComboBox>(first, "cmbConfigFile").SelectedItem = "UniversalXML-Http";
                Assert.NotSame(first, host.Control);
                Assert.True(first.IsDisposed);
                Assert.False(host.Manager.UniversalXMLSettings.ShowConfirmChangeES);

                // After the restart the Http configuration is still selected, and its master
                // binding address is loaded.
                host.Start();
                Assert.Equal("UniversalXML-Http", Of<ComboBox>(host.Control, "cmbConfigFile").SelectedItem);
                Assert.Equal("http://localhost:8080/erp", Of<AVLabeledEdit>(BindingForm(Of<Panel>(host.Control, "panelMasterCommunication")), "avleAddress").Text);
            }
        }

        [Fact]
        public void GetConfigurationGeneratesTheWorkingConfigurationOrNamesTheBindingLeftWithoutAddress()
        {
            using (var host = new TestHost())
            {
                // The changed Order method shows up in GetConfiguration(true) after saving, and
                // the configuration's Path is the setuper's ConfigurationPath.
                Of<AVLabeledEdit>(ObjectBindingForm(host, "Order"), "avleMethod").Text = "Import/Orders2.xml";
                Save(host);
                var configuration = host.Control.GetConfiguration(true);
                var order = configuration.Channels.Import.GetExchangeEntity("Order").Exchange.Parameters[0].UniversalBindings[0];
                Assert.Equal("Import/Orders2.xml", order.Method);
                Assert.Equal(host.Manager.Setuper.ConfigurationPath, configuration.Path);
                Assert.Equal("Import/Products.xml", host.Control.GetGUIConfiguration().Channels.Import.GetExchangeEntity("Products").Exchange.Parameters[0].UniversalBindings[0].Method);

                // With the Customer address emptied and saved, GetConfiguration(true) throws an
                // Exception whose message names both Customer and Master.
                Of<AVLabeledEdit>(ObjectBindingForm(host, "Customer"), "avleAddress").Text = string.Empty;
                Save(host);
                Exception error = Assert.Throws<Exception>(() => host.Control.GetConfiguration(true));
                Assert.Contains("Customer", error.Message);
                Assert.Contains("Master", error.Message);
            }
        }
    }
}
