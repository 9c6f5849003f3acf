/*
 * A wizard page for choosing which entities to import (accounts, orders, products) and how. Each
 * checkbox and radio button handler writes its value straight into
 * ExchangeWizard.ConnectorManager.Settings, so the settings follow the UI as the user clicks.
 * Shown loads those settings back into the controls and turns file import off each time. Validate
 * checks the choices, and ValidAndSave stores the file paths, saves and regenerates the
 * configuration. A hidden panel of data file paths is shown or hidden by a Ctrl+E or Alt+E
 * shortcut. Wizard must hold an ExchangeWizard before Shown runs or any handler fires, because
 * each of them reads settings through that cast.
 */
using System;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Quaretix.InShop.Designer;
using Quaretix.InShop.Designer.Modules;
using Quaretix.InShop.Designer.Modules.WizardModule;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.DataConnectors;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    [Localisation(ControlName = "UniversalXMLSettingForImport", TableName = "ESTextTable")]
    public partial class SettingForImport : UserControl, IWizardPageExtend, IWizardPage
    {
        #region Private

        /// <summary>
        /// Set by the wizard through the Wizard property; the ExchangeWizard property casts it on
        /// every access.
        /// </summary>
        private DefaultWizard _wizard;

        #endregion

        #region Public Members

        /// <summary>
        /// The control fields below are declared here instead of in the designer part, but
        /// InitializeComponent creates and wires them like the others; being public, code outside
        /// this class can read their state.
        /// </summary>
        public RadioButton rbImportProductsAll;
        public RadioButton rbImportProductsChanges;
        public CheckBox cbImportProducts;
        public RadioButton rbImportOrdersAll;
        public RadioButton rbImportOrdersChanges;
        public CheckBox cbImportOrders;
        public RadioButton rbImportAccountAll;
        public RadioButton rbImportAccountsChanges;
        public CheckBox cbImportAccounts;
        public CheckBox cbAfterImportSendToServer;
        public CheckBox cbImportImages;
        public RadioButton rbImportProductsMirror;

        #endregion

        #region Constructors

        public SettingForImport()
        {
            // Localisation has to run after InitializeComponent, because it works on controls that
            // exist only once that method has created them.
            InitializeComponent();
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Hooks the shortcut handler onto the direct children of this control only. Controls
        /// nested inside the three group boxes, such as the path text boxes, do not get it, so the
        /// shortcut works only while focus is on a top-level control.
        /// </summary>
        private void SettingForImport_Load(object sender, EventArgs e)
        {
            foreach (Control control in this.Controls)
            {
                control.KeyDown += this.SettingForImport_KeyDown;
            }
        }

        /// <summary>
        /// A hard cast, so it throws InvalidCastException if the wizard is some other
        /// DefaultWizard, and a NullReferenceException follows on the next member access while
        /// Wizard is unset.
        /// </summary>
        private ExchangeWizard ExchangeWizard
        {
            get
            {
                return ((ExchangeWizard) Wizard);
            }
        }

        #endregion

        #region Interface IWizardPage Members

        public string HelpKeyword
        {
            get { return String.Empty; }
        }

        public static string Key
        {
            get { return "SettingForImport"; }
        }

        public string PageKey
        {
            get { return Key; }
        }

        public string PageCaption
        {
            get
            {
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaltion");
            }

        }

        public string NavigatorCaption
        {
            get
            {
                return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption");
            }
        }

        /// <summary>
        /// After this page the wizard moves to the ViewRunning page; NextPageKey returns the same
        /// key.
        /// </summary>
        public string MainNextPageKey
        {
            get { return ViewRunning.Key; }
        }

        public string NextPageKey
        {
            get { return MainNextPageKey; }
        }

        public DefaultWizard Wizard
        {
            get
            {
                return _wizard;
            }
            set
            {
                _wizard = value;
            }
        }

        /// <summary>
        /// Builds one result and may record several errors. A file path is checked only when file
        /// import is on and that entity is selected. The DatFile helpers also set the Enabled state
        /// of the path controls as a side effect.
        /// </summary>
        public ValidationResult Validate()
        {
            ValidationResult result = new ValidationResult();

            // With all three entity checkboxes clear there is nothing to import, which is an error
            // no matter what else is set.
            if (!cbImportAccounts.Checked && !cbImportOrders.Checked && !cbImportProducts.Checked)
            {
                result.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NothingToImport"));
            }

            if(cbImportFromFiles.Checked)
            {
                if (DatFileCustomerEnableSetings())
                {
                    if (!File.Exists(txbCustomerPath.Text))
                        result.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NoPathToDatFile"));
                }
                    
                if (DatFileOrderEnableSetings())
                {
                    if (!File.Exists(txbOrderPath.Text))
                        result.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NoPathToDatFile"));
                }
                    
                if (DatFileProductEnableSetings())
                {
                    // The product field must hold exactly four paths joined by '|', in the order
                    // the browse button builds them. For example, "a.xml|b.xml|c.xml" splits into
                    // 3 parts and fails. An empty field splits into one empty part and fails too.
                    string[] paths = txbProductPath.Text.Split('|');

                    if (paths.Length != 4)
                    {
                        result.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NoPathToDatFile"));
                    }
                    else
                    {
                        // Each of the four paths must exist; one error is recorded for each
                        // missing file.
                        foreach (string path in paths)
                        {
                            if (!File.Exists(path))
                                result.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NoPathToDatFile"));
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Nothing is written unless Validate succeeded. Then the settings are saved first and the
        /// configuration is generated after that.
        /// </summary>
        public ValidationResult ValidAndSave()
        {
            ValidationResult res = Validate();

            if (res.Result)
            {
                ExchangeWizard.ConnectorManager.Settings.ImportDataFromFiles = cbImportFromFiles.Checked;

                // A path is copied only when its entity takes part in file import. Otherwise the
                // setting keeps the empty string that Shown wrote.
                if (DatFileCustomerEnableSetings())
                    ExchangeWizard.ConnectorManager.Settings.DatFileImportCustomer = txbCustomerPath.Text;

                if (DatFileOrderEnableSetings())
                    ExchangeWizard.ConnectorManager.Settings.DatFileImportOrder = txbOrderPath.Text;

                if (DatFileProductEnableSetings())
                    ExchangeWizard.ConnectorManager.Settings.DatFileImportProduct = txbProductPath.Text;

                ExchangeWizard.ConnectorManager.Settings.Save();
                ExchangeWizard.ConnectorManager.GenerateConfig();
            }

            return res;
        }

        /// <summary>
        /// Setting Checked on a control fires its CheckedChanged handler only if the value changes,
        /// and those handlers write straight back into Settings. Loading the controls can therefore
        /// change Settings and, for products, show a message.
        /// </summary>
        public void Shown()
        {
            #region Account import

            // The designer leaves this box unchecked, so a true setting fires
            // cbImportAccounts_CheckedChanged here. That handler also sets the group's Enabled
            // state, which the next line sets again for the case where the value does not change.
            this.cbImportAccounts.Checked = ExchangeWizard.ConnectorManager.Settings.ImportAccounts;
            this.grbImportAccounts.Enabled = this.cbImportAccounts.Checked;

            // The two radio buttons share a group box and so exclude each other. Checking one
            // unchecks the other, and that one's handler writes false to its own setting. If both
            // settings are true, the second assignment wins and the first setting ends up false.
            this.rbImportAccountsChanges.Checked = ExchangeWizard.ConnectorManager.Settings.ImportAccountsChanges;
            this.rbImportAccountAll.Checked = ExchangeWizard.ConnectorManager.Settings.ImportAccountsAll;

            // The three lookups read the dates ViewRunning records: connector key "UniXMLConnector" and
            // the entity name.
            DateTime ldC = DBLastTransfer.getLastTransfer(ExchangeWizard.ConnectorManager.Infrastructure.BusinessCore.DBEngineMod, "UniXMLConnector", "Customer");

            // When the lookup returns DateTime.MinValue only its date part is shown. Any other
            // value is shown with its default date and time text.
            if (ldC == DateTime.MinValue)
            {
                this.lblLastChangeDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldC.ToShortDateString();
            }
            else
            {
                this.lblLastChangeDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldC;
            }
            
            this.lblLastDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate");

            #endregion

            #region Order import

            this.cbImportOrders.Checked = ExchangeWizard.ConnectorManager.Settings.ImportOrders;
            this.grbImportOrders.Enabled = this.cbImportOrders.Checked;

            this.rbImportOrdersChanges.Checked = ExchangeWizard.ConnectorManager.Settings.ImportOrdersChanges;
            this.rbImportOrdersAll.Checked = ExchangeWizard.ConnectorManager.Settings.ImportOrdersAll;

            DateTime ldO = DBLastTransfer.getLastTransfer(ExchangeWizard.ConnectorManager.Infrastructure.BusinessCore.DBEngineMod, "UniXMLConnector", "Order");

            if (ldO == DateTime.MinValue)
            {
                this.lblLastChangeDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldO.ToShortDateString();
            }
            else
            {
                this.lblLastChangeDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldO;
            }
            this.lblLastDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate");

            #endregion

            #region Product import

            // If this turns the box from unchecked to checked, cbImportProducts_CheckedChanged
            // runs and may show the missing price list mapping message as the page opens.
            this.cbImportProducts.Checked = ExchangeWizard.ConnectorManager.Settings.ImportProducts;
            this.grbImportProducts.Enabled = this.cbImportProducts.Checked;

            this.rbImportProductsChanges.Checked = ExchangeWizard.ConnectorManager.Settings.ImportProductsChanges;
            this.rbImportProductsAll.Checked = ExchangeWizard.ConnectorManager.Settings.ImportProductsAll;
            // Three radio buttons share this group, so of the three settings only the last one set
            // true stays true.
            this.rbImportProductsMirror.Checked = ExchangeWizard.ConnectorManager.Settings.ImportProductsMirror;

            DateTime ldP = DBLastTransfer.getLastTransfer(ExchangeWizard.ConnectorManager.Infrastructure.BusinessCore.DBEngineMod, "UniXMLConnector", "Products");

            if (ldP == DateTime.MinValue)
            {
                this.lblLastChangeDateProduct.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldP.ToShortDateString();
            }
            else
            {
                this.lblLastChangeDateProduct.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + ldP;
            }

            this.lblLastDateProduct.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate");
            this.lblLastDateProduct2.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate");

            this.cbImportImages.Checked = ExchangeWizard.ConnectorManager.Settings.ImportImages;

            #endregion

            this.cbAfterImportSendToServer.Checked = ExchangeWizard.ConnectorManager.Settings.AfterImportSendToServer;

            // File import is reset on every showing: the checkbox and all path controls are hidden
            // and disabled, and the matching settings are cleared below. Unchecking a checked box
            // here also runs cbImportFromFiles_CheckedChanged.
            this.cbImportFromFiles.Checked = false;
            this.cbImportFromFiles.Visible = false;

            this.lblCustomerPath.Visible = false;
            this.lblCustomerPath.Enabled = false;
            this.txbCustomerPath.Visible = false;
            this.txbCustomerPath.Enabled = false;
            this.btnBrowseCustomerFile.Visible = false;
            this.btnBrowseCustomerFile.Enabled = false;

            this.lblOrderPath.Visible = false;
            this.lblOrderPath.Enabled = false;
            this.txbOrderPath.Visible = false;
            this.txbOrderPath.Enabled = false;
            this.btnBrowseOrderFile.Visible = false;
            this.btnBrowseOrderFile.Enabled = false;

            this.lblProductPath.Visible = false;
            this.lblProductPath.Enabled = false;
            this.txbProductPath.Visible = false;
            this.txbProductPath.Enabled = false;
            this.btnBrowseProductFile.Visible = false;
            this.btnBrowseProductFile.Enabled = false;

            ExchangeWizard.ConnectorManager.Settings.ImportDataFromFiles = false;
            ExchangeWizard.ConnectorManager.Settings.DatFileImportCustomer = string.Empty;
            ExchangeWizard.ConnectorManager.Settings.DatFileImportOrder = string.Empty;
            ExchangeWizard.ConnectorManager.Settings.DatFileImportProduct = string.Empty;

            // Changes the wizard's Next button text while this page is shown.
            Wizard.SetBtnNextText(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "StartProcedure"));
        }

        public bool CanClose
        {
            get { return true; }
        }

        public void WizardClosing(object sender, FormClosingEventArgs e)
        {
        }

        public bool CallSaveOnNextPage
        {
            get { return true; }
        }

        public bool NotCallSaveOnCloseWizard
        {
            get { return true; }
        }

        #endregion

        #region Controls events

        /// <summary>
        /// Enables the account group, stores the choice and updates the customer path controls,
        /// which are enabled only when file import is also on. The returned flag is not needed
        /// here.
        /// </summary>
        private void cbImportAccounts_CheckedChanged(object sender, EventArgs e)
        {
            this.grbImportAccounts.Enabled = this.cbImportAccounts.Checked;
            ExchangeWizard.ConnectorManager.Settings.ImportAccounts = this.cbImportAccounts.Checked;

            DatFileCustomerEnableSetings();
        }

        private void cbImportOrders_CheckedChanged(object sender, EventArgs e)
        {
            this.grbImportOrders.Enabled = this.cbImportOrders.Checked;
            ExchangeWizard.ConnectorManager.Settings.ImportOrders = this.cbImportOrders.Checked;

            DatFileOrderEnableSetings();
        }

        private void cbImportProducts_CheckedChanged(object sender, EventArgs e)
        {
            this.grbImportProducts.Enabled = this.cbImportProducts.Checked;
            ExchangeWizard.ConnectorManager.Settings.ImportProducts = this.cbImportProducts.Checked;

            // This is only a warning with an OK button; the box stays checked and the import can
            // go ahead with no price list mapped.
            if (cbImportProducts.Checked)
            {
                if (ExchangeWizard.ConnectorManager.Setuper.PricelistMapping.Count == 0)
                    MessageBox.Show(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NoMapPiceLists"), InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Title"), MessageBoxButtons.OK);
            }

            DatFileProductEnableSetings();
        }

        private void cbImportImages_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportImages = cbImportImages.Checked;
        }

        #region import product according

        private void rbImportProductsMirror_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportProductsMirror = this.rbImportProductsMirror.Checked;
        }

        private void rbImportProductsAll_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportProductsAll = this.rbImportProductsAll.Checked;
        }

        private void rbImportProductsChanges_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportProductsChanges = this.rbImportProductsChanges.Checked;
        }

        #endregion

        #region import order according

        private void rbImportOrdersAll_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportOrdersAll = this.rbImportOrdersAll.Checked;
        }

        private void rbImportOrdersChanges_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportOrdersChanges = this.rbImportOrdersChanges.Checked;
        }

        #endregion

        #region import account according

        private void rbImportAccountAll_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportAccountsAll = rbImportAccountAll.Checked;
        }

        private void rbImportAccountsChanges_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.ImportAccountsChanges = this.rbImportAccountsChanges.Checked;
        }

        #endregion

        private void cbAfterImportSendToServer_CheckedChanged(object sender, EventArgs e)
        {
            ExchangeWizard.ConnectorManager.Settings.AfterImportSendToServer = cbAfterImportSendToServer.Checked;
        }

        #endregion

        #region Import from files

        /// <summary>
        /// Ctrl+E or Alt+E flips the visibility of each path control and of the file import
        /// checkbox one by one. Shown hides them all, so they stay in step. Hiding the checkbox
        /// also unchecks it, which runs its handler and disables the path controls. Handled stops
        /// the key from being processed further.
        /// </summary>
        private void SettingForImport_KeyDown(object sender, KeyEventArgs e)
        {
            if((e.Control || e.Alt) && e.KeyCode == Keys.E)
            {
                lblCustomerPath.Visible = !lblCustomerPath.Visible;
                txbCustomerPath.Visible = !txbCustomerPath.Visible;
                btnBrowseCustomerFile.Visible = !btnBrowseCustomerFile.Visible;

                lblOrderPath.Visible = !lblOrderPath.Visible;
                txbOrderPath.Visible = !txbOrderPath.Visible;
                btnBrowseOrderFile.Visible = !btnBrowseOrderFile.Visible;

                lblProductPath.Visible = !lblProductPath.Visible;
                txbProductPath.Visible = !txbProductPath.Visible;
                btnBrowseProductFile.Visible = !btnBrowseProductFile.Visible;

                cbImportFromFiles.Visible = !cbImportFromFiles.Visible;
                if (!cbImportFromFiles.Visible)
                {
                    cbImportFromFiles.Checked = false;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turning file import on or off recomputes the enabled state of all three path groups,
        /// each of which also needs its entity selected.
        /// </summary>
        private void cbImportFromFiles_CheckedChanged(object sender, EventArgs e)
        {
            DatFileCustomerEnableSetings();
            DatFileOrderEnableSetings();
            DatFileProductEnableSetings();
        }

        /// <summary>
        /// Returns true only when file import and account import are both checked, and applies that
        /// flag to the customer path controls. Validate and ValidAndSave use the return value, so
        /// UI state and validation follow the same rule.
        /// </summary>
        private bool DatFileCustomerEnableSetings()
        {
            bool enable = cbImportFromFiles.Checked && cbImportAccounts.Checked;
            
            lblCustomerPath.Enabled = enable;
            txbCustomerPath.Enabled = enable;
            btnBrowseCustomerFile.Enabled = enable;

            return enable;
        }

        private bool DatFileOrderEnableSetings()
        {
            bool enable = cbImportFromFiles.Checked && cbImportOrders.Checked;
            
            lblOrderPath.Enabled = enable;
            txbOrderPath.Enabled = enable;
            btnBrowseOrderFile.Enabled = enable;

            return enable;
        }

        private bool DatFileProductEnableSetings()
        {
            bool enable = cbImportFromFiles.Checked && cbImportProducts.Checked;
            
            lblProductPath.Enabled = enable;
            txbProductPath.Enabled = enable;
            btnBrowseProductFile.Enabled = enable;

            return enable;
        }

        private void btnBrowseCustomerFile_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns an empty string, so the current path stays as it was.
            string path = FindXmlFile("Customer");
            if (!string.IsNullOrEmpty(path))
                txbCustomerPath.Text = path;
        }

        private void btnBrowseOrderFile_Click(object sender, EventArgs e)
        {
            string path = FindXmlFile("Order");
            if (!string.IsNullOrEmpty(path))
                txbOrderPath.Text = path;
        }

        /// <summary>
        /// Asks for four files one after another. Cancelling any dialog stops the chain and leaves
        /// the field unchanged. The parts are joined with '|' in the fixed order Product,
        /// ProductProperty, ProductLevels, ActionPriceList, which is the four-part form Validate
        /// requires.
        /// </summary>
        private void btnBrowseProductFile_Click(object sender, EventArgs e)
        {
            string path = FindXmlFile("Product");
            if (!string.IsNullOrEmpty(path))
            {
                string path2 = FindXmlFile("ProductProperty");
                if (!string.IsNullOrEmpty(path2))
                {
                    string path3 = FindXmlFile("ProductLevels");
                    if (!string.IsNullOrEmpty(path3))
                    {
                        string path4 = FindXmlFile("ActionPriceList"); 
                        if (!string.IsNullOrEmpty(path4))
                        {
                            txbProductPath.Text = path + "|" + path2 + "|" + path3 + "|" + path4;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shows a modal dialog limited to .xml files, with the given title appended to the
        /// caption. It returns the chosen full path, or an empty string when the dialog is not
        /// confirmed with OK. The using block disposes the dialog on either path.
        /// </summary>
        private string FindXmlFile(string title)
        {
            using (var openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.Filter = "XML Files|*.xml";
                openFileDialog1.Title = "XML File " + title;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                   return openFileDialog1.FileName;
                }
            }

            return string.Empty;
        }

        #endregion
    }
}
