/*
 * Moves codebook mapping settings between a stored per-connector settings object and designer tab
 * pages. TabMappingSettings turns each mapping type's stored bindings string and mapping list into
 * one item, together with the local records and value getters that type needs, and ToSettings
 * writes the items back. TabMappingCollections makes one FormsMap per enabled "Codebook" import
 * parameter group, each hosting a TabMapping control on its own tab page. LoadData and SaveToData
 * pair each tab with the settings item found by its tab name, so Initialize must run first or they
 * have no tabs to visit. MethodInvoker forwards designer module events to InstanceInfo.Instance.
 */
using System;
using System.Collections.Generic;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.UniversalXMLConnectors;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    /// <summary>
    /// Holds one TabMappingSettingsItem per eTabMappingType value, filled from and written back to
    /// the same settings object type.
    /// </summary>
    public class TabMappingSettings
    {
        public const string MappingFolderName = "Mapping";

        /// <summary>
        /// Keyed by mapping type; filled once in the constructor and only read afterwards, while
        /// its items are updated in place by TabMappingCollections.SaveToData.
        /// </summary>
        Dictionary<eTabMappingType, TabMappingSettingsItem> _settings = new Dictionary<eTabMappingType, TabMappingSettingsItem>();

        /// <summary>
        /// Walks every enum value and picks, per type, the stored bindings and mapping, the local
        /// business records, a function returning external values read from
        /// targetMappingExternalDataPath, and a function labelling a local record.
        /// </summary>
        public TabMappingSettings(UniversalXMLConnectorManager connectorManager, string targetMappingExternalDataPath, UniversalXMLConnectorManagerSettingsIndividual UniversalSettingsIndividual)
        {
            foreach (eTabMappingType tabType in Enum.GetValues(typeof(eTabMappingType)))
            {
                // These defaults stay for types whose case sets nothing (General) or only the
                // stored strings (OrderState): no local values, appending off, an empty external
                // row list and an empty label.
                string bindingsSettings = null;
                List<string> mappingSettings = null;
                BasicCollection localValues = null;
                bool enableAppendMappings = false;
                UniversalXMLCodebooks.GetMappingExternalValues getVals = delegate { return new List<DatabaseRow>(); };
                UIMappingHelper.GetString getLocalValString = delegate { return string.Empty; };

                switch (tabType)
                {
                    case eTabMappingType.General:
                        break;
                    case eTabMappingType.PriceListes:
                        bindingsSettings = UniversalSettingsIndividual.PriceListBindings;
                        mappingSettings = UniversalSettingsIndividual.PriceListMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetPriceLists();
                        // Only price lists allow appending mappings; every other tab leaves it
                        // false.
                        enableAppendMappings = true;

                        // Casts the generic business object to the type of this tab, so it must
                        // only receive records from the local values loaded just above.
                        getLocalValString = delegate(ISObjectBase o)
                        {
                            PriceList item = (PriceList)o;
                            return item.Description;
                        };

                        getVals = UniversalXMLCodebooks.GetPriceListsFunct(targetMappingExternalDataPath);
                        break;
                    case eTabMappingType.Languages:
                        bindingsSettings = UniversalSettingsIndividual.LanguagesBindings;
                        mappingSettings = UniversalSettingsIndividual.LanguagesMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetLanguages();

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            Language item = (Language)o;
                            return item.Name;
                        };

                        getVals = UniversalXMLCodebooks.GetLanguagesFunct(targetMappingExternalDataPath);
                        break;
                    case eTabMappingType.Currencies:
                        bindingsSettings = UniversalSettingsIndividual.CurrencyBindings;
                        mappingSettings = UniversalSettingsIndividual.CurrencyMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetCurrencies();

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            Currency item = (Currency)o;
                            return item.Code;
                        };

                        getVals = UniversalXMLCodebooks.GetCurrenciesFunct(targetMappingExternalDataPath);
                        break;
                    case eTabMappingType.Countries:
                        bindingsSettings = UniversalSettingsIndividual.CountryBindings;
                        mappingSettings = UniversalSettingsIndividual.CountryMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetCountries();

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            Country item = (Country)o;
                            return item.Name;
                        };

                        getVals = UniversalXMLCodebooks.GetCountriesFunct(targetMappingExternalDataPath);
                        break;
                    // Bindings come from RateTypesBindings but the mapping list from
                    // VatRateMapping; ToSettings writes back to the same pair.
                    case eTabMappingType.RateTypes:
                        bindingsSettings = UniversalSettingsIndividual.RateTypesBindings;
                        mappingSettings = UniversalSettingsIndividual.VatRateMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetVatRates();

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            VATRate item = (VATRate)o;
                            return item.Description;
                        };

                        getVals = UniversalXMLCodebooks.GetVatRatesFunct(targetMappingExternalDataPath);
                        break;
                    case eTabMappingType.Payments:
                        bindingsSettings = UniversalSettingsIndividual.PaymentBindings;
                        mappingSettings = UniversalSettingsIndividual.PaymentsMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetPayments(false);

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            PaymentMethod item = (PaymentMethod)o;
                            return item.Name;
                        };

                        getVals = UniversalXMLCodebooks.GetPaymentsFunct(targetMappingExternalDataPath);
                        break;
                    case eTabMappingType.DeliveryMethods:
                        bindingsSettings = UniversalSettingsIndividual.DeliveryMethodsBindings;
                        mappingSettings = UniversalSettingsIndividual.DeliveryMethodsMapping;
                        localValues = InstanceInfo.Infrastructure.BusinessCore.GetDeliveryMethods(false);

                        getLocalValString = delegate(ISObjectBase o)
                        {
                            DeliveryMethod item = (DeliveryMethod)o;
                            return item.Name;
                        };

                        getVals = UniversalXMLCodebooks.GetDeliveryMethodsFunct(targetMappingExternalDataPath);
                        break;
                    // Has stored bindings and mapping but no local values, so the item keeps null
                    // localValues and the empty default getters.
                    case eTabMappingType.OrderState:
                        bindingsSettings = UniversalSettingsIndividual.OrderStateBindings;
                        mappingSettings = UniversalSettingsIndividual.OrderStateMapping;
                        break;
                    default:
                        // An enum value with no case here makes the whole constructor throw;
                        // ToSettings has the same switch and must gain the same case.
                        throw new Exception("Untreated item of type eTabMappingType.");
                }//switch

                // Parses the stored string into binding objects; for General and any type whose
                // string is unset, bindingsSettings is still null here.
                List<UniversalBinding> bindings = UniversalXMLSetuper.GetBindingsFromString(bindingsSettings);

                // The prepare function is built from the same connector manager and path for every
                // type; only getVals and getLocalValString differ.
                _settings.Add(tabType, new TabMappingSettingsItem(bindings, mappingSettings, localValues, enableAppendMappings,
                                                    UniversalXMLCodebooks.PrepareMappingExternalValuesFunct(connectorManager, targetMappingExternalDataPath), getVals, getLocalValString));
            }//foreach
        }

        /// <summary>
        /// Writes each item's bindings, serialized back through BindingsToString, and its mapping
        /// list into the matching pair of properties on the given settings object.
        /// </summary>
        public void ToSettings(UniversalXMLConnectorManagerSettingsIndividual UniversalSettingsIndividual)
        {
            foreach (eTabMappingType tabType in Enum.GetValues(typeof(eTabMappingType)))
            {
                // The constructor adds every enum value, so this skip only matters if the
                // dictionary lacks a key.
                if (!_settings.ContainsKey(tabType)) continue;
                
                TabMappingSettingsItem item = _settings[tabType];
                string BindingsSettings = UniversalXMLSetuper.BindingsToString(item.BindingsSettings);

                switch (tabType)
                {
                    // General is stored in the dictionary but has no properties to write, so its
                    // item is ignored here.
                    case eTabMappingType.General:
                        break;
                    case eTabMappingType.PriceListes:
                        UniversalSettingsIndividual.PriceListBindings = BindingsSettings;
                        UniversalSettingsIndividual.PriceListMapping = item.Mappings;
                        break;
                    case eTabMappingType.Languages:
                        UniversalSettingsIndividual.LanguagesBindings = BindingsSettings;
                        UniversalSettingsIndividual.LanguagesMapping = item.Mappings;
                        break;
                    case eTabMappingType.Currencies:
                        UniversalSettingsIndividual.CurrencyBindings = BindingsSettings;
                        UniversalSettingsIndividual.CurrencyMapping = item.Mappings;
                        break;
                    case eTabMappingType.Countries:
                        UniversalSettingsIndividual.CountryBindings = BindingsSettings;
                        UniversalSettingsIndividual.CountryMapping = item.Mappings;
                        break;
                    case eTabMappingType.RateTypes:
                        UniversalSettingsIndividual.RateTypesBindings = BindingsSettings;
                        UniversalSettingsIndividual.VatRateMapping = item.Mappings;
                        break;
                    case eTabMappingType.Payments:
                        UniversalSettingsIndividual.PaymentBindings = BindingsSettings;
                        UniversalSettingsIndividual.PaymentsMapping = item.Mappings;
                        break;
                    case eTabMappingType.DeliveryMethods:
                        UniversalSettingsIndividual.DeliveryMethodsBindings = BindingsSettings;
                        UniversalSettingsIndividual.DeliveryMethodsMapping = item.Mappings;
                        break;
                    case eTabMappingType.OrderState:
                        UniversalSettingsIndividual.OrderStateBindings = BindingsSettings;
                        UniversalSettingsIndividual.OrderStateMapping = item.Mappings;
                        break;
                    default:
                        throw new Exception("Untreated item of type eTabMappingType.");
                }//switch
            }//foreach
        }

        /// <summary>
        /// Resolves a tab name to a mapping type and returns its item, or null for General or an
        /// unknown key, and callers skip null.
        /// </summary>
        public TabMappingSettingsItem SettingsByName(string name)
        {
            eTabMappingType tabType = UniversalXMLTabMapping.StringToTabMappingType(name);

            if (tabType != eTabMappingType.General)
            {
                if (_settings.ContainsKey(tabType))
                    return _settings[tabType];
            }

            return null;
        }
    }

    /// <summary>
    /// Wraps one tab page and its TabMapping control for every query parameter that shares one
    /// guiID.
    /// </summary>
    public class FormsMap
    {
        /// <summary>
        /// The first parameter, added by the constructor, supplies Name and TabName; later ones
        /// only reach the control through Visualize.
        /// </summary>
        List<QueryParameter> _lqp;
        System.Windows.Forms.TabPage _tab;
        TabMapping _tabMapping;

        /// <summary>
        /// Builds the page and control but does not add the page to any tab control; Visualize does
        /// that.
        /// </summary>
        public FormsMap(ModuleControl controlParent, QueryParameter qp)
        {
            _lqp = new List<QueryParameter>();
            _lqp.Add(qp);

            _tab     = new System.Windows.Forms.TabPage();
            _tab.Dock = System.Windows.Forms.DockStyle.Fill;
            _tab.AutoScroll = true;
            _tabMapping = new TabMapping();
            _tabMapping.Inicialize(controlParent, _tab);
            _tabMapping.Dock = System.Windows.Forms.DockStyle.Fill;

            _tab.Controls.Add(_tabMapping);
        }

        public string Name { get { if (_lqp.Count > 0) return _lqp[0].guiID; else return string.Empty; } }
        /// <summary>
        /// Drops the leading "Codebook" from guiID, e.g. "CodebookLanguages" becomes "Languages"
        /// because Substring(8) skips those eight characters; other ids pass unchanged. This name
        /// is what SettingsByName resolves.
        /// </summary>
        public string TabName 
        {
            get 
            {
                if (_lqp.Count > 0)
                {
                    if (_lqp[0].guiID.StartsWith("Codebook"))
                    {
                        return _lqp[0].guiID.Substring(8);
                    }
                    else return _lqp[0].guiID;
                }
                else
                    return string.Empty;
            } 
        }

        /// <summary>
        /// Adds further parameters with the same guiID; it must be called before Visualize for the
        /// control to see them.
        /// </summary>
        public void AddQueryParameter(QueryParameter qp)
        {
            _lqp.Add(qp);
        }

        /// <summary>
        /// Builds the control's GUI from the tab name and all collected parameters, then puts the
        /// page at the given index.
        /// </summary>
        public void Visualize(System.Windows.Forms.TabControl tabControl, int tabControlIndex, List<UniversalBinding> lBindConfigParents)
        {
            _tabMapping.InicializeGUI(TabName, _lqp, lBindConfigParents);

            // Removing any page keyed by this name first keeps repeated calls from leaving two
            // pages with one name; setting Name afterwards gives the page the key the next call
            // removes.
            tabControl.TabPages.RemoveByKey(TabName);
            _tab.Name = TabName;
            tabControl.TabPages.Insert(tabControlIndex, _tab);
        }

        /// <summary>
        /// Passes the settings item and parent bindings straight to the control.
        /// </summary>
        public void LoadData(TabMappingSettingsItem tmsItem, List<UniversalBinding> lBindigsSettingsParent) 
        {
            _tabMapping.LoadData(tmsItem, lBindigsSettingsParent);
        }

        /// <summary>
        /// Both lists are by ref so the control can replace them; the caller stores whatever
        /// references come back.
        /// </summary>
        public void SaveToData(ref List<UniversalBinding> lBindingsSettings, ref List<string> lsMapping)
        {
            _tabMapping.SaveToData(ref lBindingsSettings, ref lsMapping);
        }
    }

    /// <summary>
    /// Builds and fills mapping tabs from the "ImportCodebooks" exchange entity of a configuration.
    /// </summary>
    public class TabMappingCollections
    {
        /// <summary>
        /// Keyed by full guiID; the sorted keys fix the order in which tabs are inserted and
        /// visited.
        /// </summary>
        SortedDictionary<string, FormsMap> _dFormsMaps = new SortedDictionary<string, FormsMap>();

        public TabMappingCollections()
        {

        }

        /// <summary>
        /// Collects matching parameters, then inserts one tab per guiID into tabControl starting at
        /// tabControlIndex.
        /// </summary>
        public void Initialize(global::Quaretix.InShop.DataConnectors.Configurations.Configuration configuration, ModuleControl controlParent, System.Windows.Forms.TabControl tabControl, int tabControlIndex)
        {
            try
            {
                // The entity is looked up by this fixed name; its parameters are the only source
                // of tabs.
                ExchangeEntity ee = configuration.Channels.Import.GetExchangeEntity("ImportCodebooks");
                foreach (QueryParameter qp in ee.Exchange.Parameters)
                {
                    // Only enabled parameters marked for GUI setup whose id starts with "Codebook"
                    // get a tab, so TabName can always strip that prefix.
                    if (qp.IsEnable && qp.guiConfigure && qp.guiID.StartsWith("Codebook"))
                    {
                        // Parameters sharing a guiID join one existing map instead of making a
                        // second tab.
                        if (_dFormsMaps.ContainsKey(qp.guiID))
                        {
                            _dFormsMaps[qp.guiID].AddQueryParameter(qp);
                        }
                        else
                        {
                            _dFormsMaps.Add(qp.guiID, new FormsMap(controlParent, qp));
                        }
                    }
                }

                foreach (FormsMap fm in _dFormsMaps.Values)
                {
                    // Keys are visited in sorted order and the index rises by one per map, so
                    // starting at 2 with three maps the tabs land at 2, 3 and 4 in alphabetical
                    // guiID order.
                    fm.Visualize(tabControl, tabControlIndex++, configuration.Channels.Import.UniversalBindings);
                }
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Fills each tab from the settings item its tab name resolves to; tabs with no item are
        /// left as they are.
        /// </summary>
        public void LoadData(TabMappingSettings tmSettings, List<UniversalBinding> lBindParentSettings)
        {
            foreach (FormsMap fm in _dFormsMaps.Values)
            {
                TabMappingSettingsItem tmsItem = tmSettings.SettingsByName(fm.TabName);
                if (tmsItem != null)
                {
                    fm.LoadData(tmsItem, lBindParentSettings);
                }
            }
        }

        /// <summary>
        /// Pulls each tab's edited bindings and mappings into the settings items and returns the
        /// same object passed in, now updated.
        /// </summary>
        public TabMappingSettings SaveToData(TabMappingSettings tmSettings)
        {
            foreach (FormsMap fm in _dFormsMaps.Values)
            {
                TabMappingSettingsItem tmsItem = tmSettings.SettingsByName(fm.TabName);
                if (tmsItem != null)
                {
                    // The item's current lists go in so the control can fill or replace them, and
                    // the returned references are written back into the item held by tmSettings.
                    List<UniversalBinding> lub = tmsItem.BindingsSettings;
                    List<string> lsm = tmsItem.Mappings;

                    fm.SaveToData(ref lub, ref lsm);

                    tmsItem.BindingsSettings = lub;
                    tmsItem.Mappings = lsm;
                }
            }

            return tmSettings;
        }
    }
    /// <summary>
    /// Receives designer module events and forwards them to the running instance.
    /// </summary>
    public class MethodInvoker : Quaretix.InShop.Designer.Modules.Actions.ModuleMethodInvoker
    {
        /// <summary>
        /// Tree node selection is ignored by this module.
        /// </summary>
        public void ContentTreeNodeSelected(Quaretix.InShop.Designer.Modules.Menu.TreeItemInfo treeItemInfo)
        {
        }

        /// <summary>
        /// Returns what InstanceInfo.Instance.Activate returns; unlike ActiveLanguageChanged it
        /// does not check Instance for null first.
        /// </summary>
        public bool ActivateControl()
        {
            return InstanceInfo.Instance.Activate();
        }

        public void ActiveLanguageChanged(Quaretix.InShop.BusinessLayer.Language language)
        {
            // With no instance yet the language change is skipped.
            if (InstanceInfo.Instance != null)
            {
                InstanceInfo.Instance.ChangeLanguage();
            }
        }
    }
}
