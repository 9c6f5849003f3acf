/*
 * Edits one universal binding: it shows the binding's name, connection type, timeout, address,
 * method and a parameter grid, and copies values between these fields and UniversalBinding
 * objects. Inicialize stores the owning module. InicializeGUI must run next to fill the combo box
 * and the grid rows, since LoadData and SaveToData only work on rows that already exist. Which
 * fields are enabled, and which value cells are read-only, is decided once from the configuration,
 * and both loading and saving go by those flags. Each edit event asks the owning module to enable
 * saving.
 */
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataConnectors;
using Quaretix.InShop.DataConnectors.Configurations;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Quaretix.InShop.Designer.Languages;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    [Localisation(ControlName = "UnivesalXMLUniBinding", TableName = "ESTextTable")]
    public partial class UniBinding : UserControl
    {
        /// <summary>
        /// Stays null until Inicialize is called, and then edits notify nobody.
        /// </summary>
        private ModuleControl _controlParent = null;
        private Panel _panelParent = null;
        

        public UniBinding()
        {
            InitializeComponent();
        }

        public void Inicialize(ModuleControl controlParent, Panel panelParent)
        {
            _controlParent = controlParent;
            _panelParent = panelParent;
        }

        public void InicializeGUI(string GUIBindingName, UniversalBinding confBinding, UniversalBinding confBindingParent)
        {
            // Runs before the binding name is appended, so the quoted name follows the localized
            // caption.
            InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);
            //binding
            if (!String.IsNullOrEmpty(GUIBindingName))
                gbBind.Text += " \"" + GUIBindingName + "\"";
            avleName.Text = confBinding.Name;
            avleName.Enabled = false;
            //atribute
            foreach (UniversalBinding.eConnectionType conType in (UniversalBinding.eConnectionType[])Enum.GetValues(typeof(UniversalBinding.eConnectionType)))
                cmbConfigFile.Items.Add(conType);
            cmbConfigFile.SelectedItem = confBinding.enumConnectionType;
            cmbConfigFile.Enabled = false;
            // A timeout of zero disables the timeout field; address and method below are likewise
            // disabled when empty.
            if (confBinding.Timeout == 0 || String.IsNullOrEmpty(confBinding.Timeout.ToString()))
                avleTimeout.Enabled = false;
            else
                avleTimeout.Enabled = true;
            if (String.IsNullOrEmpty(confBinding.Address))
                avleAddress.Enabled = false;
            else
                avleAddress.Enabled = true;
            if (String.IsNullOrEmpty(confBinding.Method))
                avleMethod.Enabled = false;
            else
                avleMethod.Enabled = true;

            // The binding's own parameters get editable rows with empty values, which LoadData
            // fills later.
            foreach (Parameter param in confBinding.Parameters)
            {
                dgvParameters.Rows.Add(new object[] { param.Identifier, String.Empty });
            }
            dgvParameters.Columns["identifier"].ReadOnly = true;
            dgvParameters.Columns["identifier"].DefaultCellStyle.BackColor = Color.LightGray;
            // Parent parameters missing from the configuration get a grey row with a read-only
            // value; saving tells the two kinds of row apart only by that ReadOnly flag.
            // Configuration A with parent A and B gives row A editable and row B locked.
            if (confBindingParent != null)
            {
                foreach (Parameter param in confBindingParent.Parameters)
                {
                    if (GetParameterByIdentifier(confBinding.Parameters, param.Identifier) == null)
                    {
                        int iRow = dgvParameters.Rows.Add(new object[] { param.Identifier, String.Empty });
                        dgvParameters.Rows[iRow].Cells["value"].ReadOnly = true;
                        dgvParameters.Rows[iRow].Cells["value"].Style.BackColor = Color.LightGray;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a new binding's structure from the fields. The prefix is prepended to the name,
        /// so prefix "S_" and name "Order" give "S_Order". Disabled fields are cleared, and one
        /// value-less parameter is added per editable row.
        /// </summary>
        private void InicializeDataByGUI(UniversalBinding binding, string prefixSettingsBindingName)
        {
            //bindings
            binding.Name = avleName.Text;
            if (!String.IsNullOrEmpty(prefixSettingsBindingName))
                binding.Name = prefixSettingsBindingName + avleName.Text;
            //atribute
            binding.enumConnectionType = (UniversalBinding.eConnectionType)cmbConfigFile.SelectedItem;
            if (!avleTimeout.Enabled)
                binding.Timeout = 0;
            if (!avleAddress.Enabled)
                binding.Address = String.Empty;
            if (!avleMethod.Enabled)
                binding.Method = String.Empty;
            //parametr
            binding.Parameters.Clear();
            foreach (DataGridViewRow dgvRow in dgvParameters.Rows)
            {
                if (!dgvRow.Cells["value"].ReadOnly)
                {
                    string identifier = (string)dgvRow.Cells["identifier"].Value;
                    Parameter param = new Parameter();
                    param.Identifier = identifier;
                    binding.Parameters.Add(param);
                }
            }
        }

        /// <summary>
        /// A null binding leaves every field untouched. Values are matched to grid rows by
        /// identifier, and rows without a matching parameter keep their current value.
        /// </summary>
        public void LoadData(UniversalBinding confBinding)
        {
            if (confBinding != null)
            {
                //atribute
                avleTimeout.Text = confBinding.Timeout.ToString();
                avleAddress.Text = confBinding.Address;
                avleMethod.Text = confBinding.Method;
                //params
                foreach (DataGridViewRow dgvRow in dgvParameters.Rows)
                {
                    string identifier = (string)dgvRow.Cells["identifier"].Value;
                    Parameter param = confBinding.GetParameterByIdentifier(identifier);
                    if (param != null)
                    {
                        dgvRow.Cells["value"].Value = param.Value;
                    }
                }
            }
        }


        /// <summary>
        /// A null binding is replaced by a new one built from the fields; an existing one is
        /// updated in place and returned. Only enabled fields are copied, and timeout text that
        /// does not parse as an integer keeps the earlier value. Values go only to editable rows
        /// whose identifier already exists in the binding; for a new binding, every editable row
        /// has one.
        /// </summary>
        public UniversalBinding SaveToData(UniversalBinding binding, string prefixSettingsBindingName)
        {
            if (binding == null)
            {
                binding = new UniversalBinding();
                InicializeDataByGUI(binding, prefixSettingsBindingName);
            }
            //atribute
            if (avleTimeout.Enabled)
            {
                int iTimeout = 0;
                if (int.TryParse(avleTimeout.Text, out iTimeout))
                {
                    binding.Timeout = iTimeout;
                }
            }
            if (avleAddress.Enabled)
            {
                binding.Address = avleAddress.Text;
            }
            if (avleMethod.Enabled)
            {
                binding.Method = avleMethod.Text;
            }
            //params
            foreach (DataGridViewRow dgvRow in dgvParameters.Rows)
            {
                if (!dgvRow.Cells["value"].ReadOnly)
                {
                    string identifier = (string)dgvRow.Cells["identifier"].Value;
                    Parameter param = binding.GetParameterByIdentifier(identifier);
                    if (param != null)
                    {
                        param.Value = (string)dgvRow.Cells["value"].Value;
                    }
                }
            }

            return binding;
        }

        /// <summary>
        /// A null list counts as empty, and the first parameter with an equal identifier is
        /// returned.
        /// </summary>
        private Parameter GetParameterByIdentifier(List<Parameter> lParameters,string identifier)
        {
            if (lParameters == null)
                return null;

            foreach (Parameter param in lParameters)
            {
                if (param.Identifier == identifier)
                    return param;
            }
            return null;
        }


        /// <summary>
        /// Programmatic changes also reach this, such as selecting the combo item in InicializeGUI
        /// or setting grid values in LoadData.
        /// </summary>
        private void SaveEnable()
        {
            if (_controlParent != null)
                _controlParent.SaveEnable();
        }

        private void avleName_TextChanged(object sender, EventArgs e)
        {
            SaveEnable();
        }

        private void cmbConfigFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveEnable();
        }

        private void avleTimeout_TextChanged(object sender, EventArgs e)
        {
            SaveEnable();
        }

        private void avleAddress_TextChanged(object sender, EventArgs e)
        {
            SaveEnable();
        }

        private void avleMethod_TextChanged(object sender, EventArgs e)
        {
            SaveEnable();
        }

        private void dgvParameters_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            SaveEnable();
        }



    }
}
