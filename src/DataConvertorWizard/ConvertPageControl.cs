/*
 * When shown, the page runs the convertor of the hosting DataConvertorForm and writes either the
 * number of converted values or the error message into a label. A caught exception is kept in
 * _error, turns the text dark red and disables the wizard's Next step. Validate then reports that
 * exception's message, so ValidAndSave fails as well. After a successful conversion, Next leads to
 * ConfirmPageControl.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.WizardModule;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard
{
    /// <summary>
    /// Converts the stored settings of the old connection into the current ones when shown. A
    /// failed conversion keeps the wizard from going on.
    /// </summary>
    [Localisation(ControlName = "UniversalXMLConvertPageControl", TableName = "ESTextTable")]
    public class ConvertPageControl : UserControl, IWizardPage
    {
        private DefaultWizard _wizard;
        /// <summary>
        /// This holds the exception from the last Convert call and is null after a success.
        /// Validate reads it.
        /// </summary>
        private Exception _error;
        private Label lblResult;

        public ConvertPageControl()
        {
            lblResult = new Label();
            // The label fills the whole page, and its padding keeps the text 20 pixels from the
            // edges.
            lblResult.Dock = DockStyle.Fill;
            lblResult.Name = "lblResult";
            lblResult.Padding = new Padding(20);
            this.Controls.Add(lblResult);
            this.Size = new Size(608, 438);
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
        }

        public static string Key
        {
            get { return "ConvertPageControl"; }
        }

        public string HelpKeyword { get { return String.Empty; } }

        public string PageKey { get { return Key; } }

        public string PageCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "PageCaption"); } }

        public string NavigatorCaption { get { return InstanceInfo.Infrastructure.LanguageManager.GetString(this, "NavigatorCaption"); } }

        /// <summary>
        /// ConfirmPageControl's static Key makes the confirmation page follow this one.
        /// </summary>
        public string MainNextPageKey { get { return ConfirmPageControl.Key; } }

        public string NextPageKey { get { return MainNextPageKey; } }

        public DefaultWizard Wizard
        {
            get { return _wizard; }
            set { _wizard = value; }
        }

        public bool CanClose { get { return true; } }

        public ValidationResult Validate()
        {
            ValidationResult result = new ValidationResult();
            // Before Shown has run, _error is null, so the page counts as valid.
            if (_error != null)
                result.setError(_error.Message);
            return result;
        }

        public ValidationResult ValidAndSave()
        {
            // There is nothing to store here, so saving only repeats the check on the last
            // conversion.
            return Validate();
        }

        public void Shown()
        {
            try
            {
                // _error is cleared before each attempt so that Validate reflects only this
                // conversion.
                _error = null;
                // For example, if Convert returns 12, the label ends with "(12 hodnot)".
                int count = ((DataConvertorForm)Wizard).Convertor.Convert();
                // The colour is reset in case an earlier failure painted the label dark red.
                lblResult.ForeColor = SystemColors.ControlText;
                lblResult.Text = string.Format("Nastavení starého propojení bylo převedeno ({0} hodnot).", count);
            }
            catch (Exception ex)
            {
                _error = ex;
                lblResult.ForeColor = Color.DarkRed;
                lblResult.Text = "Převod se nezdařil: " + ex.Message;
                // Besides the error Validate reports, this also stops the wizard from moving on
                // after a failed conversion.
                Wizard.DisableMoveToNextStep();
            }
        }

        public void WizardClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
