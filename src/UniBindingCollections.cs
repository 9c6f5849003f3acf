/*
 * Keeps one FormsBind per configured binding name in a sorted dictionary, so editors are laid out
 * and processed in key order. Each Initialize overload resets the dictionary, adds an editor for
 * each binding flagged for GUI configuration, and stacks the editors in the panel. LoadData and
 * SaveToData then walk the same keys, finding settings by name with an optional prefix. Initialize
 * must run before any other member, because the dictionary is null until then.
 */
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using System.Collections.Generic;
using System.Windows.Forms;
using Quaretix.InShop.UniversalXMLConnectors;
using Quaretix.InShop.DataConnectors.Configurations;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    public class UniBindingCollections
    {
        #region Properties
        public int CountForms
        {
            get { return _dFormsBind.Keys.Count; }
        }
        #endregion

        private SortedDictionary<string, FormsBind> _dFormsBind = null;

        public UniBindingCollections()
        { }

        /// <summary>
        /// Inicialize in line
        /// </summary>
        public void Initialize(string BindingName, UniversalBinding uniBindingConfig, UniversalBinding uniBindingConfigParent, ModuleControl controlParent, Panel panelParent, int offsetFormPosition = 0)
        {
            _dFormsBind = new SortedDictionary<string, FormsBind>();
            Init(BindingName, uniBindingConfig, uniBindingConfigParent, controlParent, panelParent);
            Visualize(panelParent, offsetFormPosition);
        }

        public void Initialize(string GUIBindingName, List<UniversalBinding> lUniBindingsConfig, List<UniversalBinding> lUniBindingsConfigParents, ModuleControl controlParent, Panel panelParent, int offsetFormPosition = 0)
        {
            _dFormsBind = new SortedDictionary<string, FormsBind>();

            // Each configuration's parent is found by the same name in the parent list, without a
            // prefix.
            foreach (UniversalBinding uniBinding in lUniBindingsConfig)
                Init(GUIBindingName, uniBinding, UniversalBinding.GetUniversalBinding(lUniBindingsConfigParents, uniBinding.Name, null), controlParent, panelParent);

            Visualize(panelParent, offsetFormPosition);
        }

        private void Init(string GUIBindingName, UniversalBinding uniBinding, UniversalBinding uniBindingParent, ModuleControl controlParent, Panel panelParent)
        {
            // Bindings without guiConfigure get no editor. A repeated name replaces the earlier
            // editor, so only the last one is shown.
            if (uniBinding.guiConfigure)
            {
                if (_dFormsBind.ContainsKey(uniBinding.Name))
                {
                    _dFormsBind[uniBinding.Name] = new FormsBind(GUIBindingName, uniBinding, uniBindingParent, controlParent, panelParent);
                }
                else
                {
                    _dFormsBind.Add(uniBinding.Name, new FormsBind(GUIBindingName, uniBinding, uniBindingParent, controlParent, panelParent));
                }
            }
        }

        /// <summary>
        /// Vizualizace
        /// </summary>
        private void Visualize(Panel panelParent, int offsetFormPosition = 0)
        {
            // Slots count from 0 in key order, and the caller's offset shifts every editor down by
            // whole control heights.
            int iOffset = 0;
            foreach (FormsBind forms in _dFormsBind.Values)
            {
                forms.Visualize(panelParent, iOffset++, offsetFormPosition);
            }
        }

        #region Data

        /// <summary>
        /// Settings are looked up by key plus prefix and parents by the plain key. Either lookup
        /// may be null, and FormsBind merges whatever is present.
        /// </summary>
        public void LoadData(List<UniversalBinding> lBindings, string prefixSettingsBindingName, List<UniversalBinding> lBindigsParent)
        {
            foreach (string key in _dFormsBind.Keys)
            {
                UniversalBinding bindningSettings = UniversalBinding.GetUniversalBinding(lBindings, key, prefixSettingsBindingName);
                UniversalBinding bindningSettingsParent = UniversalBinding.GetUniversalBinding(lBindigsParent, key, null);
                _dFormsBind[key].LoadData(bindningSettings, bindningSettingsParent);
            }
        }

        public void LoadData(string serializedBindings, string prefixBindingName, string serializedBindingsParent)
        {
            List<UniversalBinding> lBindings = UniversalXMLSetuper.GetBindingsFromString(serializedBindings);
            List<UniversalBinding> lBindindgsParents = UniversalXMLSetuper.GetBindingsFromString(serializedBindingsParent);
            LoadData(lBindings, prefixBindingName, lBindindgsParents);
        }

        /// <summary>
        /// A null list becomes a new one. For each editor, a binding already in the list under the
        /// prefixed name is updated in place; if there is none, the binding the editor creates is
        /// appended. The same list is returned.
        /// </summary>
        public List<UniversalBinding> SaveToData(List<UniversalBinding> lBindings, string prefixSettingsBindingName)
        {
            if (lBindings == null)
            {
                lBindings = new List<UniversalBinding>();
            }
            foreach (string key in _dFormsBind.Keys)
            {
                UniversalBinding bindningSettings = UniversalBinding.GetUniversalBinding(lBindings, key, prefixSettingsBindingName);
                UniversalBinding binding = _dFormsBind[key].SaveToData(bindningSettings, prefixSettingsBindingName);
                if (bindningSettings == null)
                {
                    lBindings.Add(binding);
                }
            }
            return lBindings;
        }
        #endregion
    }
}
