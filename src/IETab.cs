/*
 * Builds one tab page for one import or export object kind. It gathers that kind's query
 * parameters and turns each into a binding collection hosted on a shared scrolling panel. The
 * constructor seeds the parameter list and AddQueryParameter appends more. Visualize then builds
 * the GUI and places the tab, and only after that do LoadData and SaveToData have collections to
 * walk. _sdubCollections, keyed by each parameter's Value and read in sorted key order, is the
 * state those steps share.
 */
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.UniversalXMLConnectors;
using Quaretix.InShop.Designer.Languages;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    //EC_LOCALISATION_START
    [Quaretix.InShop.Designer.Languages.LocalisationAttribute(TableName = "ESTextTable", ControlName = "UnivesalXMLIETab")]
    //EC_LOCALISATION_END
    public class IETab: TabPage
    {

        List<QueryParameter> _lqp;
        TabControl _tabParent = null;
        ModuleControl _modulelParent = null;
        eImportExportObjectNames _eObjName;        
        Panel _panel = null;
        SortedDictionary<string, UniBindingCollections> _sdubCollections = null;

        ImportExportSettingsItem _ieSettings = null;


        public IETab(string Name, eImportExportObjectNames eObjName, TabControl Parent, ModuleControl modulelParent, QueryParameter qp)
        {
            _tabParent = Parent;
            // Name is the TabPage key that RemoveByKey in Visualize and SettingsByName lookups
            // rely on; Text starts equal to it and is replaced in InicializeGUI for five kinds.
            base.Name = Name;
            this.Text = Name;

            this.UseVisualStyleBackColor = true;

            _panel = new Panel();
            this.Controls.Add(_panel);
            _panel.Dock = DockStyle.Fill;
            _panel.AutoScroll = true;

            _eObjName = eObjName;

            _modulelParent = modulelParent;

            _lqp = new List<QueryParameter>();
            _lqp.Add(qp);

            _sdubCollections = new SortedDictionary<string, UniBindingCollections>();
          
        }

        /// <summary>
        /// Hides Control.Name with a getter only, so through an IETab reference the name is fixed
        /// after construction; a TabPage or Control reference still reaches the settable base
        /// property.
        /// </summary>
        new public string Name
        {
            get { return base.Name; }
        }

        public void AddQueryParameter(QueryParameter qp)
        {
            _lqp.Add(qp);
        }

        public void InicializeGUI(List<QueryParameter> lqpConfig, List<UniversalBinding> lBindConfigParents)
        {
            // Invoice, InvoiceExport and Unknown have no case, so those tabs keep the
            // constructor's Name as caption.
            switch (_eObjName)
            {
                case eImportExportObjectNames.Products:
                    this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ImportProduct");
                    break;
                case eImportExportObjectNames.Customer:
                    this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ImportCustomer");
                    break;
                case eImportExportObjectNames.Order:
                    this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ImportOrder");
                    break; 
                case eImportExportObjectNames.CustomerExport:
                    this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ExportCustomer");
                    break;
                case eImportExportObjectNames.OrderExport:
                    this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ExportOrder");
                    break; 
            }
            
            // Running form total passed as each collection's start offset; if the first reports
            // CountForms 3, the second starts at 3.
            int countForms = 0;
            foreach (QueryParameter qp in lqpConfig)
            {
                UniBindingCollections bindingCollections = new UniBindingCollections();
                bindingCollections.Initialize(qp.Value, qp.UniversalBindings, lBindConfigParents, _modulelParent, _panel, countForms);
                countForms += bindingCollections.CountForms;
                // Add throws ArgumentException if two parameters share a Value, or if this runs
                // twice on one tab, since the dictionary is never cleared.
                _sdubCollections.Add(qp.Value, bindingCollections);
            }
        }

        public void Visualize(int tabControlIndex, List<UniversalBinding> lBindConfigParents)
        {

            InicializeGUI(this._lqp, lBindConfigParents);


            string strTabPageName = _eObjName.ToString();

            // Any page already keyed by the object name is removed before this page is inserted,
            // so tabControlIndex counts positions after that removal.
            _tabParent.TabPages.RemoveByKey(strTabPageName);
            _tabParent.TabPages.Insert(tabControlIndex, this);
        }



        public void LoadData(ImportExportSettingsItem iesItem, List<UniversalBinding> lBindigsSettingsParent)
        {
            _ieSettings = iesItem;
            foreach (string key in _sdubCollections.Keys)
            {
                UniBindingCollections ubCollection = _sdubCollections[key];
                ubCollection.LoadData(iesItem.BindingsSettings, key, lBindigsSettingsParent);                
            }
        }

        public void SaveToData(ref List<UniversalBinding> lBindingsSettings)
        {
            foreach (string key in _sdubCollections.Keys)
            {
                UniBindingCollections ubCollection = _sdubCollections[key];
                // Each collection receives the list the previous one returned, in key order, and
                // the last result reaches the caller through ref.
                lBindingsSettings = ubCollection.SaveToData(lBindingsSettings, key);
            }
        }

    }
}
