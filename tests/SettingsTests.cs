/*
 * Round-trips bindings through the per-connector settings kept in a SQLConfig file with a random
 * name in the temp folder. BindingsToString turns a binding list into the ImportCustomerBindings
 * string, ImportExportSettings reads the stored bindings by entity name, and ToSettings writes the
 * edited lists back. A second ImportExportSettings then reads the stored values again.
 */
using System.Collections.Generic;
using System.IO;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Quaretix.InShop.UniversalXMLConnectors;
using Xunit;

namespace Quaretix.InShop.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void BindingsRoundTripThroughImportExportSettings()
        {
            var config = new SQLConfig(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            var stored = new UniversalXMLConnectorManagerSettingsIndividual(config, "UniversalXML");
            var binding = new UniversalBinding { Name = "CustomerMaster", Address = "/erp", Timeout = 5 };
            binding.Parameters.Add(new Parameter { Identifier = "Filter", Value = "all" });
            stored.ImportCustomerBindings = UniversalXMLSetuper.BindingsToString(new List<UniversalBinding> { binding });

            // The first constructor argument is null here; only the stored settings feed the
            // lists.
            var settings = new ImportExportSettings(null, stored);
            ImportExportSettingsItem customer = settings.SettingsByName("Customer");
            customer.BindingsSettings[0].Address = "/erp2";
            settings.SettingsByName("OrderExport").BindingsSettings.Add(new UniversalBinding { Name = "OrderExportMaster", Method = "POST" });
            settings.ToSettings(stored);

            var again = new ImportExportSettings(null, stored);
            UniversalBinding read = again.SettingsByName("Customer").BindingsSettings[0];
            Assert.Equal("/erp2", read.Address);
            // Only the address was edited, so the timeout and the Filter parameter must come back
            // unchanged next to the new address.
            Assert.Equal(5, read.Timeout);
            Assert.Equal("all", read.GetParameterByIdentifier("Filter").Value);
            Assert.Equal("POST", again.SettingsByName("OrderExport").BindingsSettings[0].Method);
            // Asking for an entity name that is not known returns null rather than throwing.
            Assert.Null(again.SettingsByName("Unknown"));
        }
    }
}
