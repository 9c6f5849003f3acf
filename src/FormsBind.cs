/*
 * Pairs one binding configuration, and its optional parent, with a single UniBinding editor
 * control. The constructor creates the control and hands it the owning module and panel. Visualize
 * builds the editor's fields and stacks the control in the panel. LoadData merges up to four
 * binding sources before filling the editor, and SaveToData passes straight through to the
 * control.
 */
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataConnectors;
using System.Windows.Forms;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    public class FormsBind
    {
        private string _guiBindingName = null;
        private UniBinding _uniBindingForm = null;
        private UniversalBinding _uniBindingConfig = null;
        private UniversalBinding _uniBindingConfigParent = null;

        public FormsBind(string GUIBindingName, UniversalBinding uniBindingConfig, UniversalBinding uniBindingParentConfig, ModuleControl controlParent, Panel panelParent)
        {
            _guiBindingName = GUIBindingName;
            _uniBindingConfig = uniBindingConfig;
            _uniBindingConfigParent = uniBindingParentConfig;
            _uniBindingForm = new UniBinding();
            _uniBindingForm.Inicialize(controlParent, panelParent);
        }

        public void Visualize(Panel panelParent, int position, int offset = 0)
        {
            _uniBindingForm.InicializeGUI(_guiBindingName, _uniBindingConfig, _uniBindingConfigParent);
            // The control's height times the slot index plus offset gives its row, below a 10
            // pixel margin; height 231, position 1 and offset 2 give y = 693 + 10 = 703.
            _uniBindingForm.Location = new System.Drawing.Point(0, (_uniBindingForm.Size.Height * (position + offset)) + 10);
            panelParent.Controls.Add(_uniBindingForm);
        }

        public void LoadData(UniversalBinding uniBindingSettings, UniversalBinding uniBindingSettingsParent)
        {
            UniversalBinding clone = null;
            // Each non-null source is cloned onto the result of the previous step, in this fixed
            // order.
            clone = CloneBindings(clone, _uniBindingConfigParent);
            clone = CloneBindings(clone, uniBindingSettingsParent);
            clone = CloneBindings(clone, _uniBindingConfig);
            clone = CloneBindings(clone, uniBindingSettings);
            _uniBindingForm.LoadData(clone);
        }

        /// <summary>
        /// Null sources are skipped, so if all four are null the result stays null and the
        /// control's LoadData leaves its fields unchanged.
        /// </summary>
        private UniversalBinding CloneBindings(UniversalBinding target, UniversalBinding source)
        {
            if (source != null)
            {
                if (target == null)
                { target = source.Clone(); }
                else
                { target = source.Clone(target); }
            }
            return target;
        } 

        public UniversalBinding SaveToData(UniversalBinding binding, string prefixSettingsBindingName)
        {
            return _uniBindingForm.SaveToData(binding, prefixSettingsBindingName);
        }

    }
}
