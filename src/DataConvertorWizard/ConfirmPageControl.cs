/*
 * The page sits behind the conversion page of a DataConvertorForm and shows a fixed note plus a
 * check box. When the wizard saves the page, it marks the conversion done on the form's convertor.
 * If the box is ticked, it also sets the form's OpenWizard to Import so the caller can start the
 * import wizard afterwards. The page never blocks anything: validation is always empty and closing
 * is always allowed. Wizard must hold a DataConvertorForm before ValidAndSave runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
using Quaretix.InShop.Designer.Modules.WizardModule;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard
{
    /// <summary>
    /// Last page: finishing it settles the move for the connection, and may ask for the import
    /// wizard to open.
    /// </summary>
    [Localisation(ControlName = "UniversalXMLConfirmPageControl", TableName = "ESTextTable")]
    public class ConfirmPageControl : UserControl, IWizardPage
    {
        /// <summary>
        /// This is set by the hosting wizard through the Wizard property. ValidAndSave casts it to
        /// DataConvertorForm.
        /// </summary>
        private DefaultWizard _wizard;
        private Label lblText;
        private CheckBox cbOpenImport;

        public ConfirmPageControl()
        {
            lblText = new Label();
            lblText.AutoSize = true;
            lblText.Location = new Point(20, 20);
            lblText.Name = "lblText";
            lblText.Text = "Přechod na nové propojení bude dokončen.";
            cbOpenImport = new CheckBox();
            cbOpenImport.AutoSize = true;
            cbOpenImport.Location = new Point(20, 50);
            cbOpenImport.Name = "cbOpenImport";
            cbOpenImport.Text = "Spustit nyní průvodce importem";
            this.Controls.Add(lblText);
            this.Controls.Add(cbOpenImport);
            this.Size = new Size(608, 438);
            // InstanceInfo.Infrastructure is filled by UniversalXMLModule.Initialize, so this page
            // can only be built after the module has been initialized.
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        /// <summary>
        /// Key is static so that other pages, such as ConvertPageControl, can name this page as
        /// their next page without an instance.
        /// </summary>
        public static string Key
        {
            get { return "ConfirmPageControl"; }
        }

        public string HelpKeyword { get { return String.Empty; } }

        public string PageKey { get { return Key; } }

        public string PageCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaption"); } }

        public string NavigatorCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption"); } }

        /// <summary>
        /// The last page names itself, so Next finishes the wizard.
        /// </summary>
        public string MainNextPageKey { get { return Key; } }

        public string NextPageKey { get { return MainNextPageKey; } }

        public DefaultWizard Wizard
        {
            get { return _wizard; }
            set { _wizard = value; }
        }

        public bool CanClose { get { return true; } }

        /// <summary>
        /// This page has nothing to check, so the result carries no error.
        /// </summary>
        public ValidationResult Validate()
        {
            return new ValidationResult();
        }

        public ValidationResult ValidAndSave()
        {
            // The cast throws InvalidCastException if the page is hosted by a wizard other than
            // DataConvertorForm.
            DataConvertorForm form = (DataConvertorForm)Wizard;
            form.Convertor.SetConvertDone();
            // An unticked box leaves OpenWizard as it was, which is null unless something else set
            // it.
            if (cbOpenImport.Checked)
                form.OpenWizard = WizardMode.Import;
            // This returns the always-empty Validate result, so saving this page never fails.
            return Validate();
        }

        public void Shown()
        {
        }

        public void WizardClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
