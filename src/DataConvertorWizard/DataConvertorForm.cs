using System;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
using Quaretix.InShop.Designer.Modules.WizardModule;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard
{
    /// <summary>
    /// Wizard moving the settings of the old connection to the new one: info, conversion and
    /// confirmation pages.
    /// </summary>
    [Localisation(ControlName = "UniversalXMLDataConvertorForm", TableName = "ESTextTable")]
    public class DataConvertorForm : DefaultWizard
    {
        public DataConvertorForm(UniversalXMLConvertor convertor)
        {
            Convertor = convertor;
            this.pbHeadLineIco.Image = global::Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties.Resources.Convert;
            this.pbHeadLineIco.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Text = InstanceInfo.Infrastructure.LanguageManager.GetString(this, "Text");
            this.Load += new EventHandler(DataConvertorForm_Load);
        }

        public UniversalXMLConvertor Convertor { get; private set; }

        /// <summary>
        /// The wizard the confirmation page asked to open next, if any.
        /// </summary>
        public WizardMode? OpenWizard { get; set; }

        private void DataConvertorForm_Load(object sender, EventArgs e)
        {
            AddWizardPage(new InfoPageControl());
            AddWizardPage(new ConvertPageControl());
            AddWizardPage(new ConfirmPageControl());
            StartWizard();
        }
    }
}
