/*
 * Tests that drive the conversion wizard for an old UniversalXML connection. Each test builds a
 * host whose config store holds two settings under the old connection's key, opens the wizard on
 * the manager's convertor at its info page, and steps through it with MoveNext. One test converts
 * and checks that the settings moved, that IsConvertRequire turned false and that the warning
 * control hides after a menu refresh. One declines and checks that nothing moved, the flag still
 * cleared and the import wizard was requested. One closes the dialogs and checks that the wizard
 * stays on the convert page.
 */
using System.Windows.Forms;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class ConvertWizardTests
    {
        private static TestHost HostWithOldConnection()
        {
            return new TestHost(infrastructure =>
            {
                // These two values are what the conversion test later expects in manager.Settings:
                // "True" as ImportAccounts and "/old/styles" as StylesheetLocation.
                infrastructure.SQLConfig.Write("UniversalXML.Old.UniversalXML", "ImportAccounts", "True");
                infrastructure.SQLConfig.Write("UniversalXML.Old.UniversalXML", "StylesheetLocation", "/old/styles");
            });
        }

        private static DataConvertorForm OpenWizard(UniversalXMLConvertor convertor)
        {
            var wizard = new DataConvertorForm(convertor);
            wizard.Show();
            // Every test starts from the info page, so the MoveNext calls in each test count from
            // it.
            Assert.IsType<InfoPageControl>(wizard.CurrentPage);
            return wizard;
        }

        [Fact]
        public void ConvertingMovesTheOldSettingsAndTheToolbarFollows()
        {
            using (TestHost host = HostWithOldConnection())
            {
                var manager = host.Manager;
                Assert.True(manager.Convertor.IsConvertRequire());
                Assert.True(TestHost.Field<Control>(host.Control, "warningControl").Visible);

                manager.Convertor.OpenKeyDataEncrypted();
                DataConvertorForm wizard = OpenWizard(manager.Convertor);
                wizard.MoveNext();
                Assert.IsType<ConvertPageControl>(wizard.CurrentPage);
                wizard.MoveNext();
                Assert.IsType<ConfirmPageControl>(wizard.CurrentPage);
                // From the confirm page the last step returns true; cbOpenImport is left untouched
                // here, and OpenWizard is expected to stay null.
                Assert.True(wizard.MoveNext());
                Assert.Null(wizard.OpenWizard);

                Assert.True(manager.Settings.ImportAccounts);
                Assert.Equal("/old/styles", manager.Settings.StylesheetLocation);
                Assert.False(manager.Convertor.IsConvertRequire());
                // The warning's visibility is asserted hidden only after RefreshFormMenu is
                // invoked through reflection, not straight after the conversion.
                TestHost.Invoke(host.Control, "RefreshFormMenu");
                Assert.False(TestHost.Field<Control>(host.Control, "warningControl").Visible);
            }
        }

        [Fact]
        public void DecliningSkipsTheConversionAndSettlesTheMove()
        {
            using (TestHost host = HostWithOldConnection())
            {
                var manager = host.Manager;
                DataConvertorForm wizard = OpenWizard(manager.Convertor);
                ((RadioButton)wizard.CurrentPage.GetType().GetField("rdbNoConvert", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(wizard.CurrentPage)).Checked = true;
                // With rdbNoConvert chosen, a single step leads from the info page to the confirm
                // page and skips the convert page.
                wizard.MoveNext();
                Assert.IsType<ConfirmPageControl>(wizard.CurrentPage);
                ((CheckBox)((Control)wizard.CurrentPage).Controls["cbOpenImport"]).Checked = true;
                wizard.MoveNext();

                // Declining leaves ImportAccounts unmoved, yet IsConvertRequire is still expected
                // to turn false.
                Assert.False(manager.Settings.ImportAccounts);
                Assert.False(manager.Convertor.IsConvertRequire());
                // Ticking cbOpenImport on the confirm page makes the wizard report
                // WizardMode.Import as the wizard to open next.
                Assert.Equal(Designer.Modules.DataConnectorModuleLibrary.WizardMode.Import, wizard.OpenWizard);
            }
        }

        [Fact]
        public void AFailedConversionKeepsTheWizardFromGoingOn()
        {
            using (TestHost host = HostWithOldConnection())
            {
                var manager = host.Manager;
                DataConvertorForm wizard = OpenWizard(manager.Convertor);
                wizard.MoveNext();
                // Every dialog shown during the next step is closed without an answer; the step
                // must then return false, stay on the convert page and leave the conversion still
                // required.
                TestHost.AnswerDialogs(dialog => dialog.Close());
                Assert.False(wizard.MoveNext());
                Assert.IsType<ConvertPageControl>(wizard.CurrentPage);
                Assert.True(manager.Convertor.IsConvertRequire());
            }
        }
    }
}
