/*
 * A wizard page where the user chooses whether to export customers and orders, each either in full
 * or only changes, and whether to synchronize data first. Shown copies the connector settings into
 * the controls. Each checkbox and radio handler writes its state straight back into that same
 * settings object, so ValidAndSave only persists it. Setting Checked in code also fires these
 * handlers, so loading cascades: order choices force the customer controls to match. ValidAndSave
 * runs Validate first and regenerates the connector configuration only when the
 * already-exported-orders option is on.
 */
using System;
using System.Text;
using Quaretix.InShop.Designer.Modules.WizardModule;
using Quaretix.InShop.Designer.Languages;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    [Localisation(ControlName = "UniversalXMLSettingForExport", TableName = "ESTextTable")]
    public partial class SettingForExport : System.Windows.Forms.UserControl, IWizardPageExtend, IWizardPage
    {
        DefaultWizard _wizard;
        /// <summary>
        /// Set only by cbWithExportedObj_CheckedChanged; when true, ValidAndSave also calls
        /// GenerateConfig after saving the settings.
        /// </summary>
        private bool bRegenerateConfig;

        public SettingForExport()
        {
            bRegenerateConfig = false;
            InitializeComponent();
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
            cbExportOrders.Enabled = true;
        }

        /// <summary>
        /// This is a hard cast that Shown and every handler go through, so Wizard must hold an
        /// ExchangeWizard before any control changes state. The designer sets the initial Checked
        /// values before it wires the handlers, so construction does not reach this cast.
        /// </summary>
        private ExchangeWizard ExchangeWizard { get { return (ExchangeWizard)this.Wizard; } }

        #region IWizardPage Members

        public string HelpKeyword { get { return string.Empty; } }

        public static string Key { get { return "SettingForExport"; } }

        public string PageKey { get { return Key; } }

        public string PageCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaption"); } }

        public string NavigatorCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption"); } }

        /// <summary>
        /// After this page the wizard moves to the ViewRunning page, and NextPageKey returns the
        /// same key.
        /// </summary>
        public string MainNextPageKey { get { return ViewRunning.Key; } }
        public string NextPageKey { get { return MainNextPageKey; } }

        public DefaultWizard Wizard
        {
            get { return _wizard; }
            set { _wizard = value; }
        }

        /// <summary>
        /// This fails only when neither customers nor orders are selected; otherwise it returns the
        /// default result untouched.
        /// </summary>
        public ValidationResult Validate()
        {
            ValidationResult vResult = new ValidationResult();

            if ((!cbExportAccounts.Checked) && (!cbExportOrders.Checked))
            {
                vResult.setError(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NothingToExport"));
            }

            return vResult;
           
        }

        public ValidationResult ValidAndSave()
        {
            ValidationResult vResult = Validate();
            if (vResult.Result)
            {
                this.ExchangeWizard.ConnectorManager.Settings.Save();

                // Regeneration runs only after a successful save, so it works from the settings
                // just stored.
                if (bRegenerateConfig)
                {
                    Quaretix.InShop.DataConnectors.Configurations.Designer.ValidResult validResult = this.ExchangeWizard.ConnectorManager.GenerateConfig();
                    // A null result also counts as failure and is reported with an empty message.
                    if (validResult == null || !validResult.IsValid)
                    {
                        if (validResult != null)
                            vResult.setError(validResult.ToString());
                        else
                            vResult.setError(string.Empty);
                    }
                }
            }
            return vResult;
        }
        
        public void Shown()
        {
            // Each assignment fires its CheckedChanged handler only when the value actually
            // changes, and that handler writes the same value back to Settings.
            cbSynchronizeBeforeExport.Checked = this.ExchangeWizard.ConnectorManager.Settings.SynchronizeBeforeExport;
            
            cbExportAccounts.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportAccounts;
            grbExportAccounts.Enabled = cbExportAccounts.Checked;
            rbExportAccountsChanges.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportAccountsChanges;
            rbExportAccountsAll.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportAccountsAll;
            // Customer controls are loaded before order controls because
            // cbExportOrders_CheckedChanged overwrites the customer checkbox and radios; loading
            // orders second lets that rule win.
            DateTime dtLastExchangeCustomer = Quaretix.InShop.DataConnectors.DBLastTransfer.getLastExportTransfer_OldVersion(this.ExchangeWizard.ConnectorManager.Infrastructure.BusinessCore.DBEngineMod, "CUSTOMER");
            // When the stored last transfer equals the SQL minimum date, only the date part is
            // shown; otherwise the full date and time are shown.
            if (dtLastExchangeCustomer == System.Data.SqlTypes.SqlDateTime.MinValue)
            {
                lblLastChangeDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + dtLastExchangeCustomer.ToShortDateString();
            }
            else
            {
                lblLastChangeDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + dtLastExchangeCustomer;
            }
            lblLastDateCustomer.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate");

            cbExportOrders.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportOrders;
            grbExportOrders.Enabled = cbExportOrders.Checked;
            rbExportOrdersChanges.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportOrdersChanges;
            rbExportOrdersAll.Checked = this.ExchangeWizard.ConnectorManager.Settings.ExportOrdersAll;
            DateTime dtOrderIgnoreTo = this.ExchangeWizard.ConnectorManager.Settings.OrderDateTimeIgnoreTo;
            DateTime dtLastExchangeOrder = Quaretix.InShop.DataConnectors.DBLastTransfer.getLastExportTransfer_OldVersion(this.ExchangeWizard.ConnectorManager.Infrastructure.BusinessCore.DBEngineMod, "ORDER");
            // The label shows the later of the configured ignore-to date and the last order
            // transfer. If the ignore-to date is newer, it wins and is shown as a date only;
            // otherwise the transfer time is shown in full.
            if (dtOrderIgnoreTo > dtLastExchangeOrder)
            {
                lblLastChangeDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + dtOrderIgnoreTo.ToShortDateString();
            }
            else
            {
                lblLastChangeDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromLastExchange") + " " + dtLastExchangeOrder;
            }
            lblLastDateOrder.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "FromDate") + " " + dtOrderIgnoreTo.ToShortDateString();
            // If the stored value is true, this fires cbWithExportedObj_CheckedChanged and so also
            // arms config regeneration.
            cbWithExportedObj.Checked = this.ExchangeWizard.ConnectorManager.Settings.WithAlreadyExportedOrders;

            cbExportOrders.Enabled = true;

            // This is applied last so it overrides the order-driven state: customers are then
            // always exported and the user cannot untick them.
            if (this.ExchangeWizard.ConnectorManager.Settings.UnregisteredToAddressbook)
            {
                cbExportAccounts.Checked = true;
                cbExportAccounts.Enabled = false;
                grbExportAccounts.Enabled = true;
            }
            else
            {
                cbExportAccounts.Enabled = true;
            }

            Wizard.SetBtnNextText(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "StartProcedure"));
        }

        public bool CanClose { get { return true; } }

        public void WizardClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        public bool CallSaveOnNextPage { get { return true; } }
        public bool NotCallSaveOnCloseWizard { get { return true; } }

        #endregion



        /// <summary>
        /// The group box holds the customer radios, so disabling it locks them as well.
        /// </summary>
        private void cbExportAccounts_CheckedChanged(object sender, EventArgs e)
        {
            grbExportAccounts.Enabled = cbExportAccounts.Checked;
            this.ExchangeWizard.ConnectorManager.Settings.ExportAccounts = cbExportAccounts.Checked;
        }

        private void cbExportOrders_CheckedChanged(object sender, EventArgs e)
        {
            grbExportOrders.Enabled = cbExportOrders.Checked;
            this.ExchangeWizard.ConnectorManager.Settings.ExportOrders = cbExportOrders.Checked;

            // Ticking or unticking orders always ticks customers. While orders are on, the
            // customer checkbox and its group are locked and the customer radios copy the order
            // radios. The forced Checked may fire cbExportAccounts_CheckedChanged, which
            // re-enables the group, so the Enabled assignment that follows must stay after it.
            cbExportAccounts.Checked = true;
            cbExportAccounts.Enabled = !cbExportOrders.Checked;
            grbExportAccounts.Enabled = !cbExportOrders.Checked;
            rbExportAccountsChanges.Checked = rbExportOrdersChanges.Checked;
            rbExportAccountsAll.Checked = rbExportOrdersAll.Checked;
        }

        private void cbSynchronizeBeforeExport_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.SynchronizeBeforeExport = cbSynchronizeBeforeExport.Checked;
        }

        private void rbExportAccountsChanges_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.ExportAccountsChanges = rbExportAccountsChanges.Checked;
        }

        private void rbExportAccountsAll_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.ExportAccountsAll = rbExportAccountsAll.Checked;
        }

        /// <summary>
        /// This runs on both checking and unchecking of this radio. Each run forces the customer
        /// "changes" radio on, which unchecks its sibling in the same group.
        /// </summary>
        private void rbExportOrdersChanges_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.ExportOrdersChanges = rbExportOrdersChanges.Checked;
            rbExportAccountsChanges.Checked = true;
        }

        /// <summary>
        /// Like the "changes" handler, this runs in both directions and each time forces the
        /// customer "all" radio on.
        /// </summary>
        private void rbExportOrdersAll_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.ExportOrdersAll = rbExportOrdersAll.Checked;
            rbExportAccountsAll.Checked = true;
        }

        /// <summary>
        /// bRegenerateConfig mirrors the checkbox, so unticking it again cancels the regeneration.
        /// </summary>
        private void cbWithExportedObj_CheckedChanged(object sender, EventArgs e)
        {
            this.ExchangeWizard.ConnectorManager.Settings.WithAlreadyExportedOrders = cbWithExportedObj.Checked;
            bRegenerateConfig = cbWithExportedObj.Checked;
        }
    }
}
