// Library replacement for the Universal XML connector library: the connector manager with its
// settings (kept in the host's SQL config store), GenerateConfig, the import/export schema
// templates, the convertor of an old connection, the setuper and the deployer of configurations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.DataConnectors.Configurations;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.Designer;
using Quaretix.InShop.UniversalXMLConnectors;

namespace Quaretix.InShop.DataExchange.DataConnectors.UniversalXML
{
    public enum eImportExportObjectNames { Unknown, Products, Customer, Order, Invoice, CustomerExport, OrderExport, InvoiceExport }

    public static class UniversalXMLImportExportObject
    {
        public static eImportExportObjectNames StringToImportExportObjectNames(string name)
        {
            eImportExportObjectNames result;
            return Enum.TryParse(name, out result) ? result : eImportExportObjectNames.Unknown;
        }
    }

    /// <summary>Settings kept as one value per public property in a section of the SQL config store.</summary>
    public abstract class StoredSettings
    {
        private readonly SQLConfig _config;
        private readonly string _section;

        protected StoredSettings(SQLConfig config, string section)
        {
            _config = config;
            _section = section;
        }

        /// <summary>True while the stored values are being read back.</summary>
        protected bool Loading { get; private set; }

        public void Load()
        {
            Loading = true;
            foreach (var property in GetType().GetProperties().Where(p => p.CanWrite && _config.ValueExists(_section, p.Name)))
            {
                string value = _config.ReadString(_section, property.Name);
                Type type = property.PropertyType;
                object parsed = type == typeof(List<string>) ? value.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).ToList()
                    : type == typeof(DateTime) ? DateTime.Parse(value, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind)
                    : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
                property.SetValue(this, parsed, null);
            }
            Loading = false;
        }

        public void Save()
        {
            foreach (var property in GetType().GetProperties().Where(p => p.CanWrite))
            {
                object value = property.GetValue(this, null);
                string text = value is List<string> ? string.Join("\n", (List<string>)value)
                    : value is DateTime ? ((DateTime)value).ToString("o", CultureInfo.InvariantCulture)
                    : Convert.ToString(value, CultureInfo.InvariantCulture);
                _config.Write(_section, property.Name, text);
            }
        }
    }

    /// <summary>The module-wide settings: which configuration is in use.</summary>
    public class UniversalXMLSettings : StoredSettings
    {
        private string _configIdentityName;
        private bool _showConfirmChangeES = true;

        public UniversalXMLSettings(SQLConfig config) : base(config, "UniversalXML")
        {
            Load();
            if (string.IsNullOrEmpty(_configIdentityName))
                _configIdentityName = DataConnectorDeployer.GetAllConfigIdentityNames(typeof(UniversalXMLConnector)).FirstOrDefault();
        }

        public string ConfigIdentityName { get { return _configIdentityName; } set { _configIdentityName = value; if (!Loading) Save(); } }
        public bool ShowConfirmChangeES { get { return _showConfirmChangeES; } set { _showConfirmChangeES = value; if (!Loading) Save(); } }
    }

    /// <summary>The settings of one configuration identity.</summary>
    public class UniversalXMLConnectorManagerSettingsIndividual : StoredSettings
    {
        public UniversalXMLConnectorManagerSettingsIndividual(SQLConfig config, string identity) : base(config, "UniversalXML." + identity)
        {
            Load();
        }

        public string ParentBindings { get; set; }
        public string ImportProductBindings { get; set; }
        public string ImportCustomerBindings { get; set; }
        public string ImportOrderBindings { get; set; }
        public string ImportInvoicesBindings { get; set; }
        public string ExportCustomerBindings { get; set; }
        public string ExportOrderBindings { get; set; }
        public string ExportInvoicesBindings { get; set; }
        public string PriceListBindings { get; set; }
        public List<string> PriceListMapping { get; set; } = new List<string>();
        public string LanguagesBindings { get; set; }
        public List<string> LanguagesMapping { get; set; } = new List<string>();
        public string CurrencyBindings { get; set; }
        public List<string> CurrencyMapping { get; set; } = new List<string>();
        public string CountryBindings { get; set; }
        public List<string> CountryMapping { get; set; } = new List<string>();
        public string RateTypesBindings { get; set; }
        public List<string> VatRateMapping { get; set; } = new List<string>();
        public string PaymentBindings { get; set; }
        public List<string> PaymentsMapping { get; set; } = new List<string>();
        public string DeliveryMethodsBindings { get; set; }
        public List<string> DeliveryMethodsMapping { get; set; } = new List<string>();
        public string OrderStateBindings { get; set; }
        public List<string> OrderStateMapping { get; set; } = new List<string>();
        public bool ImportWithSelectedLanguague { get; set; }
        public int ImportWithSelectedLanguagueID { get; set; } = -1;
        public string Level { get; set; }
        public int LevelType { get; set; }
        public bool UseTreeAsDepartment { get; set; }
        public bool UseNotNegativeCount { get; set; }
        public bool ProductParameterAsSelectable { get; set; }
        public string OrderStateExportDisable { get; set; }
        public bool LogServiceEnable { get; set; } = true;
        public string StylesheetLocation { get; set; }
        public bool ImportDataFromFiles { get; set; }
        public string DatFileImportCustomer { get; set; }
        public string DatFileImportOrder { get; set; }
        public string DatFileImportProduct { get; set; }
        public bool ImportAccounts { get; set; }
        public bool ImportAccountsChanges { get; set; }
        public bool ImportAccountsAll { get; set; } = true;
        public bool ImportOrders { get; set; }
        public bool ImportOrdersChanges { get; set; }
        public bool ImportOrdersAll { get; set; } = true;
        public bool ImportProducts { get; set; }
        public bool ImportProductsChanges { get; set; }
        public bool ImportProductsAll { get; set; } = true;
        public bool ImportProductsMirror { get; set; }
        public bool ImportImages { get; set; }
        public bool ImportStore { get; set; }
        public bool AfterImportSendToServer { get; set; }
        public bool SynchronizeBeforeExport { get; set; }
        public bool ExportAccounts { get; set; }
        public bool ExportAccountsChanges { get; set; }
        public bool ExportAccountsAll { get; set; } = true;
        public bool ExportOrders { get; set; }
        public bool ExportOrdersChanges { get; set; }
        public bool ExportOrdersAll { get; set; } = true;
        public DateTime OrderDateTimeIgnoreTo { get; set; } = new DateTime(2000, 1, 1);
        public bool WithAlreadyExportedOrders { get; set; }
        public bool UnregisteredToAddressbook { get; set; }

        /// <summary>The stored bindings of an exchanged object or a code-book tab, by its name.</summary>
        public string BindingsOf(string name)
        {
            switch (name)
            {
                case "Products": return ImportProductBindings;
                case "Customer": return ImportCustomerBindings;
                case "Order": return ImportOrderBindings;
                case "Invoice": return ImportInvoicesBindings;
                case "CustomerExport": return ExportCustomerBindings;
                case "OrderExport": return ExportOrderBindings;
                case "InvoiceExport": return ExportInvoicesBindings;
                case "PriceListes": return PriceListBindings;
                case "Languages": return LanguagesBindings;
                case "Currencies": return CurrencyBindings;
                case "Countries": return CountryBindings;
                case "RateTypes": return RateTypesBindings;
                case "Payments": return PaymentBindings;
                case "DeliveryMethods": return DeliveryMethodsBindings;
                case "OrderState": return OrderStateBindings;
                default: return null;
            }
        }

        /// <summary>The file chosen for an imported entity, or null; the products' four files are joined by '|'.</summary>
        public string DataFileOf(string entity)
        {
            return entity == "Customer" ? DatFileImportCustomer : entity == "Order" ? DatFileImportOrder : entity == "Products" ? DatFileImportProduct : null;
        }

        public List<string> MappingOf(string tab)
        {
            switch (tab)
            {
                case "PriceListes": return PriceListMapping;
                case "Languages": return LanguagesMapping;
                case "Currencies": return CurrencyMapping;
                case "Countries": return CountryMapping;
                case "RateTypes": return VatRateMapping;
                case "Payments": return PaymentsMapping;
                case "DeliveryMethods": return DeliveryMethodsMapping;
                case "OrderState": return OrderStateMapping;
                default: return new List<string>();
            }
        }
    }

    public class UniversalXMLConnectorManager
    {
        private string _ordersImportSchemaPath;

        public UniversalXMLConnectorManager(DesignerInfrastructure infrastructure, string warehouseSubdir)
        {
            Infrastructure = infrastructure;
            UniversalXMLSettings = new UniversalXMLSettings(infrastructure.SQLConfig);
            Settings = new UniversalXMLConnectorManagerSettingsIndividual(infrastructure.SQLConfig, UniversalXMLSettings.ConfigIdentityName);
            Convertor = new UniversalXMLConvertor(this);
        }

        public DesignerInfrastructure Infrastructure { get; private set; }
        public UniversalXMLSettings UniversalXMLSettings { get; private set; }
        public UniversalXMLConnectorManagerSettingsIndividual Settings { get; private set; }
        public UniversalXMLConvertor Convertor { get; private set; }
        public UniversalXMLSetuper Setuper { get { return new UniversalXMLSetuper(this); } }
        public string GuiConfigurationPath { get { return DataConnectorDeployer.GetTemplatePath(UniversalXMLSettings.ConfigIdentityName); } }
        public string CatalogueImportSchemaPath { get { return DataConnectorDeployer.GetImportSchemaPath(UniversalXMLSettings.ConfigIdentityName, "Catalogue"); } }
        public string CustomerImportSchemaPath { get { return DataConnectorDeployer.GetImportSchemaPath(UniversalXMLSettings.ConfigIdentityName, "Customer"); } }

        public string OrdersImportSchemaPath
        {
            get { return _ordersImportSchemaPath ?? DataConnectorDeployer.GetImportSchemaPath(UniversalXMLSettings.ConfigIdentityName, "Orders"); }
            set { _ordersImportSchemaPath = value; }
        }

        internal void ReloadSettings()
        {
            Settings = new UniversalXMLConnectorManagerSettingsIndividual(Infrastructure.SQLConfig, UniversalXMLSettings.ConfigIdentityName);
        }

        /// <summary>
        /// A binding as a run sees it: the import channel's binding of that name, the saved parent
        /// binding, the configured binding (when it is not the channel's own) and the saved one
        /// (named prefix + name), each laid over the one before.
        /// </summary>
        internal UniversalBinding EffectiveBinding(Configuration configuration, string name, UniversalBinding configured, string savedBindings, string prefix)
        {
            UniversalBinding result = null;
            foreach (UniversalBinding layer in new[] {
                UniversalBinding.GetUniversalBinding(configuration.Channels.Import.UniversalBindings, name, null),
                UniversalBinding.GetUniversalBinding(UniversalXMLSetuper.GetBindingsFromString(Settings.ParentBindings), name, null),
                configured,
                UniversalBinding.GetUniversalBinding(UniversalXMLSetuper.GetBindingsFromString(savedBindings), name, prefix) })
            {
                if (layer != null)
                    result = result == null ? layer.Clone() : layer.Clone(result);
            }
            return result;
        }

        /// <summary>
        /// Writes the working configuration: the template with the saved bindings, mappings and
        /// preferences, and while import from files is on, the chosen files. A required binding left
        /// without an address makes it invalid.
        /// </summary>
        public ValidResult GenerateConfig()
        {
            var result = new ValidResult();
            Configuration configuration = ConfigurationManager.Load(GuiConfigurationPath);
            XElement root = XElement.Load(GuiConfigurationPath);
            XElement channels = root.Element("Channels");
            foreach (XElement binding in channels.Element("Import").Element("UniversalBindings").Elements("UniversalBinding").ToList())
                Replace(binding, EffectiveBinding(configuration, (string)binding.Attribute("Name"), null, null, null), "Base", result);
            foreach (XElement entity in channels.Elements().SelectMany(c => c.Element("ExchangeEntities").Elements("ExchangeEntity")))
            {
                string entityName = (string)entity.Attribute("Name");
                foreach (XElement parameter in entity.Elements("QueryParameter"))
                {
                    string guiID = (string)parameter.Attribute("guiID") ?? string.Empty;
                    string owner = guiID.StartsWith("Codebook") ? guiID.Substring(8) : entityName;
                    foreach (XElement binding in parameter.Elements("UniversalBinding").ToList())
                        Replace(binding, EffectiveBinding(configuration, (string)binding.Attribute("Name"), UniversalBinding.FromXml(binding), Settings.BindingsOf(owner), (string)parameter.Attribute("Value")), entityName + "/" + (string)parameter.Attribute("Value"), result);
                }
            }
            if (Settings.ImportDataFromFiles)
                foreach (XElement entity in channels.Element("Import").Element("ExchangeEntities").Elements("ExchangeEntity"))
                    entity.SetAttributeValue("DataFile", Settings.DataFileOf((string)entity.Attribute("Name")));
            root.Add(new XElement("Mappings", Enum.GetNames(typeof(eTabMappingType)).SelectMany(tab =>
                Settings.MappingOf(tab).Select(m => new XElement("Mapping", new XAttribute("Codebook", tab), new XAttribute("Value", m))))));
            XElement preferences = root.Element("Preferences");
            foreach (string name in new[] { "ImportWithSelectedLanguague", "ImportWithSelectedLanguagueID", "Level", "LevelType", "UseTreeAsDepartment", "OrderStateExportDisable", "StylesheetLocation" })
            {
                preferences.Elements("Preference").Where(p => (string)p.Attribute("Name") == name).Remove();
                preferences.Add(new XElement("Preference", new XAttribute("Name", name), new XAttribute("Value", Convert.ToString(Settings.GetType().GetProperty(name).GetValue(Settings, null), CultureInfo.InvariantCulture) ?? string.Empty)));
            }
            root.Element("LogService").SetAttributeValue("Enabled", Settings.LogServiceEnable);
            string path = Setuper.ConfigurationPath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            root.Save(path);
            return result;
        }

        private static void Replace(XElement element, UniversalBinding binding, string owner, ValidResult result)
        {
            element.ReplaceWith(binding.ToXml());
            if (binding.Required && string.IsNullOrEmpty(binding.Address))
                result.AddError(string.Format("{0}: binding \"{1}\" has no address.", owner, binding.Name));
        }

        /// <summary>Writes the template of an import: the chosen entities, their modes and import schemas.</summary>
        public void GenerateInShopImportSchema(string path, Mode accounts, Mode orders, Mode products, Mode store)
        {
            WriteSchema(path, "InShopImportSchema", new[] {
                Tuple.Create("Customer", accounts, CustomerImportSchemaPath),
                Tuple.Create("Order", orders, OrdersImportSchemaPath),
                Tuple.Create("Products", products, CatalogueImportSchemaPath),
                Tuple.Create("Store", store, CatalogueImportSchemaPath) });
        }

        /// <summary>Writes the template of an export: the chosen entities and their modes.</summary>
        public void GenerateInShopExportSchema(string path, Mode accounts, Mode orders)
        {
            WriteSchema(path, "InShopExportSchema", new[] {
                Tuple.Create("CustomerExport", accounts, (string)null),
                Tuple.Create("OrderExport", orders, (string)null) });
        }

        private static void WriteSchema(string path, string rootName, Tuple<string, Mode, string>[] entities)
        {
            new XElement(rootName, entities.Where(e => e.Item2 != Mode.NothingSelected).Select(e =>
                new XElement("Entity", new XAttribute("Name", e.Item1), new XAttribute("Mode", e.Item2), e.Item3 == null ? null : new XAttribute("ImportSchema", e.Item3)))).Save(path);
        }
    }

    /// <summary>
    /// Moves an old connection's stored settings into the current ones. The old settings are in
    /// the store's section "UniversalXML.Old.&lt;key&gt;"; once moved or declined the move is settled.
    /// </summary>
    public class UniversalXMLConvertor
    {
        private readonly UniversalXMLConnectorManager _manager;
        private bool _keyOpen;

        public UniversalXMLConvertor(UniversalXMLConnectorManager manager)
        {
            _manager = manager;
        }

        public string UniqueIdConectionKey { get; set; }

        private SQLConfig Config { get { return _manager.Infrastructure.SQLConfig; } }

        public bool IsConvertRequire()
        {
            return Config.ReadSection("UniversalXML.Old." + UniqueIdConectionKey).Count > 0 && !IsSettled();
        }

        private bool IsSettled()
        {
            return Config.ValueExists("UniversalXML.Convert", UniqueIdConectionKey) && Config.ReadBoolean("UniversalXML.Convert", UniqueIdConectionKey);
        }

        /// <summary>Copies the old settings into the current ones and saves them; returns how many values moved.</summary>
        public int Convert()
        {
            if (!_keyOpen)
                throw new InvalidOperationException("The key of the encrypted data is not open.");
            Dictionary<string, string> old = Config.ReadSection("UniversalXML.Old." + UniqueIdConectionKey);
            foreach (var value in old)
                Config.Write("UniversalXML." + UniqueIdConectionKey, value.Key, value.Value);
            _manager.ReloadSettings();
            return old.Count;
        }

        public void SetConvertDone()
        {
            Config.Write("UniversalXML.Convert", UniqueIdConectionKey, bool.TrueString);
        }

        public void OpenKeyDataEncrypted() { _keyOpen = true; }
        public void CloseKeyDataEncrypted() { _keyOpen = false; }
    }
}

namespace Quaretix.InShop.UniversalXMLConnectors
{
    using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;

    public enum eTabMappingType { General, PriceListes, Languages, Currencies, Countries, RateTypes, Payments, DeliveryMethods, OrderState }

    public static class UniversalXMLTabMapping
    {
        public static eTabMappingType StringToTabMappingType(string name)
        {
            eTabMappingType result;
            return Enum.TryParse(name, out result) ? result : eTabMappingType.General;
        }
    }

    /// <summary>Reads the preference section of a loaded configuration.</summary>
    public class UniversalXMLPreferenceWraper
    {
        private readonly Dictionary<string, string> _section;

        public UniversalXMLPreferenceWraper(Dictionary<string, string> section)
        {
            _section = section;
        }

        private string Get(string name) { string v; return _section.TryGetValue(name, out v) ? v : null; }

        public bool ImportWithSelectedLanguague { get { return Get("ImportWithSelectedLanguague") == bool.TrueString; } }
        public int ImportWithSelectedLanguagueID { get { int id; return int.TryParse(Get("ImportWithSelectedLanguagueID"), out id) ? id : -1; } }
    }

    /// <summary>The paths and bindings of the configuration in use.</summary>
    public class UniversalXMLSetuper
    {
        private readonly UniversalXMLConnectorManager _manager;

        public UniversalXMLSetuper(UniversalXMLConnectorManager manager)
        {
            _manager = manager;
        }

        private Configuration GuiConfiguration { get { return ConfigurationManager.Load(_manager.GuiConfigurationPath); } }
        public string ConfigurationPath { get { return DataConnectorDeployer.GetConfigPath(typeof(UniversalXMLConnector), _manager.UniversalXMLSettings.ConfigIdentityName, null); } }
        public string LogFolder { get { return GuiConfiguration.LogService.Folder; } }
        /// <summary>Where the old connection kept its logs.</summary>
        public string OldLogFolder { get { return Path.Combine(DataConnectorDeployer.GetDocumentRootFolder(null, null), "OldLogs"); } }
        public Locations ExportLocations { get { return GuiConfiguration.Channels.Export.Locations; } }
        public List<string> PricelistMapping { get { return _manager.Settings.PriceListMapping; } }

        public static string BindingsToString(List<UniversalBinding> bindings)
        {
            if (bindings == null)
                return string.Empty;
            return new XElement("UniversalBindings", bindings.Select(b => b.ToXml())).ToString(SaveOptions.DisableFormatting);
        }

        public static List<UniversalBinding> GetBindingsFromString(string text)
        {
            if (string.IsNullOrEmpty(text))
                return new List<UniversalBinding>();
            return XElement.Parse(text).Elements("UniversalBinding").Select(UniversalBinding.FromXml).ToList();
        }
    }
}

namespace Quaretix.InShop.DataExchange.DataConnectors
{
    /// <summary>Where configurations, their templates and their data folders lie.</summary>
    public static class DataConnectorDeployer
    {
        /// <summary>The host's folder of data-connector documents; the host sets it.</summary>
        public static string DocumentRoot { get; set; }

        private static string TemplateFolder { get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Configurations", "UniversalXML"); } }

        public static List<string> GetAllConfigIdentityNames(Type connectorType)
        {
            return Directory.GetFiles(TemplateFolder, "*.xml").Select(f => Path.GetFileNameWithoutExtension(f)).OrderBy(n => n).ToList();
        }

        public static string GetTemplatePath(string identity)
        {
            return Path.Combine(TemplateFolder, identity + ".xml");
        }

        public static string GetDocumentRootFolder(Type connectorType, string warehouseSubdir)
        {
            return warehouseSubdir == null ? DocumentRoot : Path.Combine(DocumentRoot, warehouseSubdir);
        }

        /// <summary>The working configuration; a warehouse's copy is deployed from the main one.</summary>
        public static string GetConfigPath(Type connectorType, string identity, string warehouseSubdir)
        {
            string path = Path.Combine(GetDocumentRootFolder(connectorType, warehouseSubdir), "Config", identity + ".xml");
            string main = Path.Combine(DocumentRoot, "Config", identity + ".xml");
            if (warehouseSubdir != null && File.Exists(main))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(main, path, true);
            }
            return path;
        }

        /// <summary>The configuration's import schema, copied from its template the first time.</summary>
        public static string GetImportSchemaPath(string identity, string name)
        {
            string path = Path.Combine(DocumentRoot, identity, "ImportSchemas", name + ".xml");
            if (!File.Exists(path))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.Copy(Path.Combine(TemplateFolder, "ImportSchemas", name + ".xml"), path);
            }
            return path;
        }

        public static bool IsStylesheetFolderEqual(string folder1, string folder2)
        {
            char[] separators = { '/', '\\' };
            return string.Equals(Path.GetFullPath(folder1).TrimEnd(separators), Path.GetFullPath(folder2).TrimEnd(separators), StringComparison.OrdinalIgnoreCase);
        }
    }
}
