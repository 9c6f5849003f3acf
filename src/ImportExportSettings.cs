/*
 * Converts the per-kind binding strings of the individual connector settings into parsed binding
 * lists and back again. The constructor parses one string per enum value into an
 * ImportExportSettingsItem held in _settings. Callers look items up by tab name through
 * SettingsByName and edit their BindingsSettings, and ToSettings serializes every item back into
 * its matching property. The enum-to-property pairing is written twice, in the constructor and in
 * ToSettings, so a new enum value needs a case in both or their default branches throw.
 */
using System;
using System.Collections.Generic;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.UniversalXMLConnectors;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    /// <summary>
    /// The getter returns the stored list itself, so a caller's edits to it are seen by anyone who
    /// reads BindingsSettings later.
    /// </summary>
    public class ImportExportSettingsItem
    {

        List<UniversalBinding> _lBindings = null;

        public ImportExportSettingsItem(List<UniversalBinding> lBindings)
		{
            _lBindings = lBindings;
		}

        public List<UniversalBinding> BindingsSettings
        {
            get { return _lBindings; }
            set { _lBindings = value; }
        }
    }
    /// <summary>
    /// Pro kthou v gui sekci je vyhrazemo tato trida.
    /// </summary>
    public class ImportExportSettings
    {
        /// <summary>
        /// Filled only by the constructor, with an entry for every enum value including Unknown,
        /// and not changed afterwards; so after construction the ContainsKey checks below always
        /// succeed.
        /// </summary>
        Dictionary<eImportExportObjectNames, ImportExportSettingsItem> _settings = new Dictionary<eImportExportObjectNames, ImportExportSettingsItem>();

		#region constructor

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="UniversalSettingsIndividual">Setting which will be setted.</param>
		public ImportExportSettings(UniversalXMLConnectorManager connectorManager, UniversalXMLConnectorManagerSettingsIndividual UniversalSettingsIndividual)
		{            
            // Every declared enum value is visited, so each one needs a case below, or the default
            // throws and construction fails.
            foreach (eImportExportObjectNames eIEObj in (eImportExportObjectNames[])Enum.GetValues(typeof(eImportExportObjectNames)))
            {
                string bindingsSetting = null;
                switch (eIEObj)
                {
                    // Unknown leaves bindingsSetting null, and that null is still passed to
                    // GetBindingsFromString and its result stored like the others.
                    case eImportExportObjectNames.Unknown:
                        break;
                    case eImportExportObjectNames.Products:
                        bindingsSetting = UniversalSettingsIndividual.ImportProductBindings;
                        break;
                    case eImportExportObjectNames.Customer:
                        bindingsSetting = UniversalSettingsIndividual.ImportCustomerBindings;
                        break;
                    case eImportExportObjectNames.Order:
                        bindingsSetting = UniversalSettingsIndividual.ImportOrderBindings;    
                        break;
                    case eImportExportObjectNames.Invoice:
                        bindingsSetting = UniversalSettingsIndividual.ImportInvoicesBindings;    
                        break;                    
                    case eImportExportObjectNames.CustomerExport:                                
                        bindingsSetting = UniversalSettingsIndividual.ExportCustomerBindings;
                        break;
                    case eImportExportObjectNames.OrderExport:                        
                         bindingsSetting = UniversalSettingsIndividual.ExportOrderBindings;
                        break;
                    case eImportExportObjectNames.InvoiceExport:
                        bindingsSetting = UniversalSettingsIndividual.ExportInvoicesBindings;
                        break;
                    default:
                        throw new Exception("Untreated item of type eImportExportObjectNames.");
                }
                List<UniversalBinding> lBindings = UniversalXMLSetuper.GetBindingsFromString(bindingsSetting);

                _settings.Add(eIEObj, new ImportExportSettingsItem(lBindings));
            }            			
        }
		#endregion

        /// <summary>
        /// Copys data to the data structure of parent setting.
        /// </summary>
		/// <param name="UniversalSettingsIndividual">Setting which will be setted.</param>
        public void ToSettings(UniversalXMLConnectorManagerSettingsIndividual UniversalSettingsIndividual)
        {
            foreach (eImportExportObjectNames eIEObj in (eImportExportObjectNames[])Enum.GetValues(typeof(eImportExportObjectNames)))
            {
                if (_settings.ContainsKey(eIEObj))
                {
                    ImportExportSettingsItem ieie =_settings[eIEObj];
                    // Serialized before the switch, so the Unknown entry is converted too,
                    // although its string is then dropped.
                    string bindingsSetting = UniversalXMLSetuper.BindingsToString(ieie.BindingsSettings);

                    switch (eIEObj)
                    {
                        case eImportExportObjectNames.Unknown:
                            break;
                        case eImportExportObjectNames.Products:
                            UniversalSettingsIndividual.ImportProductBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.Customer:
                            UniversalSettingsIndividual.ImportCustomerBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.Order:
                            UniversalSettingsIndividual.ImportOrderBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.Invoice:
                            UniversalSettingsIndividual.ImportInvoicesBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.CustomerExport:
                            UniversalSettingsIndividual.ExportCustomerBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.OrderExport:
                            UniversalSettingsIndividual.ExportOrderBindings = bindingsSetting;
                            break;
                        case eImportExportObjectNames.InvoiceExport:
                            UniversalSettingsIndividual.ExportInvoicesBindings = bindingsSetting;
                            break;
                        default:
                            throw new Exception("Untreated item of type eImportExportObjectNames.");
                    }
                }
            }
        }
        /// <summary>
        /// Finds the Settings on the any name.
        /// </summary>
        /// <param name="name">Identification name.</param>        
        public ImportExportSettingsItem SettingsByName(string name)
        {
            // The name is first mapped to the enum. Unknown yields null even though _settings
            // holds an Unknown entry, and a match returns the stored item itself, not a copy.
            eImportExportObjectNames eieon = UniversalXMLImportExportObject.StringToImportExportObjectNames(name);
            if (eieon != eImportExportObjectNames.Unknown)
            {
                if (_settings.ContainsKey(eieon))
                {
                    return _settings[eieon];
                }
            }
            return null;
        }
    }
}
