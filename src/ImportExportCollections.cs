/*
 * Scans the import channel and then the export channel of a configuration for enabled,
 * GUI-configurable query parameters, and groups them into one IETab per object-kind name.
 * Initialize must run first: it fills _dIETabs and places each tab in the TabControl. LoadData and
 * SaveToData then walk the same tabs in sorted name order, matching each one to its settings item
 * by tab name.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataConnectors.Configurations;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    public class ImportExportCollections
    {
        

        SortedDictionary<string, IETab> _dIETabs = new SortedDictionary<string, IETab>();
              
        public ImportExportCollections()
        {

        }

        public void Initialize(Configuration configuration, ModuleControl controlParent, TabControl tabControl, int tabControlIndex)
        {
            try
            {
                // import
                Channel channelImport = configuration.Channels.Import;

                // Runs at most twice, Import then Export; if Import is null the body never runs
                // and Export is not scanned either.
                while (channelImport != null)
                {
                    foreach (eImportExportObjectNames eieon in (eImportExportObjectNames[])Enum.GetValues(typeof(eImportExportObjectNames)))
                    {
                        string strName = eieon.ToString();
                        ExchangeEntity ee = null;
                        // Any exception from the lookup is discarded, so a kind the channel does
                        // not define is handled like a null entity.
                        try
                        {
                            ee = channelImport.GetExchangeEntity(strName);
                        }
                        catch
                        { }
                        if (ee != null && ee.Exchange != null &&
                            ee.Exchange.Parameters != null)
                        {                            
                            foreach (QueryParameter qp in ee.Exchange.Parameters)
                            {
                                if (qp.IsEnable && qp.guiConfigure == true)
                                {
                                    // A kind present in both channels shares one tab, with its
                                    // parameters appended in channel order, then parameter order.
                                    if (_dIETabs.ContainsKey(strName))
                                    {
                                        _dIETabs[strName].AddQueryParameter(qp);
                                    }
                                    else
                                    {
                                        _dIETabs.Add(strName, new IETab(strName, eieon, tabControl, controlParent, qp));
                                    }
                                }
                            }
                        }
                    }

                    if (channelImport == configuration.Channels.Import)
                        channelImport = configuration.Channels.Export;
                    else
                        channelImport = null;
                }

                foreach (IETab iet in _dIETabs.Values)
                {
                    // Post-increment gives consecutive positions in sorted key order: with
                    // tabControlIndex 2 and tabs Customer and Order, Customer goes to 2 and Order
                    // to 3. Parent bindings always come from the Import channel.
                    iet.Visualize(tabControlIndex++, configuration.Channels.Import.UniversalBindings);
                }     
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
             

        public void LoadData(ImportExportSettings ieSettings, List<UniversalBinding> lBindParentSettings)
        {


            foreach (IETab iet in _dIETabs.Values)
            {
                ImportExportSettingsItem iesItem = ieSettings.SettingsByName(iet.Name);
                if (iesItem != null)
                {
                    iet.LoadData(iesItem, lBindParentSettings);
                }
            }
        }

        public ImportExportSettings SaveToData(ImportExportSettings ieSettings)
        {
            foreach (IETab iet in _dIETabs.Values)
            {
                ImportExportSettingsItem iesItem = ieSettings.SettingsByName(iet.Name);
                if (iesItem != null)
                {
                    // The tab may hand back a different list, so the result is written back into
                    // the item; items are changed in place and the same ieSettings object is
                    // returned.
                    List<UniversalBinding> lbeSaveTo = iesItem.BindingsSettings;
                    iet.SaveToData(ref lbeSaveTo);
                    iesItem.BindingsSettings = lbeSaveTo;

                }
            }

            return ieSettings;
        }

    }
}
