/*
 * Bundles the values passed to its constructor: a binding list, a list of mapping strings, a
 * BasicCollection, an append flag and three delegates. Only BindingsSettings and Mappings have
 * setters. The collection, the flag and the delegates therefore stay as given for the object's
 * life, while the two lists can be replaced. Nothing here calls the delegates or checks any value
 * for null; each field is stored and returned exactly as passed.
 */
using System.Collections.Generic;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.UniversalXMLConnectors;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.BusinessLayer;
using static Quaretix.InShop.DataExchange.DataConnectors.UIMappingHelper;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    public class TabMappingSettingsItem
    {
        /// <summary>
        /// Both lists are kept by reference, so edits made through the getters are visible to every
        /// holder of the same list.
        /// </summary>
        List<UniversalBinding> _lBindings = null;
        List<string>           _slMappings = null;
        BasicCollection _bcMapping = null;
        bool _enableAppendMappings = false;
        UniversalXMLCodebooks.PrepareMappingExternalValues _prepareExternalValuesFuncMapping = null;
        UniversalXMLCodebooks.GetMappingExternalValues _getExternalValuesFuncMapping = null;
        GetString _strFuncMapping = null;

        public TabMappingSettingsItem(List<UniversalBinding> lBindings, List<string> slMappings, BasicCollection bcMapping,
                                      bool EnableAppendMappings, UniversalXMLCodebooks.PrepareMappingExternalValues prepareExternalValuesFuncMapping, UniversalXMLCodebooks.GetMappingExternalValues getExternalValuesFuncMapping, GetString strFuncMapping)
		{
            _lBindings = lBindings;
            _slMappings = slMappings;
            _bcMapping = bcMapping;
            _enableAppendMappings = EnableAppendMappings;
            _prepareExternalValuesFuncMapping = prepareExternalValuesFuncMapping;
            _getExternalValuesFuncMapping = getExternalValuesFuncMapping;
            _strFuncMapping = strFuncMapping;
		}

        public List<UniversalBinding> BindingsSettings
        {
            get { return _lBindings; }
            set { _lBindings = value; }
        }
        public List<string> Mappings
        {
            get { return _slMappings; }
            set { _slMappings = value; }
        }
        public BasicCollection BCMapping
        {
            get { return _bcMapping; }
        }
        public bool EnableAppendMappings
        {
            get { return _enableAppendMappings; }
        }
        public UniversalXMLCodebooks.PrepareMappingExternalValues PrepareExternalValuesFuncMapping
        {
            get { return _prepareExternalValuesFuncMapping; }
        }
        public UniversalXMLCodebooks.GetMappingExternalValues GetExternalValuesFuncMapping
        {
            get { return _getExternalValuesFuncMapping; }
        }
        public GetString StrFuncMapping
        {
            get { return _strFuncMapping; }
        }
    }
}
