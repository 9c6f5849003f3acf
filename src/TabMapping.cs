/*
 * Shows one mapping tab: a grid that pairs read-only InShop values with editable external values,
 * and a settings panel filled by one UniBindingCollections per query parameter. Callers must run
 * Inicialize first, then InicializeGUI to set the tab title and build the collections, then
 * LoadData to fill the collections and the grid from a settings item, and SaveToData to read them
 * back. Grid edits and the Refresh menu action are passed on to the parent module when one has
 * been set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.UniversalXMLConnectors;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    [Languages.Localisation(ControlName = "UniversalXMLTabMapping", TableName = "ESTextTable")]
    public partial class TabMapping : UserControl
    {
        private TabPage _tpParent;
        private ModuleControl _controlParent;
        /// <summary>
        /// Keyed by each query parameter's Value. Because the dictionary is sorted, LoadData and
        /// SaveToData visit the collections in key order, not in the order they were added.
        /// </summary>
        private SortedDictionary<string, UniBindingCollections> _sdubCollections;

        public TabMapping()
        {
            InitializeComponent();
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);

            _sdubCollections = new SortedDictionary<string, UniBindingCollections>();
        }

        /// <summary>
        /// Must run before InicializeGUI, which writes the title of the stored tab page.
        /// </summary>
        public void Inicialize(ModuleControl controlParent, TabPage tpParent)
        {
            _tpParent = tpParent;
            _controlParent = controlParent;
        }

        public void InicializeGUI(string tabNameID, List<QueryParameter> lqpConfig, List<UniversalBinding> lBindConfigParents)
        {
            // Column 0 is the InShop side. It is locked and greyed so that only the External
            // column can be edited.
            dgvMapping.Columns[0].ReadOnly = true;
            dgvMapping.Columns[0].DefaultCellStyle.BackColor = System.Drawing.Color.LightGray;

            // Known mapping types get a localised title. Any other id is used as the title
            // unchanged.
            switch (UniversalXMLTabMapping.StringToTabMappingType(tabNameID)) {
                case eTabMappingType.PriceListes: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PriceList"); break;
                case eTabMappingType.Languages: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Languages"); break;
                case eTabMappingType.Currencies: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Currency"); break;
                case eTabMappingType.Countries: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Country"); break;
                case eTabMappingType.RateTypes: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "VatRateTypes"); break;
                case eTabMappingType.Payments: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Payment"); break;
                case eTabMappingType.DeliveryMethods: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "DeliveryMethods"); break;
                case eTabMappingType.OrderState: _tpParent.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "OrderState"); break;
                default:
                    _tpParent.Text = tabNameID;
                    break;
            }

            // Running row offset inside panelSettings. For example, if the first collection has 3
            // forms, it takes rows 0 to 2 and the next collection starts at row 3.
            int row = 0;
            foreach (var tqpit in lqpConfig) {
                var item = new UniBindingCollections();
                item.Initialize(tqpit.Value, tqpit.UniversalBindings, lBindConfigParents, _controlParent, panelSettings, row);

                row += item.CountForms;
                // Add throws if two query parameters share the same Value.
                _sdubCollections.Add(tqpit.Value, item);
            }
        }

        /// <summary>
        /// Stays null until LoadData runs. Until then, the context menu refresh returns early and
        /// the Refresh click skips the external-value reload.
        /// </summary>
        private TabMappingSettingsItem _tmSettings = null;

        public void LoadData(TabMappingSettingsItem tmsItem, List<UniversalBinding> lBindigsSettingsParent)
        {
            _tmSettings = tmsItem;

            foreach (var key in _sdubCollections.Keys) {
                var item = _sdubCollections[key];
                item.LoadData(tmsItem.BindingsSettings, key, lBindigsSettingsParent);
            }

            // The menu and the grid rows each call GetExternalValuesFuncMapping separately, so
            // both use the values present at that moment.
            RefreshDataGridContextMenu();
            UIMappingHelper.BuildDataGridViewRow(dgvMapping, tmsItem.BCMapping, tmsItem.Mappings, tmsItem.GetExternalValuesFuncMapping.Invoke(), true, tmsItem.StrFuncMapping);//binds
        }

        private void RefreshDataGridContextMenu()
        {
            if (_tmSettings == null)
                return;

            // When appending is enabled, the menu is built with the localised "Add" text and then
            // extended through AddToContextMenu. Otherwise the plain menu is built.
            if (_tmSettings.EnableAppendMappings == true) {
                UIMappingHelper.CreateContextMenu(dgvMapping, _tmSettings.GetExternalValuesFuncMapping.Invoke(), InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Add"), true);

                UIMappingHelper.AddToContextMenu(dgvMapping, _tmSettings.GetExternalValuesFuncMapping.Invoke());
            } else {
                UIMappingHelper.CreateContextMenu(dgvMapping, _tmSettings.GetExternalValuesFuncMapping.Invoke());
            }
            if (dgvMapping.ContextMenuStrip == null)
                dgvMapping.ContextMenuStrip = new ContextMenuStrip();

            // The separator is added only when earlier entries exist, so the Refresh item never
            // follows a leading separator.
            if (dgvMapping.ContextMenuStrip.Items.Count > 0)
                dgvMapping.ContextMenuStrip.Items.Add(new ToolStripSeparator());//separator

            var menuItem = new ToolStripMenuItem();
            menuItem.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Refresh");
            menuItem.Click += new EventHandler(DataGridContextMenuMenuItem_Click);

            dgvMapping.ContextMenuStrip.Items.Add(menuItem);
        }

        private void DataGridContextMenuMenuItem_Click(object sender, EventArgs e)
        {
            // On failure, the callback shows the exception text. On success, it rebuilds the
            // context menu from the reloaded external values.
            if (_tmSettings != null)
                _tmSettings.PrepareExternalValuesFuncMapping.Invoke((s, args) =>
                {
                    if (!args.IsSuccess)
                        MessageBox.Show(args.Exception.ToString());
                    else
                        RefreshDataGridContextMenu();
                });

            // This runs right after the reload request is made and does not wait for the callback.
            if (_controlParent != null)
                _controlParent.RefreshHistory();
        }

        public void SaveToData(ref List<UniversalBinding> lBindingsSettings, ref List<string> lsMapping)
        {

            // The same list is passed through each collection in key order, and each returned list
            // feeds the next one. The final list goes back through the ref parameter.
            foreach (var key in _sdubCollections.Keys) {
                var item = _sdubCollections[key];

                lBindingsSettings = item.SaveToData(lBindingsSettings, key);
            }

            // This replaces the caller's list with the values currently in the grid.
            lsMapping = UIMappingHelper.GetMappingValues(dgvMapping);
        }

        private void SaveEnable()
        {
            if (_controlParent != null)
                _controlParent.SaveEnable();
        }

        /// <summary>
        /// Any committed cell change enables saving in the parent module.
        /// </summary>
        private void dgvMapping_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SaveEnable();
        }
    }
}
