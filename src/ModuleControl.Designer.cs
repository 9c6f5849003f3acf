using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.GUI.Dialogs;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.Properties;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule.DataConvertorWizard;
using Quaretix.InShop.Designer.Codebooks;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange.DataConnectors;
using static Quaretix.InShop.DataExchange.DataConnectors.UIMappingHelper;
using Quaretix.InShop.DataConnectors.Configurations;
using Quaretix.InShop.DataConnectors.Configurations.Designer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.UniversalXMLConnectors;
using System.IO;
using System.Diagnostics;
using System.Collections.Generic;
using System.Text;


namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
	[Localisation(ControlName = "UniversalXMLModuleControl", TableName = "ESTextTable")]
	public class ModuleControl : System.Windows.Forms.UserControl
	{
		private UniversalXMLConnectorManager _connectorManager;
		
		private Level _selectedLevel = null;

		private ImportSchemaSetuperUIHelper _importSchemaSetuperUIHelper;

		private System.Windows.Forms.Label lblTabDesc;
		private System.Windows.Forms.PictureBox pbImage;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton btnSaveChanges;
		private System.Windows.Forms.ToolStripButton tsbImport;
		private System.Windows.Forms.ToolStripButton tsbExport;
		private AVThickPanel tpHeadLine;
		private System.Windows.Forms.ToolStripButton tsbConvert;
		private SetupWarning warningControl;
		private System.Windows.Forms.HelpProvider helpProvider1;
		private System.Windows.Forms.TabPage tpHistory;
		private LogProtocolExplorer logProtocolExplorer1;
		private System.Windows.Forms.TabPage tpImportExportSettings;
		private System.Windows.Forms.TabControl tbcImportSettings;
		private System.Windows.Forms.TabPage tbpImportSettingsCatalogue;
		private System.Windows.Forms.Button btnCatalogueSchemaReset;
		private DropDownTreeView stwCatalogue;
		private System.Windows.Forms.TabPage tbpImportSettingsCustomer;
		private System.Windows.Forms.Button btnCustomerSchemaReset;
		private DropDownTreeView stwCustomer;
		private System.Windows.Forms.TabPage tbpImportSettingsOrders;
		private System.Windows.Forms.Button btnOrderSchemaReset;
		private DropDownTreeView stwOrders;
		private System.Windows.Forms.TabPage tpPreferenceSettings;
		private System.Windows.Forms.Panel pnlCustomers;
		private AVGradientPanel grbZakaznici;
		private System.Windows.Forms.Panel pnlAdvanceSettings;
		private System.Windows.Forms.TextBox txtStylesheetTemplatesLocation;
		private System.Windows.Forms.Label lblStylesheetTemplatesLocation;
		private AVGradientPanel grbPokrocileVolby;
		private System.Windows.Forms.Button btnStylesheetBrowse;
		private System.Windows.Forms.CheckBox cbLogService;
		private System.Windows.Forms.Panel pnlCustoms;
		private System.Windows.Forms.CheckBox chbUseTreeAsDepartment;
		private System.Windows.Forms.CheckBox chbUseNotNegativeCount;
		private System.Windows.Forms.Button btnUnselectLevel;
		private System.Windows.Forms.CheckBox chbProductParameterAsSelectable;
		private AVGradientPanel grbZbozi;
		private AVLabeledEdit avleNewLevelParentLevel;
		private System.Windows.Forms.Button btnSelectLevel;
		private System.Windows.Forms.TabControl tcUniversalSettings;
		private System.Windows.Forms.TabPage tpConnection;
		private System.Windows.Forms.Panel pnlCommunication;
		private AVGradientPanel grCommunication;
		private System.Windows.Forms.Panel pnlConfig;
		private System.Windows.Forms.Label lblConfigFile;
		private System.Windows.Forms.ComboBox cmbImportWithSelectedLanguague;
		private System.Windows.Forms.CheckBox chbImportWithSelectedLanguague;
		private System.Windows.Forms.ComboBox cmbConfigFile;
		private AVGradientPanel grConfig;
		private System.Windows.Forms.TabControl tcCommunication;
		private System.Windows.Forms.TabPage tpMaser;
		private System.Windows.Forms.Panel panelMasterCommunication;
		private UnderlineLabel ulKategory;
		private System.Windows.Forms.Panel pnlOrders;
		private System.Windows.Forms.CheckBox chbOrderStateExecuted;
		private System.Windows.Forms.CheckBox chbOrderStateShipped;
		private System.Windows.Forms.CheckBox chbOrderStatePartiallyExecuted;
		private System.Windows.Forms.CheckBox chbOrderStateProcessing;
		private System.Windows.Forms.CheckBox chbOrderStateCancelled;
		private System.Windows.Forms.CheckBox chbOrderStateUnexecutable;
		private System.Windows.Forms.CheckBox chbOrderStateAccepted;
		private System.Windows.Forms.CheckBox chbOrderStateIssued;
		private System.Windows.Forms.Label lblOrderStateExportDisable;
		private AVGradientPanel grbObjednavky;
		private System.Windows.Forms.Panel pnlTop;
		private WarningPanel wpWarning;

		private System.ComponentModel.ComponentResourceManager _resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseCodebook));
		private bool _isSettingsLoaded = false;
		private bool _hasRightsToSetting = true;

		private TabMappingSettings _mapSettings = null;
		private TabMappingCollections _mapCollections = null;
		private ImportExportSettings _ieSettings = null;
		private ImportExportCollections _ieCollections = null;
		private UniBindingCollections _bindCollectionsParent = null;
		private List<UniversalBinding> _lBindingsSettingsParent = null;
		private int _eventsLock = 0;

		private System.ComponentModel.IContainer components = null;

		public ModuleControl()
		{
			InitializeComponent();
			_connectorManager = new UniversalXMLConnectorManager(InstanceInfo.Infrastructure, null);
			
			logProtocolExplorer1.LanguageManager = InstanceInfo.Infrastructure.LanguageManager;
			logProtocolExplorer1.SqlServer = InstanceInfo.Infrastructure.WarehouseInfo.DBServerName;
			logProtocolExplorer1.DBName = InstanceInfo.Infrastructure.WarehouseInfo.DBName;
			logProtocolExplorer1.LogFolderRoot = _connectorManager.Setuper.LogFolder;
			logProtocolExplorer1.AlternativeLogFolderRoot = _connectorManager.Setuper.OldLogFolder;
			_importSchemaSetuperUIHelper = new ImportSchemaSetuperUIHelper(InstanceInfo.Infrastructure.LanguageManager, _connectorManager);

            _hasRightsToSetting = InstanceInfo.Infrastructure.IsAccessGranted("MANAGER.ES.SETTING");

            if (!_hasRightsToSetting)
            {
                pnlCommunication.Enabled = false;
                pnlConfig.Enabled = false;
                pnlCustoms.Enabled = false;
                pnlOrders.Enabled = false;
                pnlCustomers.Enabled = false;
                pnlAdvanceSettings.Enabled = false;
                tsbConvert.Visible = false;
                btnSaveChanges.Enabled = false;

                stwCatalogue.ReadOnly = true;
                stwCustomer.ReadOnly = true;
                stwOrders.ReadOnly = true;

                btnCatalogueSchemaReset.Visible = false;
                btnCustomerSchemaReset.Visible = false;
                btnOrderSchemaReset.Visible = false;

                if (!InstanceInfo.Infrastructure.IsAccessGranted("MANAGER.ES.RUN"))
                {
                    tpHeadLine.Text = tpHeadLine.Text + "  " + InstanceInfo.Infrastructure.LanguageManager.GetString(this, "captionReadOnlyAccess");
                }
                else
                {
                    tpHeadLine.Text = tpHeadLine.Text + "  " + InstanceInfo.Infrastructure.LanguageManager.GetString(this, "captionRunOnlyAccess");
                }
            }
            
			ThemeColorManager.ThemeForm(this);
			helpProvider1.HelpNamespace = InstanceInfo.Infrastructure.HelpProvider.HelpNamespace;
		}

		internal void ChangeLanguage()
		{
		}

		internal void SaveSettings()
		{
			if (btnSaveChanges.Enabled)
			{
				if (StandardHTMLDialog.Show(InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.QuaretixInShopManager"), InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.SaveChagesQuestion"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					Save();
			}
		}

		public bool Activate()
		{
			if (tcUniversalSettings.CanFocus)
			{
				tcUniversalSettings.Focus();
				return true;
			}
			return false;
		}

		private void Save()
		{
			_lBindingsSettingsParent = _bindCollectionsParent.SaveToData(_lBindingsSettingsParent, null);
			_connectorManager.Settings.ParentBindings = UniversalXMLSetuper.BindingsToString(_lBindingsSettingsParent);
			
			_mapSettings = _mapCollections.SaveToData(_mapSettings);
			_mapSettings.ToSettings(_connectorManager.Settings);

			_ieSettings = _ieCollections.SaveToData(_ieSettings);
			_ieSettings.ToSettings(_connectorManager.Settings);

			_mapCollections.LoadData(_mapSettings, _lBindingsSettingsParent);
			_ieCollections.LoadData(_ieSettings, _lBindingsSettingsParent);


			_connectorManager.Settings.ImportWithSelectedLanguague = chbImportWithSelectedLanguague.Checked;
			_connectorManager.Settings.ImportWithSelectedLanguagueID = (int)(((ItemObject)cmbImportWithSelectedLanguague.SelectedItem).Item);

			if (this._selectedLevel == null)
			{
				Level rootLevel = InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID("MAINCATEGORIZATION_LEVEL");
				if (rootLevel != null)
				{
					_connectorManager.Settings.Level = rootLevel.UniqueID;
					_connectorManager.Settings.LevelType = (int)rootLevel.Type;
				}
				else
				{
					_connectorManager.Settings.Level = string.Empty;
					_connectorManager.Settings.LevelType = (int)EnumLevelType.Root;
				}
			}
			else
			{
				_connectorManager.Settings.Level = this._selectedLevel.UniqueID;
				_connectorManager.Settings.LevelType = (int)_selectedLevel.Type;
			}

			if (chbUseTreeAsDepartment.Checked)
			{
				Level rootLevel = InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID("ROOT_LEVEL");
				if (rootLevel != null)
				{
					_connectorManager.Settings.Level = rootLevel.UniqueID;
					_connectorManager.Settings.LevelType = (int)rootLevel.Type;
				}
				else
				{
					_connectorManager.Settings.Level = string.Empty;
					_connectorManager.Settings.LevelType = (int)EnumLevelType.Level;
				}
			}

			_connectorManager.Settings.UseTreeAsDepartment = chbUseTreeAsDepartment.Checked;
			_connectorManager.Settings.UseNotNegativeCount = chbUseNotNegativeCount.Checked;
			_connectorManager.Settings.ProductParameterAsSelectable = chbProductParameterAsSelectable.Checked;
			_connectorManager.Settings.OrderStateExportDisable = this.OrderStateExportDisableToString();

			_connectorManager.Settings.LogServiceEnable = cbLogService.Checked;
			_connectorManager.Settings.StylesheetLocation = txtStylesheetTemplatesLocation.Text;

			_importSchemaSetuperUIHelper.SaveSchema(this._connectorManager.CatalogueImportSchemaPath);
			_importSchemaSetuperUIHelper.SaveSchema(this._connectorManager.CustomerImportSchemaPath);
			_importSchemaSetuperUIHelper.SaveSchema(this._connectorManager.OrdersImportSchemaPath);
			
			_connectorManager.Settings.Save();
			InstanceInfo.Infrastructure.SQLConfig.ApplyChanges();
			btnSaveChanges.Enabled = false;
		}
		
		public void ShowWizard(WizardMode wizardMode)
		{
			try
			{
                if (!ESRestrictionChecker.CheckRestrictions(InstanceInfo.Infrastructure, "UniversalXML", false))
                {
                    return;
                }

				Save();

				ValidResult generateResult = _connectorManager.GenerateConfig();
				if (generateResult != null && generateResult.IsValid)
				{
					bool dataWereChanged = false;
					if (wizardMode == WizardMode.ConvertDocumentJob)
					{
						DataConvertorForm dataConvertorForm = new DataConvertorForm(_connectorManager.Convertor);
						_connectorManager.Convertor.OpenKeyDataEncrypted();
						try
						{
							dataConvertorForm.ShowDialog(this.ParentForm);
							if (dataConvertorForm.OpenWizard.HasValue)
								ShowWizard(dataConvertorForm.OpenWizard.Value);
						}
						finally
						{
							_connectorManager.Convertor.CloseKeyDataEncrypted();
							dataConvertorForm.Dispose();
						}
						RefreshFormMenu();
					}
					else
					{
						ExchangeWizard oDialog = new ExchangeWizard(wizardMode, _connectorManager);
						oDialog.ShowDialog(this.ParentForm);
						dataWereChanged = oDialog.DataWereChanged;
						oDialog.Dispose();
                        if(dataWereChanged) InstanceInfo.Infrastructure.FormPlacementManager.saveProperty(null, string.Empty, "LastUsedES", "UniversalXML");
					}

					RefreshHistory();
					if (dataWereChanged) RefreshDataInModules();
				}
				else
				{
					if (generateResult != null)
						MessageBox.Show(generateResult.ToString());
				}
			}
			catch (Exception exc)
			{
				ProtocolSender.Instance.LogException(exc, InstanceInfo.Infrastructure);
			}
		}

		public void RefreshHistory()
		{
			logProtocolExplorer1.DataRefresh();
		}
		
		private void RefreshFormMenu()
		{
			_connectorManager.Convertor.UniqueIdConectionKey = _connectorManager.UniversalXMLSettings.ConfigIdentityName;

			if (_connectorManager.Convertor.IsConvertRequire())
			{
				tsbExport.Enabled = false;
				tsbImport.Enabled = false;
				tsbConvert.Enabled = true;
				showWarning(DCWarningSetupEnum.ConvertRequired);
			}
			else
			{
				tsbExport.Enabled = true;
				tsbImport.Enabled = true;
				tsbConvert.Enabled = true;
				hideWarning();
			}
		}

		private string getText(string key, string def)
		{
			if (InstanceInfo.Infrastructure.LanguageManager != null)
			{
				string s = InstanceInfo.Infrastructure.LanguageManager.GetString("Exchanges", "UniversalConnectorModule." + key);

                if (string.IsNullOrEmpty(s))
					s = InstanceInfo.Infrastructure.LanguageManager.GetString("Exchanges", "DataConnectorModuleLibrary." + key); //string to common connectors

				if (string.IsNullOrEmpty(s))
					return def;
				else
					return s;
			}

			return def;
		}
	
		private void showWarning(DCWarningSetupEnum warning)
		{
            InstanceInfo.Infrastructure.FormPlacementManager.saveProperty(null, string.Empty, "UniversalConnectorReady", false);
            warningControl.Visible = true;

            switch (warning)
            {
                case DCWarningSetupEnum.MainSetupMissing:
                    warningControl.Caption = getText("captionMainSetupMissing", "Chybí základní údaje propojení");
				    break;

				case DCWarningSetupEnum.ConvertRequired:
					warningControl.Caption = getText("captionConvertRequired", "Nebyl proveden přechod ze starého propojení");
					warningControl.Message = getText("msgConvertRequired", "Je zapotřebí provést přechod ze starého propojení nebo v průvodci přechodem zvolit, že nebylo staré propojení používáno.");
					break;
            }
        }
	
		private void hideWarning()
		{
            InstanceInfo.Infrastructure.FormPlacementManager.saveProperty(null, string.Empty, "UniversalConnectorReady", true);
            warningControl.Visible = false;
		}

		public Configuration GetConfiguration(bool generateConfig)
		{
			Configuration configuration;
			if (generateConfig)
			{
				ValidResult generateResult = _connectorManager.GenerateConfig();
				if (!generateResult.IsValid)
				{
					StringBuilder complator = new StringBuilder();
					foreach (string str in generateResult)
						complator.AppendLine(str);
					throw new Exception(string.Format("Kofigurační soubor nemá validní nastavení : {0}", complator.ToString()));
				}
			}
			configuration = ConfigurationManager.Load(_connectorManager.Setuper.ConfigurationPath);
			return configuration;
		}



		public Configuration GetGUIConfiguration()
		{
			Configuration configuration;
			if (_connectorManager.GuiConfigurationPath != null)
			{
				configuration = ConfigurationManager.Load(_connectorManager.GuiConfigurationPath);
			}
			else
			{
				configuration = ConfigurationManager.Load(_connectorManager.Setuper.ConfigurationPath);
			}

			return configuration;
		}

		public void LoadSettings()
		{
            btnSaveChanges.Enabled = false;
            _eventsLock++;
			try
			{
				IntPtr handle = this.tcUniversalSettings.Handle;

				List<string> configIdentityNames = DataConnectorDeployer.GetAllConfigIdentityNames(typeof(UniversalXMLConnector));
                if (cmbConfigFile.Items.Count == 0){
				
					foreach (string str in configIdentityNames)
					{
						cmbConfigFile.Items.Add(str);
					}
				}
				foreach (string str in cmbConfigFile.Items)
				{
					if (str == _connectorManager.UniversalXMLSettings.ConfigIdentityName)
					{
						cmbConfigFile.SelectedItem = str;
						break;
					}
				}

				Configuration configuration = GetGUIConfiguration();

				_lBindingsSettingsParent = UniversalXMLSetuper.GetBindingsFromString(_connectorManager.Settings.ParentBindings);
				_bindCollectionsParent = new UniBindingCollections();
				_bindCollectionsParent.Initialize("Base", configuration.Channels.Import.UniversalBindings, null, this, panelMasterCommunication, 0);
				_bindCollectionsParent.LoadData(_lBindingsSettingsParent, null, null);

				string mappingFolder = Path.Combine(Path.Combine(DataConnectorDeployer.GetDocumentRootFolder(typeof(UniversalXMLConnector), null), TabMappingSettings.MappingFolderName), this._connectorManager.UniversalXMLSettings.ConfigIdentityName);
				Directory.CreateDirectory(mappingFolder);
				
				this._mapSettings = new TabMappingSettings(_connectorManager, mappingFolder, _connectorManager.Settings);
				this._mapCollections = new TabMappingCollections();
				this._mapCollections.Initialize(configuration, this, this.tcUniversalSettings, 2);
				this._mapCollections.LoadData(this._mapSettings, this._lBindingsSettingsParent);
                

				this._ieSettings = new ImportExportSettings(_connectorManager, _connectorManager.Settings);
				this._ieCollections = new ImportExportCollections();
				this._ieCollections.Initialize(configuration, this, this.tcCommunication, 1);
				this._ieCollections.LoadData(this._ieSettings, this._lBindingsSettingsParent);
				
				chbImportWithSelectedLanguague.Checked = _connectorManager.Settings.ImportWithSelectedLanguague;
				cmbImportWithSelectedLanguague.Enabled = _connectorManager.Settings.ImportWithSelectedLanguague;
				cmbImportWithSelectedLanguague.DisplayMember = "Text";
				cmbImportWithSelectedLanguague.ValueMember = "Item";

				cmbImportWithSelectedLanguague_CreateItems();
			
				if (!_isSettingsLoaded)
				{
					_importSchemaSetuperUIHelper.FillDropDownTreeView(stwCatalogue, _connectorManager.CatalogueImportSchemaPath);
					_importSchemaSetuperUIHelper.FillDropDownTreeView(stwCustomer, _connectorManager.CustomerImportSchemaPath);
					_importSchemaSetuperUIHelper.FillDropDownTreeView(stwOrders, _connectorManager.OrdersImportSchemaPath);
				}

                if (string.IsNullOrEmpty(this._connectorManager.Settings.StylesheetLocation))
					txtStylesheetTemplatesLocation.Text = _connectorManager.Setuper.ExportLocations.StylesheetLocation;
				else
				{
					if (DataConnectorDeployer.IsStylesheetFolderEqual(_connectorManager.Setuper.ExportLocations.StylesheetLocation, _connectorManager.Settings.StylesheetLocation))
						txtStylesheetTemplatesLocation.Text = _connectorManager.Setuper.ExportLocations.StylesheetLocation;
					else
						txtStylesheetTemplatesLocation.Text = _connectorManager.Settings.StylesheetLocation;
				}
				chbUseTreeAsDepartment.Checked = _connectorManager.Settings.UseTreeAsDepartment;
				chbUseNotNegativeCount.Checked = _connectorManager.Settings.UseNotNegativeCount;
				chbProductParameterAsSelectable.Checked = _connectorManager.Settings.ProductParameterAsSelectable;
				cbLogService.Checked = _connectorManager.Settings.LogServiceEnable;

				if (!string.IsNullOrEmpty(this._connectorManager.Settings.Level))
					this._selectedLevel = InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID(this._connectorManager.Settings.Level);

				avleNewLevelParentLevel.Text = (this._selectedLevel != null ? this._selectedLevel.Name : string.Empty);

				OrderStateExportDisableFromString(_connectorManager.Settings.OrderStateExportDisable);
				chbOrderStateIssued.Checked = ExistInOrderStateExportDisable(EnumOrderState.Issued);
				chbOrderStateAccepted.Checked = ExistInOrderStateExportDisable(EnumOrderState.Accepted);
				chbOrderStateUnexecutable.Checked = ExistInOrderStateExportDisable(EnumOrderState.Unexecutable);
				chbOrderStateCancelled.Checked = ExistInOrderStateExportDisable(EnumOrderState.Cancelled);
				chbOrderStateProcessing.Checked = ExistInOrderStateExportDisable(EnumOrderState.Processing);
				chbOrderStatePartiallyExecuted.Checked = ExistInOrderStateExportDisable(EnumOrderState.PartiallyExecuted);
				chbOrderStateShipped.Checked = ExistInOrderStateExportDisable(EnumOrderState.Shipped);
				chbOrderStateExecuted.Checked = ExistInOrderStateExportDisable(EnumOrderState.Executed);

				RefreshFormMenu();

				_isSettingsLoaded = true;

				if (tcUniversalSettings.CanFocus)
					tcUniversalSettings.Focus();

				this.Activate();
			}
			finally
			{
				if (this._eventsLock > 0)
					this._eventsLock--;
			}
		}

		private void RefreshDataInModules()
		{
			InstanceInfo.Infrastructure.ModuleManager.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("BD1E444F-3E8F-4637-88DF-8ACCA26E8DE9"), false, "Refresh");
			InstanceInfo.Infrastructure.ModuleManager.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("7B5C485D-35E2-437b-96D9-74874800D58E"), false, "Refresh");
			InstanceInfo.Infrastructure.ModuleManager.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("2691A3A4-0AF7-462b-9BC8-71919F7EB9AF"), false, "Refresh");
			InstanceInfo.Infrastructure.ModuleManager.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("1D518F87-CD77-405d-97EE-C0621487B75A"), false, "Refresh");
			InstanceInfo.Infrastructure.ModuleManager.InterModuleMethodInvoker.InvokeModuleMethod(new Guid("FDFE6679-F551-4773-96A9-3E84B009E92F"), false, "Refresh", new object[] { "Manufacturers,Properties" });
		}

		public bool SaveEnable()
		{
			if (this._eventsLock == 0)
			{
                this.btnSaveChanges.Enabled = true;
				return true;
			}
			return false;
		}
		
		private void ModuleControl_Load(object sender, System.EventArgs e)
		{
            btnSaveChanges.Enabled = false;
            _eventsLock++;

            try
            {
                if (!ESRestrictionChecker.CheckRestrictions(InstanceInfo.Infrastructure, "Universal", false))
                {
                    string msg = string.Format(InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.EsAccesNotAllowed"), "Universal");
                    this.wpWarning.AddError(msg, InstanceInfo.Infrastructure.LanguageManager.GetString("ESTextTable", "Shared.btnActivate"), "btnActivateUnivesalXml");
                    this.wpWarning.OnActionButtonClick += this.WpWarning_OnActionButtonClick;
                }

                tsbExport.Image = ((System.Drawing.Image)(this._resources.GetObject("btnExport.Image")));
                tsbImport.Image = ((System.Drawing.Image)(this._resources.GetObject("btnImport.Image")));
                InstanceInfo.Infrastructure.LanguageManager.LocalizeControl(this);

                if (tcUniversalSettings.CanFocus)
                    tcUniversalSettings.Focus();
            }
            finally
            {
                if (this._eventsLock > 0)
                    this._eventsLock--;
            }
		}
		
		private void ModuleControl_Paint(object sender, PaintEventArgs e)
		{
			ColorElementData colorElement = ThemeColorManager.GetColorElementData(ColorElement.PanelBackground);
			using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, colorElement.FirstColor, colorElement.SecondColor, colorElement.GradientAngle))
			{
				e.Graphics.FillRectangle(brush, this.ClientRectangle);
			}
		}

		private void tsbImport_Click(object sender, System.EventArgs e)
		{
			ShowWizard(WizardMode.Import);
		}

		private void tsbExport_Click(object sender, System.EventArgs e)
		{
			ShowWizard(WizardMode.Export);
		}

		private void tsbConvert_Click(object sender, System.EventArgs e)
		{
			ShowWizard(WizardMode.ConvertDocumentJob);
		}

		private void btnSaveChanges_Click(object sender, System.EventArgs e)
		{
			Save();
		}

		

		private void btnSelectLevel_Click(object sender, System.EventArgs e)
		{
			Level selLevel = CategorySelectorHelper.ShowDialog(new List<EnumLevelType> { EnumLevelType.Level });
			if (selLevel != null)
			{
				this.avleNewLevelParentLevel.Text = selLevel.Name;
				this._selectedLevel = selLevel;
			}
		}

		private void avleNewLevelParentLevel_TextChanged(object sender, EventArgs e)
		{
			this.SaveEnable();
			this.btnUnselectLevel.Enabled = !string.IsNullOrEmpty(this.avleNewLevelParentLevel.Text);
		}

		private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			this.SaveEnable();
		}

		private void btnStylesheetBrowse_Click(object sender, EventArgs e)
		{
			using (FolderBrowserDialog fbd = new FolderBrowserDialog())
			{
				fbd.SelectedPath = this.txtStylesheetTemplatesLocation.Text;
				fbd.RootFolder = Environment.SpecialFolder.Desktop;
				if (fbd.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
					this.txtStylesheetTemplatesLocation.Text = fbd.SelectedPath;
			}
		}

		private void txtStylesheetTemplatesLocation_TextChanged(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(this.txtStylesheetTemplatesLocation.Text) && Directory.Exists(txtStylesheetTemplatesLocation.Text))
				this.txtStylesheetTemplatesLocation.BackColor = System.Drawing.Color.White;
			else
				this.txtStylesheetTemplatesLocation.BackColor = System.Drawing.Color.LightSalmon;

			this.SaveEnable();
		}

		private void cbLogService_CheckedChanged(object sender, EventArgs e)
		{
			if (SaveEnable())
			{
				CheckBox cb = (CheckBox)sender;
				if (!cb.Checked)
				{
					if (MessageBox.Show(InstanceInfo.Infrastructure.LanguageManager.GetString(this, "LogOffQuestion"), "Log service", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
						cb.Checked = true;
				}
			}
		}

		private void stw_ValueChanged(object sender, GUI.Components.ValueChangedEventArgs e)
		{
			this.SaveEnable();
		}

		private void chbProductParameterAsSelectable_CheckedChanged(object sender, EventArgs e)
		{
			this.SaveEnable();
		}

		private void btnCatalogueSchemaReset_Click(object sender, System.EventArgs e)
		{
			this.stwCatalogue.SetToAll(new ItemObject("Always"));
		}

		private void btnCustomerSchemaReset_Click(object sender, System.EventArgs e)
		{
			this.stwCustomer.SetToAll(new ItemObject("Always"));
		}

		private void btnOrderSchemaReset_Click(object sender, System.EventArgs e)
		{
			this.stwOrders.SetToAll(new ItemObject("Always"));
		}

		private void btnUnselectLevel_Click(object sender, System.EventArgs e)
		{
			this.avleNewLevelParentLevel.Text = null;
			this._selectedLevel = null;
			this.SaveEnable();
		}

		private void tcUniversalSettings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TabPage tabPage = this.tcUniversalSettings.SelectedTab;

			String helpKeyword = helpProvider1.GetHelpKeyword(tabPage);
			HelpNavigator helpNavigator = helpProvider1.GetHelpNavigator(tabPage);

			helpProvider1.SetHelpNavigator(sender as System.Windows.Forms.Control, helpNavigator);
			helpProvider1.SetHelpKeyword(sender as System.Windows.Forms.Control, helpKeyword);
			helpProvider1.HelpNamespace = InstanceInfo.Infrastructure.HelpProvider.HelpNamespace;
		}

		private void chbImportWithSelectedLanguague_CheckedChanged(object sender, System.EventArgs e)
		{
			this.cmbImportWithSelectedLanguague.Enabled = ((CheckBox)sender).Checked;
			this.SaveEnable();
		}

		private void cmbImportWithSelectedLanguague_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            this.SaveEnable();
        }
		
		// na windows se nakresli combo dřív, než se stihne naplnit ze settingu id vybraného jazyka
		// -> nativibně se případně ho aktivní nedoplní
		private void cmbImportWithSelectedLanguague_CreateItems()
		{
			int iLangID = _connectorManager.Settings.ImportWithSelectedLanguagueID;
            if (cmbImportWithSelectedLanguague.SelectedItem != null)
            {
                iLangID = (int)(((ItemObject)cmbImportWithSelectedLanguague.SelectedItem).Item);
            }
            cmbImportWithSelectedLanguague.Items.Clear();
            cmbImportWithSelectedLanguague.Items.Add(new ItemObject(-1, InstanceInfo.Infrastructure.LanguageManager.GetString(this, "ActSelectLang")));
			var instaledLanguages = (BasicCollection)InstanceInfo.Infrastructure.BusinessCore.ActiveProfile.GetValue("ProfileLanguages");
			bool isActiveFound = false;
			for (int j = 0; j <= instaledLanguages.Count - 1; j++)
			{
                var name = $"{(((BaseBusinessObject)instaledLanguages[j])).GetValue("Language.Name")} ({(((BaseBusinessObject)instaledLanguages[j])).GetValue("Language.ISObject.ExternalID")})";
                var cod = ((Language)((BaseBusinessObject)instaledLanguages[j]).GetValue("Language")).IDLanguage;

                ItemObject io = new ItemObject(cod, name);
                cmbImportWithSelectedLanguague.Items.Add(io);
                if (iLangID == cod)
                {
                    cmbImportWithSelectedLanguague.SelectedItem = io;
                    isActiveFound = true;
                }
            }
			
			if (!isActiveFound)
			{
                cmbImportWithSelectedLanguague.SelectedIndex = 0;
            }
        }
		
		private void cmbImportWithSelectedLanguague_Click(object sender, System.EventArgs e)
		{
            cmbImportWithSelectedLanguague_CreateItems();
		}

		private void chbUseNotNegativeCount_CheckedChanged(object sender, EventArgs e)
		{
			this.SaveEnable();
		}

		private void chbUseTreeAsDepartment_CheckedChanged(object sender, System.EventArgs e)
		{
			this.SaveEnable();

			if (!chbUseTreeAsDepartment.Checked)
			{
				Level rootLevel = InstanceInfo.Infrastructure.BusinessCore.GetLevelByExternalID("MAINCATEGORIZATION_LEVEL");
				if (rootLevel != null)
				{
					this._selectedLevel = rootLevel;
					this.avleNewLevelParentLevel.Text = this._selectedLevel.Name;
				}
				else
				{
					btnUnselectLevel_Click(this, e);
				}
			}
			btnSelectLevel.Enabled = !chbUseTreeAsDepartment.Checked;
			this.avleNewLevelParentLevel.Enabled = !chbUseTreeAsDepartment.Checked;
			this.btnUnselectLevel.Enabled = !chbUseTreeAsDepartment.Checked;
		}

		private bool cmbConfigFile_IgnoreChange = false;
		private void cmbConfigFile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (!cmbConfigFile_IgnoreChange)
			{
				if (_isSettingsLoaded)
				{
					DialogResult res = DialogResult.OK;
					if (_connectorManager.UniversalXMLSettings.ShowConfirmChangeES)
					{
						res = (new ConfirmChangeES(_connectorManager)).ShowDialog();
					}

					if (!(res == DialogResult.OK))
					{
						_connectorManager.UniversalXMLSettings.ShowConfirmChangeES = true;
						cmbConfigFile_IgnoreChange = true;
						try
						{
							cmbConfigFile.SelectedItem = _connectorManager.UniversalXMLSettings.ConfigIdentityName;
						}
						finally
						{
							cmbConfigFile_IgnoreChange = false;
						}
					}
					else
					{
						_connectorManager.UniversalXMLSettings.ConfigIdentityName = (string)cmbConfigFile.SelectedItem;
						InstanceInfo.Instance = new ModuleControl();
						InstanceInfo.Instance.Dock = DockStyle.Fill;
						InstanceInfo.Instance.BackColor = System.Drawing.Color.FromName("Control");
						InstanceInfo.Instance.LoadSettings();
						InstanceInfo.Instance.Visible = true;
						this.Parent.Controls.Add(InstanceInfo.Instance);
						InstanceInfo.Instance.Show();
						this.Dispose();
					}
				}
			}
		}

		private List<EnumOrderState> _OrderStateExportDisable = new List<EnumOrderState>();
		private void OrderStateExportDisableFromString(string states)
		{
			_OrderStateExportDisable.Clear();
			if (!string.IsNullOrEmpty(states))
			{
				foreach (string state in states.Split(new String[] { ";" }, StringSplitOptions.RemoveEmptyEntries))
				{
					try
					{
						EnumOrderState orderState = (EnumOrderState)Enum.Parse(typeof(EnumOrderState), state, true);
						_OrderStateExportDisable.Add(orderState);
					}
					catch { /* missing invalid state*/}
				}
			}
		}

		private string OrderStateExportDisableToString()
		{
			string storeDisableState = string.Empty;
			foreach (EnumOrderState orderState in _OrderStateExportDisable)
			{
				storeDisableState += orderState.ToString() + ";";
			}

			return storeDisableState;
		}

		private void AddToOrderStateExportDisable(EnumOrderState addState)
		{
			if (!ExistInOrderStateExportDisable(addState))
			{
				_OrderStateExportDisable.Add(addState);
			}
		}

		private void RemoveFromOrderStateExportDisable(EnumOrderState removeState)
		{
			_OrderStateExportDisable.Remove(removeState);
		}

		private bool ExistInOrderStateExportDisable(EnumOrderState State)
		{
			return _OrderStateExportDisable.IndexOf(State) > -1;
		}

		private void chbOrderStateIssued_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateIssued.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Issued);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Issued);
			this.SaveEnable();
		}

		private void chbOrderStateAccepted_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateAccepted.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Accepted);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Accepted);
			this.SaveEnable();
		}

		private void chbOrderStateUnexecutable_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateUnexecutable.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Unexecutable);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Unexecutable);
			this.SaveEnable();
		}

		private void chbOrderStateCancelled_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateCancelled.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Cancelled);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Cancelled);
			this.SaveEnable();
		}

		private void chbOrderStateProcessing_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateProcessing.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Processing);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Processing);
			this.SaveEnable();
		}

		private void chbOrderStatePartiallyExecuted_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStatePartiallyExecuted.Checked)
				AddToOrderStateExportDisable(EnumOrderState.PartiallyExecuted);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.PartiallyExecuted);
			this.SaveEnable();
		}

		private void chbOrderStateShipped_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateShipped.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Shipped);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Shipped);
			this.SaveEnable();
		}

		private void chbOrderStateExecuted_CheckedChanged(object sender, EventArgs e)
		{
			if (chbOrderStateExecuted.Checked)
				AddToOrderStateExportDisable(EnumOrderState.Executed);
			else
				RemoveFromOrderStateExportDisable(EnumOrderState.Executed);
			this.SaveEnable();
		}

		private void WpWarning_OnActionButtonClick(object sender, WarningButtonEventArgs e)
		{
            Process.Start(new ProcessStartInfo { FileName = "https://vendor.example/kontakty/", UseShellExecute = true });
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleControl));
			this.lblTabDesc = new System.Windows.Forms.Label();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnSaveChanges = new System.Windows.Forms.ToolStripButton();
			this.tsbImport = new System.Windows.Forms.ToolStripButton();
			this.tsbExport = new System.Windows.Forms.ToolStripButton();
			this.tsbConvert = new System.Windows.Forms.ToolStripButton();
			this.helpProvider1 = new System.Windows.Forms.HelpProvider();
			this.tpHistory = new System.Windows.Forms.TabPage();
			this.logProtocolExplorer1 = new LogProtocolExplorer();
			this.tpImportExportSettings = new System.Windows.Forms.TabPage();
			this.tbcImportSettings = new System.Windows.Forms.TabControl();
			this.tbpImportSettingsCatalogue = new System.Windows.Forms.TabPage();
			this.btnCatalogueSchemaReset = new System.Windows.Forms.Button();
			this.stwCatalogue = new DropDownTreeView();
			this.tbpImportSettingsCustomer = new System.Windows.Forms.TabPage();
			this.btnCustomerSchemaReset = new System.Windows.Forms.Button();
			this.stwCustomer = new DropDownTreeView();
			this.tbpImportSettingsOrders = new System.Windows.Forms.TabPage();
			this.btnOrderSchemaReset = new System.Windows.Forms.Button();
			this.stwOrders = new DropDownTreeView();
			this.tpPreferenceSettings = new System.Windows.Forms.TabPage();
			this.pnlOrders = new System.Windows.Forms.Panel();
			this.chbOrderStateExecuted = new System.Windows.Forms.CheckBox();
			this.chbOrderStateShipped = new System.Windows.Forms.CheckBox();
			this.chbOrderStatePartiallyExecuted = new System.Windows.Forms.CheckBox();
			this.chbOrderStateProcessing = new System.Windows.Forms.CheckBox();
			this.chbOrderStateCancelled = new System.Windows.Forms.CheckBox();
			this.chbOrderStateUnexecutable = new System.Windows.Forms.CheckBox();
			this.chbOrderStateAccepted = new System.Windows.Forms.CheckBox();
			this.chbOrderStateIssued = new System.Windows.Forms.CheckBox();
			this.lblOrderStateExportDisable = new System.Windows.Forms.Label();
			this.grbObjednavky = new AVGradientPanel();
			this.pnlCustomers = new System.Windows.Forms.Panel();
			this.grbZakaznici = new AVGradientPanel();
			this.pnlAdvanceSettings = new System.Windows.Forms.Panel();
			this.txtStylesheetTemplatesLocation = new System.Windows.Forms.TextBox();
			this.lblStylesheetTemplatesLocation = new System.Windows.Forms.Label();
			this.grbPokrocileVolby = new AVGradientPanel();
			this.btnStylesheetBrowse = new System.Windows.Forms.Button();
			this.cbLogService = new System.Windows.Forms.CheckBox();
			this.pnlCustoms = new System.Windows.Forms.Panel();
			this.ulKategory = new UnderlineLabel();
			this.chbUseTreeAsDepartment = new System.Windows.Forms.CheckBox();
			this.chbUseNotNegativeCount = new System.Windows.Forms.CheckBox();
			this.btnUnselectLevel = new System.Windows.Forms.Button();
			this.chbProductParameterAsSelectable = new System.Windows.Forms.CheckBox();
			this.grbZbozi = new AVGradientPanel();
			this.avleNewLevelParentLevel = new AVLabeledEdit();
			this.btnSelectLevel = new System.Windows.Forms.Button();
			this.pnlCommunication = new System.Windows.Forms.Panel();
			this.tcCommunication = new System.Windows.Forms.TabControl();
			this.tpMaser = new System.Windows.Forms.TabPage();
			this.panelMasterCommunication = new System.Windows.Forms.Panel();
			this.grCommunication = new AVGradientPanel();
			this.tcUniversalSettings = new System.Windows.Forms.TabControl();
			this.tpConnection = new System.Windows.Forms.TabPage();
			this.pnlConfig = new System.Windows.Forms.Panel();
			this.lblConfigFile = new System.Windows.Forms.Label();
			this.cmbImportWithSelectedLanguague = new System.Windows.Forms.ComboBox();
			this.chbImportWithSelectedLanguague = new System.Windows.Forms.CheckBox();
			this.cmbConfigFile = new System.Windows.Forms.ComboBox();
			this.grConfig = new AVGradientPanel();
			this.pbImage = new System.Windows.Forms.PictureBox();
			this.tpHeadLine = new AVThickPanel();
			this.warningControl = new SetupWarning();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.wpWarning = new WarningPanel();
			this.toolStrip1.SuspendLayout();
			this.tpHistory.SuspendLayout();
			this.tpImportExportSettings.SuspendLayout();
			this.tbcImportSettings.SuspendLayout();
			this.tbpImportSettingsCatalogue.SuspendLayout();
			this.tbpImportSettingsCustomer.SuspendLayout();
			this.tbpImportSettingsOrders.SuspendLayout();
			this.tpPreferenceSettings.SuspendLayout();
			this.pnlOrders.SuspendLayout();
			this.pnlCustomers.SuspendLayout();
			this.pnlAdvanceSettings.SuspendLayout();
			this.pnlCustoms.SuspendLayout();
			this.pnlCommunication.SuspendLayout();
			this.tcCommunication.SuspendLayout();
			this.tpMaser.SuspendLayout();
			this.tcUniversalSettings.SuspendLayout();
			this.tpConnection.SuspendLayout();
			this.pnlConfig.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
			this.pnlTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblTabDesc
			// 
			this.lblTabDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lblTabDesc.BackColor = System.Drawing.Color.Transparent;
			this.lblTabDesc.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lblTabDesc.Location = new System.Drawing.Point(38, 3);
			this.lblTabDesc.Name = "lblTabDesc";
			this.lblTabDesc.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
			this.lblTabDesc.Size = new System.Drawing.Size(268, 53);
			this.lblTabDesc.TabIndex = 5;
			this.lblTabDesc.Text = "lblTabDesc";
			this.lblTabDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.btnSaveChanges,
			this.tsbImport,
			this.tsbExport,
			this.tsbConvert});
			this.toolStrip1.Location = new System.Drawing.Point(0, 25);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(825, 25);
			this.toolStrip1.TabIndex = 10;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btnSaveChanges
			// 
			this.btnSaveChanges.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveChanges.Image")));
			this.btnSaveChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSaveChanges.Name = "btnSaveChanges";
			this.btnSaveChanges.Size = new System.Drawing.Size(51, 22);
			this.btnSaveChanges.Text = "&Save";
			this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
			// 
			// tsbImport
			// 
			this.tsbImport.Image = ((System.Drawing.Image)(resources.GetObject("tsbImport.Image")));
			this.tsbImport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbImport.Name = "tsbImport";
			this.tsbImport.Size = new System.Drawing.Size(63, 22);
			this.tsbImport.Text = "Import";
			this.tsbImport.Click += new System.EventHandler(this.tsbImport_Click);
			// 
			// tsbExport
			// 
			this.tsbExport.Image = ((System.Drawing.Image)(resources.GetObject("tsbExport.Image")));
			this.tsbExport.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExport.Name = "tsbExport";
			this.tsbExport.Size = new System.Drawing.Size(61, 22);
			this.tsbExport.Text = "Export";
			this.tsbExport.Click += new System.EventHandler(this.tsbExport_Click);
			// 
			// tsbConvert
			// 
			this.tsbConvert.Image = Resources.Convert;
			this.tsbConvert.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbConvert.Name = "tsbConvert";
			this.tsbConvert.Size = new System.Drawing.Size(149, 22);
			this.tsbConvert.Text = "Prevod ucetni jednotky";
			this.tsbConvert.Click += new System.EventHandler(this.tsbConvert_Click);
			// 
			// tpHistory
			// 
			this.tpHistory.Controls.Add(this.logProtocolExplorer1);
			this.helpProvider1.SetHelpKeyword(this.tpHistory, "pohodaKonektor\\History.html");
			this.helpProvider1.SetHelpNavigator(this.tpHistory, System.Windows.Forms.HelpNavigator.Topic);
			this.tpHistory.Location = new System.Drawing.Point(4, 22);
			this.tpHistory.Name = "tpHistory";
			this.tpHistory.Padding = new System.Windows.Forms.Padding(3);
			this.helpProvider1.SetShowHelp(this.tpHistory, true);
			this.tpHistory.Size = new System.Drawing.Size(817, 632);
			this.tpHistory.TabIndex = 10;
			this.tpHistory.Text = "historie";
			this.tpHistory.UseVisualStyleBackColor = true;
			// 
			// logProtocolExplorer1
			// 
			this.logProtocolExplorer1.DBName = null;
			this.logProtocolExplorer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.logProtocolExplorer1.LanguageManager = null;
			this.logProtocolExplorer1.Location = new System.Drawing.Point(3, 3);
			this.logProtocolExplorer1.Name = "logProtocolExplorer1";
			this.logProtocolExplorer1.OpenCurrentDay = true;
			this.logProtocolExplorer1.ShowLast = true;
			this.logProtocolExplorer1.Size = new System.Drawing.Size(811, 626);
			this.logProtocolExplorer1.SqlServer = null;
			this.logProtocolExplorer1.TabIndex = 0;
			this.logProtocolExplorer1.ViewerTitle = null;
			this.logProtocolExplorer1.YearLabel = "Rok {0}";
			// 
			// tpImportExportSettings
			// 
			this.tpImportExportSettings.Controls.Add(this.tbcImportSettings);
			this.helpProvider1.SetHelpKeyword(this.tpImportExportSettings, "pohodaKonektor\\ImportDefination.html");
			this.helpProvider1.SetHelpNavigator(this.tpImportExportSettings, System.Windows.Forms.HelpNavigator.Topic);
			this.tpImportExportSettings.Location = new System.Drawing.Point(4, 22);
			this.tpImportExportSettings.Name = "tpImportExportSettings";
			this.helpProvider1.SetShowHelp(this.tpImportExportSettings, true);
			this.tpImportExportSettings.Size = new System.Drawing.Size(817, 632);
			this.tpImportExportSettings.TabIndex = 9;
			this.tpImportExportSettings.Text = "Import export setting";
			this.tpImportExportSettings.UseVisualStyleBackColor = true;
			// 
			// tbcImportSettings
			// 
			this.tbcImportSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbcImportSettings.Controls.Add(this.tbpImportSettingsCatalogue);
			this.tbcImportSettings.Controls.Add(this.tbpImportSettingsCustomer);
			this.tbcImportSettings.Controls.Add(this.tbpImportSettingsOrders);
			this.tbcImportSettings.Location = new System.Drawing.Point(3, 3);
			this.tbcImportSettings.Name = "tbcImportSettings";
			this.tbcImportSettings.SelectedIndex = 0;
			this.tbcImportSettings.Size = new System.Drawing.Size(811, 626);
			this.tbcImportSettings.TabIndex = 0;
			// 
			// tbpImportSettingsCatalogue
			// 
			this.tbpImportSettingsCatalogue.Controls.Add(this.btnCatalogueSchemaReset);
			this.tbpImportSettingsCatalogue.Controls.Add(this.stwCatalogue);
			this.tbpImportSettingsCatalogue.Location = new System.Drawing.Point(4, 22);
			this.tbpImportSettingsCatalogue.Name = "tbpImportSettingsCatalogue";
			this.tbpImportSettingsCatalogue.Padding = new System.Windows.Forms.Padding(3);
			this.tbpImportSettingsCatalogue.Size = new System.Drawing.Size(803, 600);
			this.tbpImportSettingsCatalogue.TabIndex = 0;
			this.tbpImportSettingsCatalogue.Text = "katalog";
			this.tbpImportSettingsCatalogue.UseVisualStyleBackColor = true;
			// 
			// btnCatalogueSchemaReset
			// 
			this.btnCatalogueSchemaReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCatalogueSchemaReset.Location = new System.Drawing.Point(697, 559);
			this.btnCatalogueSchemaReset.Name = "btnCatalogueSchemaReset";
			this.btnCatalogueSchemaReset.Size = new System.Drawing.Size(100, 25);
			this.btnCatalogueSchemaReset.TabIndex = 1;
			this.btnCatalogueSchemaReset.Text = "button1";
			this.btnCatalogueSchemaReset.UseVisualStyleBackColor = true;
			this.btnCatalogueSchemaReset.Click += new System.EventHandler(this.btnCatalogueSchemaReset_Click);
			// 
			// stwCatalogue
			// 
			this.stwCatalogue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stwCatalogue.Location = new System.Drawing.Point(3, 3);
			this.stwCatalogue.Name = "stwCatalogue";
			this.stwCatalogue.ReadOnly = false;
			this.stwCatalogue.Size = new System.Drawing.Size(794, 550);
			this.stwCatalogue.SupportConditions = false;
			this.stwCatalogue.TabIndex = 0;
			this.stwCatalogue.ValueChanged += new System.EventHandler<GUI.Components.ValueChangedEventArgs>(this.stw_ValueChanged);
			// 
			// tbpImportSettingsCustomer
			// 
			this.tbpImportSettingsCustomer.Controls.Add(this.btnCustomerSchemaReset);
			this.tbpImportSettingsCustomer.Controls.Add(this.stwCustomer);
			this.tbpImportSettingsCustomer.Location = new System.Drawing.Point(4, 22);
			this.tbpImportSettingsCustomer.Name = "tbpImportSettingsCustomer";
			this.tbpImportSettingsCustomer.Padding = new System.Windows.Forms.Padding(3);
			this.tbpImportSettingsCustomer.Size = new System.Drawing.Size(803, 600);
			this.tbpImportSettingsCustomer.TabIndex = 1;
			this.tbpImportSettingsCustomer.Text = "zakaznici";
			this.tbpImportSettingsCustomer.UseVisualStyleBackColor = true;
			// 
			// btnCustomerSchemaReset
			// 
			this.btnCustomerSchemaReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCustomerSchemaReset.Location = new System.Drawing.Point(697, 838);
			this.btnCustomerSchemaReset.Name = "btnCustomerSchemaReset";
			this.btnCustomerSchemaReset.Size = new System.Drawing.Size(100, 25);
			this.btnCustomerSchemaReset.TabIndex = 1;
			this.btnCustomerSchemaReset.Text = "button1";
			this.btnCustomerSchemaReset.UseVisualStyleBackColor = true;
			this.btnCustomerSchemaReset.Click += new System.EventHandler(this.btnCustomerSchemaReset_Click);
			// 
			// stwCustomer
			// 
			this.stwCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stwCustomer.Location = new System.Drawing.Point(3, 3);
			this.stwCustomer.Name = "stwCustomer";
			this.stwCustomer.ReadOnly = false;
			this.stwCustomer.Size = new System.Drawing.Size(794, 829);
			this.stwCustomer.SupportConditions = false;
			this.stwCustomer.TabIndex = 0;
			this.stwCustomer.ValueChanged += new System.EventHandler<GUI.Components.ValueChangedEventArgs>(this.stw_ValueChanged);
			// 
			// tbpImportSettingsOrders
			// 
			this.tbpImportSettingsOrders.Controls.Add(this.btnOrderSchemaReset);
			this.tbpImportSettingsOrders.Controls.Add(this.stwOrders);
			this.tbpImportSettingsOrders.Location = new System.Drawing.Point(4, 22);
			this.tbpImportSettingsOrders.Name = "tbpImportSettingsOrders";
			this.tbpImportSettingsOrders.Padding = new System.Windows.Forms.Padding(3);
			this.tbpImportSettingsOrders.Size = new System.Drawing.Size(803, 600);
			this.tbpImportSettingsOrders.TabIndex = 2;
			this.tbpImportSettingsOrders.Text = "objednavky";
			this.tbpImportSettingsOrders.UseVisualStyleBackColor = true;
			// 
			// btnOrderSchemaReset
			// 
			this.btnOrderSchemaReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOrderSchemaReset.Location = new System.Drawing.Point(697, 838);
			this.btnOrderSchemaReset.Name = "btnOrderSchemaReset";
			this.btnOrderSchemaReset.Size = new System.Drawing.Size(100, 25);
			this.btnOrderSchemaReset.TabIndex = 1;
			this.btnOrderSchemaReset.Text = "button1";
			this.btnOrderSchemaReset.UseVisualStyleBackColor = true;
			this.btnOrderSchemaReset.Click += new System.EventHandler(this.btnOrderSchemaReset_Click);
			// 
			// stwOrders
			// 
			this.stwOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.stwOrders.Location = new System.Drawing.Point(3, 3);
			this.stwOrders.Name = "stwOrders";
			this.stwOrders.ReadOnly = false;
			this.stwOrders.Size = new System.Drawing.Size(794, 829);
			this.stwOrders.SupportConditions = false;
			this.stwOrders.TabIndex = 0;
			this.stwOrders.ValueChanged += new System.EventHandler<GUI.Components.ValueChangedEventArgs>(this.stw_ValueChanged);
			// 
			// tpPreferenceSettings
			// 
			this.tpPreferenceSettings.AutoScroll = true;
			this.tpPreferenceSettings.AutoScrollMargin = new System.Drawing.Size(5, 5);
			this.tpPreferenceSettings.Controls.Add(this.pnlOrders);
			this.tpPreferenceSettings.Controls.Add(this.pnlCustomers);
			this.tpPreferenceSettings.Controls.Add(this.pnlAdvanceSettings);
			this.tpPreferenceSettings.Controls.Add(this.pnlCustoms);
			this.helpProvider1.SetHelpKeyword(this.tpPreferenceSettings, "pohodaKonektor\\PreferenceSettings.html");
			this.helpProvider1.SetHelpNavigator(this.tpPreferenceSettings, System.Windows.Forms.HelpNavigator.Topic);
			this.tpPreferenceSettings.Location = new System.Drawing.Point(4, 22);
			this.tpPreferenceSettings.Name = "tpPreferenceSettings";
			this.tpPreferenceSettings.Padding = new System.Windows.Forms.Padding(3);
			this.helpProvider1.SetShowHelp(this.tpPreferenceSettings, true);
			this.tpPreferenceSettings.Size = new System.Drawing.Size(817, 632);
			this.tpPreferenceSettings.TabIndex = 0;
			this.tpPreferenceSettings.Text = "nastevni preferenci";
			this.tpPreferenceSettings.UseVisualStyleBackColor = true;
			// 
			// pnlOrders
			// 
			this.pnlOrders.BackColor = System.Drawing.Color.Transparent;
			this.pnlOrders.Controls.Add(this.chbOrderStateExecuted);
			this.pnlOrders.Controls.Add(this.chbOrderStateShipped);
			this.pnlOrders.Controls.Add(this.chbOrderStatePartiallyExecuted);
			this.pnlOrders.Controls.Add(this.chbOrderStateProcessing);
			this.pnlOrders.Controls.Add(this.chbOrderStateCancelled);
			this.pnlOrders.Controls.Add(this.chbOrderStateUnexecutable);
			this.pnlOrders.Controls.Add(this.chbOrderStateAccepted);
			this.pnlOrders.Controls.Add(this.chbOrderStateIssued);
			this.pnlOrders.Controls.Add(this.lblOrderStateExportDisable);
			this.pnlOrders.Controls.Add(this.grbObjednavky);
			this.helpProvider1.SetHelpKeyword(this.pnlOrders, "money konektor volby objednávky");
			this.helpProvider1.SetHelpNavigator(this.pnlOrders, System.Windows.Forms.HelpNavigator.KeywordIndex);
			this.pnlOrders.Location = new System.Drawing.Point(6, 212);
			this.pnlOrders.Name = "pnlOrders";
			this.helpProvider1.SetShowHelp(this.pnlOrders, true);
			this.pnlOrders.Size = new System.Drawing.Size(805, 110);
			this.pnlOrders.TabIndex = 60;
			// 
			// chbOrderStateExecuted
			// 
			this.chbOrderStateExecuted.AutoSize = true;
			this.chbOrderStateExecuted.Location = new System.Drawing.Point(232, 72);
			this.chbOrderStateExecuted.Name = "chbOrderStateExecuted";
			this.chbOrderStateExecuted.Size = new System.Drawing.Size(68, 17);
			this.chbOrderStateExecuted.TabIndex = 72;
			this.chbOrderStateExecuted.Text = "vyřízená";
			this.chbOrderStateExecuted.UseVisualStyleBackColor = true;
			this.chbOrderStateExecuted.CheckedChanged += new System.EventHandler(this.chbOrderStateExecuted_CheckedChanged);
			// 
			// chbOrderStateShipped
			// 
			this.chbOrderStateShipped.AutoSize = true;
			this.chbOrderStateShipped.Location = new System.Drawing.Point(165, 72);
			this.chbOrderStateShipped.Name = "chbOrderStateShipped";
			this.chbOrderStateShipped.Size = new System.Drawing.Size(67, 17);
			this.chbOrderStateShipped.TabIndex = 70;
			this.chbOrderStateShipped.Text = "na cestě";
			this.chbOrderStateShipped.UseVisualStyleBackColor = true;
			this.chbOrderStateShipped.CheckedChanged += new System.EventHandler(this.chbOrderStateShipped_CheckedChanged);
			// 
			// chbOrderStatePartiallyExecuted
			// 
			this.chbOrderStatePartiallyExecuted.AutoSize = true;
			this.chbOrderStatePartiallyExecuted.Location = new System.Drawing.Point(550, 49);
			this.chbOrderStatePartiallyExecuted.Name = "chbOrderStatePartiallyExecuted";
			this.chbOrderStatePartiallyExecuted.Size = new System.Drawing.Size(115, 17);
			this.chbOrderStatePartiallyExecuted.TabIndex = 69;
			this.chbOrderStatePartiallyExecuted.Text = "částečně vyřízená";
			this.chbOrderStatePartiallyExecuted.UseVisualStyleBackColor = true;
			this.chbOrderStatePartiallyExecuted.CheckedChanged += new System.EventHandler(this.chbOrderStatePartiallyExecuted_CheckedChanged);
			// 
			// chbOrderStateProcessing
			// 
			this.chbOrderStateProcessing.AutoSize = true;
			this.chbOrderStateProcessing.Location = new System.Drawing.Point(468, 49);
			this.chbOrderStateProcessing.Name = "chbOrderStateProcessing";
			this.chbOrderStateProcessing.Size = new System.Drawing.Size(76, 17);
			this.chbOrderStateProcessing.TabIndex = 68;
			this.chbOrderStateProcessing.Text = "vyřizuje se";
			this.chbOrderStateProcessing.UseVisualStyleBackColor = true;
			this.chbOrderStateProcessing.CheckedChanged += new System.EventHandler(this.chbOrderStateProcessing_CheckedChanged);
			// 
			// chbOrderStateCancelled
			// 
			this.chbOrderStateCancelled.AutoSize = true;
			this.chbOrderStateCancelled.Location = new System.Drawing.Point(383, 49);
			this.chbOrderStateCancelled.Name = "chbOrderStateCancelled";
			this.chbOrderStateCancelled.Size = new System.Drawing.Size(79, 17);
			this.chbOrderStateCancelled.TabIndex = 67;
			this.chbOrderStateCancelled.Text = "stornována";
			this.chbOrderStateCancelled.UseVisualStyleBackColor = true;
			this.chbOrderStateCancelled.CheckedChanged += new System.EventHandler(this.chbOrderStateCancelled_CheckedChanged);
			// 
			// chbOrderStateUnexecutable
			// 
			this.chbOrderStateUnexecutable.AutoSize = true;
			this.chbOrderStateUnexecutable.Location = new System.Drawing.Point(293, 49);
			this.chbOrderStateUnexecutable.Name = "chbOrderStateUnexecutable";
			this.chbOrderStateUnexecutable.Size = new System.Drawing.Size(84, 17);
			this.chbOrderStateUnexecutable.TabIndex = 66;
			this.chbOrderStateUnexecutable.Text = "nelze vyřídit";
			this.chbOrderStateUnexecutable.UseVisualStyleBackColor = true;
			this.chbOrderStateUnexecutable.CheckedChanged += new System.EventHandler(this.chbOrderStateUnexecutable_CheckedChanged);
			// 
			// chbOrderStateAccepted
			// 
			this.chbOrderStateAccepted.AutoSize = true;
			this.chbOrderStateAccepted.Location = new System.Drawing.Point(232, 49);
			this.chbOrderStateAccepted.Name = "chbOrderStateAccepted";
			this.chbOrderStateAccepted.Size = new System.Drawing.Size(55, 17);
			this.chbOrderStateAccepted.TabIndex = 65;
			this.chbOrderStateAccepted.Text = "přijatá";
			this.chbOrderStateAccepted.UseVisualStyleBackColor = true;
			this.chbOrderStateAccepted.CheckedChanged += new System.EventHandler(this.chbOrderStateAccepted_CheckedChanged);
			// 
			// chbOrderStateIssued
			// 
			this.chbOrderStateIssued.AutoSize = true;
			this.chbOrderStateIssued.Location = new System.Drawing.Point(165, 49);
			this.chbOrderStateIssued.Name = "chbOrderStateIssued";
			this.chbOrderStateIssued.Size = new System.Drawing.Size(61, 17);
			this.chbOrderStateIssued.TabIndex = 64;
			this.chbOrderStateIssued.Text = "zadána";
			this.chbOrderStateIssued.UseVisualStyleBackColor = true;
			this.chbOrderStateIssued.CheckedChanged += new System.EventHandler(this.chbOrderStateIssued_CheckedChanged);
			// 
			// lblOrderStateExportDisable
			// 
			this.lblOrderStateExportDisable.AutoSize = true;
			this.lblOrderStateExportDisable.Location = new System.Drawing.Point(51, 30);
			this.lblOrderStateExportDisable.Name = "lblOrderStateExportDisable";
			this.lblOrderStateExportDisable.Size = new System.Drawing.Size(165, 13);
			this.lblOrderStateExportDisable.TabIndex = 63;
			this.lblOrderStateExportDisable.Text = "neprenaset objednavky ve stavu:";
			this.lblOrderStateExportDisable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grbObjednavky
			// 
			this.grbObjednavky.BackColor = System.Drawing.Color.Transparent;
			this.grbObjednavky.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grbObjednavky.BackgroundImageEnabled = false;
			this.grbObjednavky.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grbObjednavky.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grbObjednavky.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbObjednavky.DoubleBufferedEnabled = true;
			this.grbObjednavky.DrawBottomLine = false;
			this.grbObjednavky.DrawGradient = true;
			this.grbObjednavky.DrawLeftLine = false;
			this.grbObjednavky.DrawRightLine = false;
			this.grbObjednavky.DrawTopLine = false;
			this.grbObjednavky.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grbObjednavky.FrameBottomColor = System.Drawing.Color.Gray;
			this.grbObjednavky.FrameLeftColor = System.Drawing.Color.Gray;
			this.grbObjednavky.FrameRightColor = System.Drawing.Color.Gray;
			this.grbObjednavky.FrameTopColor = System.Drawing.Color.Gray;
			this.grbObjednavky.GradientAngle = 0F;
			this.grbObjednavky.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grbObjednavky.Image = null;
			this.grbObjednavky.ImageXPos = 1;
			this.grbObjednavky.ImageYPos = 0;
			this.grbObjednavky.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grbObjednavky.Location = new System.Drawing.Point(0, 0);
			this.grbObjednavky.Name = "grbObjednavky";
			this.grbObjednavky.Resizable = false;
			this.grbObjednavky.Size = new System.Drawing.Size(805, 18);
			this.grbObjednavky.TabIndex = 0;
			this.grbObjednavky.Text = "Objednávky";
			this.grbObjednavky.TextMargin = new System.Windows.Forms.Padding(0);
			this.grbObjednavky.ThemesEnabled = true;
			this.grbObjednavky.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// pnlCustomers
			// 
			this.pnlCustomers.BackColor = System.Drawing.Color.Transparent;
			this.pnlCustomers.Controls.Add(this.grbZakaznici);
			this.pnlCustomers.Location = new System.Drawing.Point(6, 328);
			this.pnlCustomers.Name = "pnlCustomers";
			this.pnlCustomers.Size = new System.Drawing.Size(805, 168);
			this.pnlCustomers.TabIndex = 59;
			// 
			// grbZakaznici
			// 
			this.grbZakaznici.BackColor = System.Drawing.Color.Transparent;
			this.grbZakaznici.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grbZakaznici.BackgroundImageEnabled = false;
			this.grbZakaznici.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grbZakaznici.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grbZakaznici.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbZakaznici.DoubleBufferedEnabled = true;
			this.grbZakaznici.DrawBottomLine = false;
			this.grbZakaznici.DrawGradient = true;
			this.grbZakaznici.DrawLeftLine = false;
			this.grbZakaznici.DrawRightLine = false;
			this.grbZakaznici.DrawTopLine = false;
			this.grbZakaznici.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grbZakaznici.FrameBottomColor = System.Drawing.Color.Gray;
			this.grbZakaznici.FrameLeftColor = System.Drawing.Color.Gray;
			this.grbZakaznici.FrameRightColor = System.Drawing.Color.Gray;
			this.grbZakaznici.FrameTopColor = System.Drawing.Color.Gray;
			this.grbZakaznici.GradientAngle = 0F;
			this.helpProvider1.SetHelpKeyword(this.grbZakaznici, "pohodaKonektor\\CustomerSettings.html");
			this.helpProvider1.SetHelpNavigator(this.grbZakaznici, System.Windows.Forms.HelpNavigator.Topic);
			this.grbZakaznici.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grbZakaznici.Image = null;
			this.grbZakaznici.ImageXPos = 1;
			this.grbZakaznici.ImageYPos = 0;
			this.grbZakaznici.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grbZakaznici.Location = new System.Drawing.Point(0, 0);
			this.grbZakaznici.Name = "grbZakaznici";
			this.grbZakaznici.Resizable = false;
			this.helpProvider1.SetShowHelp(this.grbZakaznici, true);
			this.grbZakaznici.Size = new System.Drawing.Size(805, 18);
			this.grbZakaznici.TabIndex = 0;
			this.grbZakaznici.Text = "Zákazníci";
			this.grbZakaznici.TextMargin = new System.Windows.Forms.Padding(0);
			this.grbZakaznici.ThemesEnabled = true;
			this.grbZakaznici.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// pnlAdvanceSettings
			// 
			this.pnlAdvanceSettings.BackColor = System.Drawing.Color.Transparent;
			this.pnlAdvanceSettings.Controls.Add(this.txtStylesheetTemplatesLocation);
			this.pnlAdvanceSettings.Controls.Add(this.lblStylesheetTemplatesLocation);
			this.pnlAdvanceSettings.Controls.Add(this.grbPokrocileVolby);
			this.pnlAdvanceSettings.Controls.Add(this.btnStylesheetBrowse);
			this.pnlAdvanceSettings.Controls.Add(this.cbLogService);
			this.pnlAdvanceSettings.Location = new System.Drawing.Point(6, 502);
			this.pnlAdvanceSettings.Name = "pnlAdvanceSettings";
			this.pnlAdvanceSettings.Size = new System.Drawing.Size(805, 106);
			this.pnlAdvanceSettings.TabIndex = 57;
			// 
			// txtStylesheetTemplatesLocation
			// 
			this.txtStylesheetTemplatesLocation.BackColor = System.Drawing.Color.LightSalmon;
			this.txtStylesheetTemplatesLocation.Location = new System.Drawing.Point(142, 35);
			this.txtStylesheetTemplatesLocation.Name = "txtStylesheetTemplatesLocation";
			this.txtStylesheetTemplatesLocation.ReadOnly = true;
			this.txtStylesheetTemplatesLocation.Size = new System.Drawing.Size(507, 20);
			this.txtStylesheetTemplatesLocation.TabIndex = 21;
			this.txtStylesheetTemplatesLocation.TextChanged += new System.EventHandler(this.txtStylesheetTemplatesLocation_TextChanged);
			// 
			// lblStylesheetTemplatesLocation
			// 
			this.lblStylesheetTemplatesLocation.AutoSize = true;
			this.lblStylesheetTemplatesLocation.Location = new System.Drawing.Point(51, 38);
			this.lblStylesheetTemplatesLocation.Name = "lblStylesheetTemplatesLocation";
			this.lblStylesheetTemplatesLocation.Size = new System.Drawing.Size(85, 13);
			this.lblStylesheetTemplatesLocation.TabIndex = 22;
			this.lblStylesheetTemplatesLocation.Text = "Umístění šablon";
			this.lblStylesheetTemplatesLocation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grbPokrocileVolby
			// 
			this.grbPokrocileVolby.BackColor = System.Drawing.Color.Transparent;
			this.grbPokrocileVolby.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grbPokrocileVolby.BackgroundImageEnabled = false;
			this.grbPokrocileVolby.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grbPokrocileVolby.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grbPokrocileVolby.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbPokrocileVolby.DoubleBufferedEnabled = true;
			this.grbPokrocileVolby.DrawBottomLine = false;
			this.grbPokrocileVolby.DrawGradient = true;
			this.grbPokrocileVolby.DrawLeftLine = false;
			this.grbPokrocileVolby.DrawRightLine = false;
			this.grbPokrocileVolby.DrawTopLine = false;
			this.grbPokrocileVolby.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grbPokrocileVolby.FrameBottomColor = System.Drawing.Color.Gray;
			this.grbPokrocileVolby.FrameLeftColor = System.Drawing.Color.Gray;
			this.grbPokrocileVolby.FrameRightColor = System.Drawing.Color.Gray;
			this.grbPokrocileVolby.FrameTopColor = System.Drawing.Color.Gray;
			this.grbPokrocileVolby.GradientAngle = 0F;
			this.grbPokrocileVolby.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grbPokrocileVolby.Image = null;
			this.grbPokrocileVolby.ImageXPos = 1;
			this.grbPokrocileVolby.ImageYPos = 0;
			this.grbPokrocileVolby.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grbPokrocileVolby.Location = new System.Drawing.Point(0, 0);
			this.grbPokrocileVolby.Name = "grbPokrocileVolby";
			this.grbPokrocileVolby.Resizable = false;
			this.grbPokrocileVolby.Size = new System.Drawing.Size(805, 18);
			this.grbPokrocileVolby.TabIndex = 0;
			this.grbPokrocileVolby.Text = "pokročilé volby";
			this.grbPokrocileVolby.TextMargin = new System.Windows.Forms.Padding(0);
			this.grbPokrocileVolby.ThemesEnabled = true;
			this.grbPokrocileVolby.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// btnStylesheetBrowse
			// 
			this.btnStylesheetBrowse.Image = Resources.folder_gray;
			this.btnStylesheetBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnStylesheetBrowse.Location = new System.Drawing.Point(655, 34);
			this.btnStylesheetBrowse.Name = "btnStylesheetBrowse";
			this.btnStylesheetBrowse.Size = new System.Drawing.Size(42, 21);
			this.btnStylesheetBrowse.TabIndex = 25;
			this.btnStylesheetBrowse.Text = "...";
			this.btnStylesheetBrowse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnStylesheetBrowse.UseVisualStyleBackColor = true;
			this.btnStylesheetBrowse.Click += new System.EventHandler(this.btnStylesheetBrowse_Click);
			// 
			// cbLogService
			// 
			this.cbLogService.AutoSize = true;
			this.cbLogService.Checked = true;
			this.cbLogService.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbLogService.Location = new System.Drawing.Point(142, 72);
			this.cbLogService.Name = "cbLogService";
			this.cbLogService.Size = new System.Drawing.Size(140, 17);
			this.cbLogService.TabIndex = 14;
			this.cbLogService.Text = "zapnout logovaci sluzbu";
			this.cbLogService.UseVisualStyleBackColor = true;
			this.cbLogService.CheckedChanged += new System.EventHandler(this.cbLogService_CheckedChanged);
			// 
			// pnlCustoms
			// 
			this.pnlCustoms.BackColor = System.Drawing.Color.Transparent;
			this.pnlCustoms.Controls.Add(this.ulKategory);
			this.pnlCustoms.Controls.Add(this.chbUseTreeAsDepartment);
			this.pnlCustoms.Controls.Add(this.chbUseNotNegativeCount);
			this.pnlCustoms.Controls.Add(this.btnUnselectLevel);
			this.pnlCustoms.Controls.Add(this.chbProductParameterAsSelectable);
			this.pnlCustoms.Controls.Add(this.grbZbozi);
			this.pnlCustoms.Controls.Add(this.avleNewLevelParentLevel);
			this.pnlCustoms.Controls.Add(this.btnSelectLevel);
			this.helpProvider1.SetHelpKeyword(this.pnlCustoms, "pohodaKonektor\\StoreSettings.html");
			this.helpProvider1.SetHelpNavigator(this.pnlCustoms, System.Windows.Forms.HelpNavigator.Topic);
			this.pnlCustoms.Location = new System.Drawing.Point(6, 6);
			this.pnlCustoms.Name = "pnlCustoms";
			this.helpProvider1.SetShowHelp(this.pnlCustoms, true);
			this.pnlCustoms.Size = new System.Drawing.Size(805, 200);
			this.pnlCustoms.TabIndex = 56;
			// 
			// ulKategory
			// 
			this.ulKategory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.ulKategory.GradientEndColor = System.Drawing.Color.Transparent;
			this.ulKategory.GradientHeight = 1;
			this.ulKategory.GradientLength = 80;
			this.ulKategory.GradientStartColor = System.Drawing.SystemColors.ControlDark;
			this.ulKategory.LineStartLeft = 0;
			this.ulKategory.LineStartTop = 14;
			this.ulKategory.Location = new System.Drawing.Point(30, 33);
			this.ulKategory.Name = "ulKategory";
			this.ulKategory.Size = new System.Drawing.Size(367, 16);
			this.ulKategory.TabIndex = 161;
			this.ulKategory.Text = "Zařadit";
			// 
			// chbUseTreeAsDepartment
			// 
			this.chbUseTreeAsDepartment.AutoSize = true;
			this.chbUseTreeAsDepartment.Location = new System.Drawing.Point(125, 89);
			this.chbUseTreeAsDepartment.Name = "chbUseTreeAsDepartment";
			this.chbUseTreeAsDepartment.Size = new System.Drawing.Size(237, 17);
			this.chbUseTreeAsDepartment.TabIndex = 121;
			this.chbUseTreeAsDepartment.Text = "přenášet hlavní uzly kategoriií jako oddělení";
			this.chbUseTreeAsDepartment.UseVisualStyleBackColor = true;
			this.chbUseTreeAsDepartment.CheckedChanged += new System.EventHandler(this.chbUseTreeAsDepartment_CheckedChanged);
			// 
			// chbUseNotNegativeCount
			// 
			this.chbUseNotNegativeCount.AutoSize = true;
			this.chbUseNotNegativeCount.Location = new System.Drawing.Point(53, 156);
			this.chbUseNotNegativeCount.Name = "chbUseNotNegativeCount";
			this.chbUseNotNegativeCount.Size = new System.Drawing.Size(227, 17);
			this.chbUseNotNegativeCount.TabIndex = 117;
			this.chbUseNotNegativeCount.Text = "Nevkládat záporný stav skladu (vloží se 0)";
			this.chbUseNotNegativeCount.UseVisualStyleBackColor = true;
			this.chbUseNotNegativeCount.CheckedChanged += new System.EventHandler(this.chbUseNotNegativeCount_CheckedChanged);
			// 
			// btnUnselectLevel
			// 
			this.btnUnselectLevel.Enabled = false;
			this.btnUnselectLevel.Location = new System.Drawing.Point(368, 60);
			this.btnUnselectLevel.Name = "btnUnselectLevel";
			this.btnUnselectLevel.Size = new System.Drawing.Size(20, 23);
			this.btnUnselectLevel.TabIndex = 50;
			this.btnUnselectLevel.Text = "x";
			this.btnUnselectLevel.UseVisualStyleBackColor = true;
			this.btnUnselectLevel.Click += new System.EventHandler(this.btnUnselectLevel_Click);
			// 
			// chbProductParameterAsSelectable
			// 
			this.chbProductParameterAsSelectable.AutoSize = true;
			this.chbProductParameterAsSelectable.Location = new System.Drawing.Point(53, 133);
			this.chbProductParameterAsSelectable.Name = "chbProductParameterAsSelectable";
			this.chbProductParameterAsSelectable.Size = new System.Drawing.Size(190, 17);
			this.chbProductParameterAsSelectable.TabIndex = 37;
			this.chbProductParameterAsSelectable.Text = "Importovat parametry jako volitelné";
			this.chbProductParameterAsSelectable.UseVisualStyleBackColor = true;
			this.chbProductParameterAsSelectable.CheckedChanged += new System.EventHandler(this.chbProductParameterAsSelectable_CheckedChanged);
			// 
			// grbZbozi
			// 
			this.grbZbozi.BackColor = System.Drawing.Color.Transparent;
			this.grbZbozi.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grbZbozi.BackgroundImageEnabled = false;
			this.grbZbozi.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grbZbozi.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grbZbozi.Dock = System.Windows.Forms.DockStyle.Top;
			this.grbZbozi.DoubleBufferedEnabled = true;
			this.grbZbozi.DrawBottomLine = false;
			this.grbZbozi.DrawGradient = true;
			this.grbZbozi.DrawLeftLine = false;
			this.grbZbozi.DrawRightLine = false;
			this.grbZbozi.DrawTopLine = false;
			this.grbZbozi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grbZbozi.FrameBottomColor = System.Drawing.Color.Gray;
			this.grbZbozi.FrameLeftColor = System.Drawing.Color.Gray;
			this.grbZbozi.FrameRightColor = System.Drawing.Color.Gray;
			this.grbZbozi.FrameTopColor = System.Drawing.Color.Gray;
			this.grbZbozi.GradientAngle = 0F;
			this.grbZbozi.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grbZbozi.Image = null;
			this.grbZbozi.ImageXPos = 1;
			this.grbZbozi.ImageYPos = 0;
			this.grbZbozi.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grbZbozi.Location = new System.Drawing.Point(0, 0);
			this.grbZbozi.Name = "grbZbozi";
			this.grbZbozi.Resizable = false;
			this.grbZbozi.Size = new System.Drawing.Size(805, 18);
			this.grbZbozi.TabIndex = 0;
			this.grbZbozi.Text = "Zboží";
			this.grbZbozi.TextMargin = new System.Windows.Forms.Padding(0);
			this.grbZbozi.ThemesEnabled = true;
			this.grbZbozi.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// avleNewLevelParentLevel
			// 
			this.avleNewLevelParentLevel.AcceptsReturn = true;
			this.avleNewLevelParentLevel.AcceptsTab = true;
			this.avleNewLevelParentLevel.ClearButtonVisible = false;
			this.avleNewLevelParentLevel.ClearOnBack = false;
			this.avleNewLevelParentLevel.EmptyText = "";
			this.avleNewLevelParentLevel.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.avleNewLevelParentLevel.LabelPosition = LabelPosition.Left;
			this.avleNewLevelParentLevel.LabelSpacing = 8;
			this.avleNewLevelParentLevel.LabelText = "do kategorie";
			this.avleNewLevelParentLevel.Location = new System.Drawing.Point(115, 62);
			this.avleNewLevelParentLevel.Name = "avleNewLevelParentLevel";
			this.avleNewLevelParentLevel.ReadOnly = true;
			this.avleNewLevelParentLevel.Size = new System.Drawing.Size(247, 20);
			this.avleNewLevelParentLevel.TabIndex = 34;
			this.avleNewLevelParentLevel.TextChanged += new System.EventHandler(this.avleNewLevelParentLevel_TextChanged);
			// 
			// btnSelectLevel
			// 
			this.btnSelectLevel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.btnSelectLevel.Image = Resources.folder;
			this.btnSelectLevel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnSelectLevel.Location = new System.Drawing.Point(400, 62);
			this.btnSelectLevel.Name = "btnSelectLevel";
			this.btnSelectLevel.Size = new System.Drawing.Size(43, 21);
			this.btnSelectLevel.TabIndex = 33;
			this.btnSelectLevel.Text = "…";
			this.btnSelectLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSelectLevel.UseVisualStyleBackColor = true;
			this.btnSelectLevel.Click += new System.EventHandler(this.btnSelectLevel_Click);
			// 
			// pnlCommunication
			// 
			this.pnlCommunication.AutoScroll = true;
			this.pnlCommunication.BackColor = System.Drawing.Color.Transparent;
			this.pnlCommunication.Controls.Add(this.tcCommunication);
			this.pnlCommunication.Controls.Add(this.grCommunication);
			this.helpProvider1.SetHelpKeyword(this.pnlCommunication, "pohodaKonektor\\CommunicationSettings.html");
			this.helpProvider1.SetHelpNavigator(this.pnlCommunication, System.Windows.Forms.HelpNavigator.Topic);
			this.pnlCommunication.Location = new System.Drawing.Point(3, 124);
			this.pnlCommunication.Margin = new System.Windows.Forms.Padding(5);
			this.pnlCommunication.Name = "pnlCommunication";
			this.helpProvider1.SetShowHelp(this.pnlCommunication, true);
			this.pnlCommunication.Size = new System.Drawing.Size(811, 476);
			this.pnlCommunication.TabIndex = 53;
			// 
			// tcCommunication
			// 
			this.tcCommunication.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tcCommunication.Controls.Add(this.tpMaser);
			this.helpProvider1.SetHelpKeyword(this.tcCommunication, "universalKonektor\\GetStarted.html");
			this.helpProvider1.SetHelpNavigator(this.tcCommunication, System.Windows.Forms.HelpNavigator.Topic);
			this.tcCommunication.Location = new System.Drawing.Point(3, 24);
			this.tcCommunication.Name = "tcCommunication";
			this.tcCommunication.SelectedIndex = 0;
			this.helpProvider1.SetShowHelp(this.tcCommunication, true);
			this.tcCommunication.Size = new System.Drawing.Size(805, 445);
			this.tcCommunication.TabIndex = 12;
			// 
			// tpMaser
			// 
			this.tpMaser.AutoScroll = true;
			this.tpMaser.AutoScrollMargin = new System.Drawing.Size(5, 5);
			this.tpMaser.Controls.Add(this.panelMasterCommunication);
			this.helpProvider1.SetHelpNavigator(this.tpMaser, System.Windows.Forms.HelpNavigator.Topic);
			this.tpMaser.Location = new System.Drawing.Point(4, 22);
			this.tpMaser.Name = "tpMaser";
			this.helpProvider1.SetShowHelp(this.tpMaser, true);
			this.tpMaser.Size = new System.Drawing.Size(797, 419);
			this.tpMaser.TabIndex = 11;
			this.tpMaser.Text = "hlavni";
			this.tpMaser.UseVisualStyleBackColor = true;
			// 
			// panelMasterCommunication
			// 
			this.panelMasterCommunication.AutoScroll = true;
			this.panelMasterCommunication.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelMasterCommunication.Location = new System.Drawing.Point(0, 0);
			this.panelMasterCommunication.Name = "panelMasterCommunication";
			this.panelMasterCommunication.Size = new System.Drawing.Size(797, 419);
			this.panelMasterCommunication.TabIndex = 1;
			// 
			// grCommunication
			// 
			this.grCommunication.BackColor = System.Drawing.Color.Transparent;
			this.grCommunication.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grCommunication.BackgroundImageEnabled = false;
			this.grCommunication.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grCommunication.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grCommunication.Dock = System.Windows.Forms.DockStyle.Top;
			this.grCommunication.DoubleBufferedEnabled = true;
			this.grCommunication.DrawBottomLine = false;
			this.grCommunication.DrawGradient = true;
			this.grCommunication.DrawLeftLine = false;
			this.grCommunication.DrawRightLine = false;
			this.grCommunication.DrawTopLine = false;
			this.grCommunication.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grCommunication.FrameBottomColor = System.Drawing.Color.Gray;
			this.grCommunication.FrameLeftColor = System.Drawing.Color.Gray;
			this.grCommunication.FrameRightColor = System.Drawing.Color.Gray;
			this.grCommunication.FrameTopColor = System.Drawing.Color.Gray;
			this.grCommunication.GradientAngle = 0F;
			this.grCommunication.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grCommunication.Image = null;
			this.grCommunication.ImageXPos = 1;
			this.grCommunication.ImageYPos = 0;
			this.grCommunication.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grCommunication.Location = new System.Drawing.Point(0, 0);
			this.grCommunication.Name = "grCommunication";
			this.grCommunication.Resizable = false;
			this.grCommunication.Size = new System.Drawing.Size(811, 18);
			this.grCommunication.TabIndex = 0;
			this.grCommunication.Text = "Nastavení komunikace";
			this.grCommunication.TextMargin = new System.Windows.Forms.Padding(0);
			this.grCommunication.ThemesEnabled = true;
			this.grCommunication.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// tcUniversalSettings
			// 
			this.tcUniversalSettings.Controls.Add(this.tpConnection);
			this.tcUniversalSettings.Controls.Add(this.tpPreferenceSettings);
			this.tcUniversalSettings.Controls.Add(this.tpImportExportSettings);
			this.tcUniversalSettings.Controls.Add(this.tpHistory);
			this.tcUniversalSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.helpProvider1.SetHelpKeyword(this.tcUniversalSettings, "universalKonektor\\GetStarted.html");
			this.helpProvider1.SetHelpNavigator(this.tcUniversalSettings, System.Windows.Forms.HelpNavigator.Topic);
			this.tcUniversalSettings.Location = new System.Drawing.Point(0, 155);
			this.tcUniversalSettings.Name = "tcUniversalSettings";
			this.tcUniversalSettings.SelectedIndex = 0;
			this.helpProvider1.SetShowHelp(this.tcUniversalSettings, true);
			this.tcUniversalSettings.Size = new System.Drawing.Size(825, 658);
			this.tcUniversalSettings.TabIndex = 11;
			this.tcUniversalSettings.SelectedIndexChanged += new System.EventHandler(this.tcUniversalSettings_SelectedIndexChanged);
			// 
			// tpConnection
			// 
			this.tpConnection.AutoScroll = true;
			this.tpConnection.AutoScrollMargin = new System.Drawing.Size(5, 5);
			this.tpConnection.Controls.Add(this.pnlCommunication);
			this.tpConnection.Controls.Add(this.pnlConfig);
			this.helpProvider1.SetHelpNavigator(this.tpConnection, System.Windows.Forms.HelpNavigator.Topic);
			this.tpConnection.Location = new System.Drawing.Point(4, 22);
			this.tpConnection.Name = "tpConnection";
			this.helpProvider1.SetShowHelp(this.tpConnection, true);
			this.tpConnection.Size = new System.Drawing.Size(817, 632);
			this.tpConnection.TabIndex = 11;
			this.tpConnection.Text = "komunikace";
			this.tpConnection.UseVisualStyleBackColor = true;
			// 
			// pnlConfig
			// 
			this.pnlConfig.BackColor = System.Drawing.Color.Transparent;
			this.pnlConfig.Controls.Add(this.lblConfigFile);
			this.pnlConfig.Controls.Add(this.cmbImportWithSelectedLanguague);
			this.pnlConfig.Controls.Add(this.chbImportWithSelectedLanguague);
			this.pnlConfig.Controls.Add(this.cmbConfigFile);
			this.pnlConfig.Controls.Add(this.grConfig);
			this.helpProvider1.SetHelpKeyword(this.pnlConfig, "pohodaKonektor\\CommunicationSettings.html");
			this.helpProvider1.SetHelpNavigator(this.pnlConfig, System.Windows.Forms.HelpNavigator.Topic);
			this.pnlConfig.Location = new System.Drawing.Point(3, 3);
			this.pnlConfig.Margin = new System.Windows.Forms.Padding(5);
			this.pnlConfig.Name = "pnlConfig";
			this.helpProvider1.SetShowHelp(this.pnlConfig, true);
			this.pnlConfig.Size = new System.Drawing.Size(811, 115);
			this.pnlConfig.TabIndex = 71;
			// 
			// lblConfigFile
			// 
			this.lblConfigFile.AutoSize = true;
			this.lblConfigFile.Location = new System.Drawing.Point(98, 43);
			this.lblConfigFile.Name = "lblConfigFile";
			this.lblConfigFile.Size = new System.Drawing.Size(106, 13);
			this.lblConfigFile.TabIndex = 73;
			this.lblConfigFile.Text = "Ekonomický systém: ";
			// 
			// cmbImportWithSelectedLanguague
			// 
			this.cmbImportWithSelectedLanguague.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbImportWithSelectedLanguague.FormattingEnabled = true;
			this.cmbImportWithSelectedLanguague.Location = new System.Drawing.Point(359, 75);
			this.cmbImportWithSelectedLanguague.Name = "cmbImportWithSelectedLanguague";
			this.cmbImportWithSelectedLanguague.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbImportWithSelectedLanguague.Size = new System.Drawing.Size(249, 21);
			this.cmbImportWithSelectedLanguague.TabIndex = 72;
			this.cmbImportWithSelectedLanguague.SelectedIndexChanged += new System.EventHandler(this.cmbImportWithSelectedLanguague_SelectedIndexChanged);
			this.cmbImportWithSelectedLanguague.Click += new System.EventHandler(this.cmbImportWithSelectedLanguague_Click);
			// 
			// chbImportWithSelectedLanguague
			// 
			this.chbImportWithSelectedLanguague.AutoSize = true;
			this.chbImportWithSelectedLanguague.Location = new System.Drawing.Point(101, 79);
			this.chbImportWithSelectedLanguague.Name = "chbImportWithSelectedLanguague";
			this.chbImportWithSelectedLanguague.Size = new System.Drawing.Size(241, 17);
			this.chbImportWithSelectedLanguague.TabIndex = 71;
			this.chbImportWithSelectedLanguague.Text = "Provádět import do předdefinovaného jazyka:";
			this.chbImportWithSelectedLanguague.UseVisualStyleBackColor = true;
			this.chbImportWithSelectedLanguague.CheckedChanged += new System.EventHandler(this.chbImportWithSelectedLanguague_CheckedChanged);
			// 
			// cmbConfigFile
			// 
			this.cmbConfigFile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbConfigFile.FormattingEnabled = true;
			this.cmbConfigFile.Location = new System.Drawing.Point(359, 40);
			this.cmbConfigFile.Name = "cmbConfigFile";
			this.cmbConfigFile.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cmbConfigFile.Size = new System.Drawing.Size(249, 21);
			this.cmbConfigFile.TabIndex = 70;
			this.cmbConfigFile.SelectedIndexChanged += new System.EventHandler(this.cmbConfigFile_SelectedIndexChanged);
			// 
			// grConfig
			// 
			this.grConfig.BackColor = System.Drawing.Color.Transparent;
			this.grConfig.BackgroundImageAlign = ImageAlign.TopLeft;
			this.grConfig.BackgroundImageEnabled = false;
			this.grConfig.ColorGradientEnd = System.Drawing.Color.Transparent;
			this.grConfig.ColorGradientStart = System.Drawing.SystemColors.ControlLight;
			this.grConfig.Dock = System.Windows.Forms.DockStyle.Top;
			this.grConfig.DoubleBufferedEnabled = true;
			this.grConfig.DrawBottomLine = false;
			this.grConfig.DrawGradient = true;
			this.grConfig.DrawLeftLine = false;
			this.grConfig.DrawRightLine = false;
			this.grConfig.DrawTopLine = false;
			this.grConfig.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grConfig.FrameBottomColor = System.Drawing.Color.Gray;
			this.grConfig.FrameLeftColor = System.Drawing.Color.Gray;
			this.grConfig.FrameRightColor = System.Drawing.Color.Gray;
			this.grConfig.FrameTopColor = System.Drawing.Color.Gray;
			this.grConfig.GradientAngle = 0F;
			this.grConfig.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.grConfig.Image = null;
			this.grConfig.ImageXPos = 1;
			this.grConfig.ImageYPos = 0;
			this.grConfig.InnerMargin = new System.Windows.Forms.Padding(0);
			this.grConfig.Location = new System.Drawing.Point(0, 0);
			this.grConfig.Name = "grConfig";
			this.grConfig.Resizable = false;
			this.grConfig.Size = new System.Drawing.Size(811, 18);
			this.grConfig.TabIndex = 0;
			this.grConfig.Text = "Vyber ekonomickeho systemu";
			this.grConfig.TextMargin = new System.Windows.Forms.Padding(0);
			this.grConfig.ThemesEnabled = true;
			this.grConfig.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// pbImage
			// 
			this.pbImage.BackColor = System.Drawing.Color.Transparent;
			this.pbImage.Dock = System.Windows.Forms.DockStyle.Left;
			this.pbImage.Image = Resources.xml32x32;
			this.pbImage.Location = new System.Drawing.Point(0, 0);
			this.pbImage.Name = "pbImage";
			this.pbImage.Size = new System.Drawing.Size(32, 59);
			this.pbImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.pbImage.TabIndex = 4;
			this.pbImage.TabStop = false;
			// 
			// tpHeadLine
			// 
			this.tpHeadLine.BackColor = System.Drawing.SystemColors.ControlDark;
			this.tpHeadLine.BackgroundImageAlign = ImageAlign.TopLeft;
			this.tpHeadLine.BackgroundImageEnabled = false;
			this.tpHeadLine.ColorGradientEnd = System.Drawing.SystemColors.ControlLight;
			this.tpHeadLine.ColorGradientStart = System.Drawing.SystemColors.ControlLightLight;
			this.tpHeadLine.Dock = System.Windows.Forms.DockStyle.Top;
			this.tpHeadLine.DoubleBufferedEnabled = true;
			this.tpHeadLine.DrawBottomLine = true;
			this.tpHeadLine.DrawGradient = false;
			this.tpHeadLine.DrawLeftLine = false;
			this.tpHeadLine.DrawRightLine = false;
			this.tpHeadLine.DrawTopLine = false;
			this.tpHeadLine.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
			this.tpHeadLine.ForeColor = System.Drawing.Color.White;
			this.tpHeadLine.FrameBottomColor = System.Drawing.Color.Gray;
			this.tpHeadLine.FrameLeftColor = System.Drawing.Color.Gray;
			this.tpHeadLine.FrameRightColor = System.Drawing.Color.Gray;
			this.tpHeadLine.FrameTopColor = System.Drawing.Color.Gray;
			this.tpHeadLine.GradientAngle = 90F;
			this.tpHeadLine.HorizontalStringAlignment = System.Drawing.StringAlignment.Near;
			this.tpHeadLine.Image = null;
			this.tpHeadLine.ImageXPos = 4;
			this.tpHeadLine.ImageYPos = 3;
			this.tpHeadLine.InnerMargin = new System.Windows.Forms.Padding(0);
			this.tpHeadLine.Location = new System.Drawing.Point(0, 0);
			this.tpHeadLine.Name = "tpHeadLine";
			this.tpHeadLine.Resizable = false;
			this.tpHeadLine.Size = new System.Drawing.Size(825, 25);
			this.tpHeadLine.TabIndex = 9;
			this.tpHeadLine.TextMargin = new System.Windows.Forms.Padding(0);
			this.tpHeadLine.ThemesEnabled = true;
			this.tpHeadLine.VerticalStringAlignment = System.Drawing.StringAlignment.Center;
			// 
			// warningControl
			// 
			this.warningControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.warningControl.Caption = null;
			this.warningControl.Location = new System.Drawing.Point(312, 3);
			this.warningControl.Message = null;
			this.warningControl.Name = "warningControl";
			this.warningControl.Size = new System.Drawing.Size(509, 53);
			this.warningControl.TabIndex = 14;
			this.warningControl.Visible = false;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.warningControl);
			this.pnlTop.Controls.Add(this.lblTabDesc);
			this.pnlTop.Controls.Add(this.pbImage);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 96);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(825, 59);
			this.pnlTop.TabIndex = 15;
			// 
			// wpWarning
			// 
			this.wpWarning.ArrowsLayout = ArrowsLayout.Horizontal;
			this.wpWarning.AutoChange = false;
			this.wpWarning.AutoHide = true;
			this.wpWarning.BackgroundColorEnd = System.Drawing.Color.LightYellow;
			this.wpWarning.BackgroundColorStart = System.Drawing.Color.White;
			this.wpWarning.CanClose = false;
			this.wpWarning.CloseLastEnabled = true;
			this.wpWarning.CounterVisible = false;
			this.wpWarning.Dock = System.Windows.Forms.DockStyle.Top;
			this.wpWarning.FrameColor = System.Drawing.Color.Silver;
			this.wpWarning.H1Color = System.Drawing.Color.Black;
			this.wpWarning.H1Size = 14F;
			this.wpWarning.IconSize = IconSize.Small;
			this.wpWarning.Location = new System.Drawing.Point(0, 50);
			this.wpWarning.Name = "wpMoneyS3Warning";
			this.wpWarning.Owner = this;
			this.wpWarning.Padding = new System.Windows.Forms.Padding(2);
			this.wpWarning.Period = 300;
			this.wpWarning.SelectedIndex = -1;
			this.wpWarning.Size = new System.Drawing.Size(825, 46);
			this.wpWarning.SoundForAnnouncementEnabled = false;
			this.wpWarning.SoundForInfoEnabled = false;
			this.wpWarning.SoundForLightWarningEnabled = false;
			this.wpWarning.SoundForOfferEnabled = false;
			this.wpWarning.SoundsEnabled = false;
			this.wpWarning.Style = WarningPanelStyle.Default;
			this.wpWarning.TabIndex = 20;
			this.wpWarning.TextColor = System.Drawing.SystemColors.InfoText;
			this.wpWarning.TextStyle = System.Drawing.FontStyle.Regular;
			this.wpWarning.TopMargin = 7;
			this.wpWarning.Visible = false;
			// 
			// ModuleControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tcUniversalSettings);
			this.Controls.Add(this.pnlTop);
			this.Controls.Add(this.wpWarning);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.tpHeadLine);
			this.Location = new System.Drawing.Point(14, 63);
			this.Name = "ModuleControl";
			this.Size = new System.Drawing.Size(825, 813);
			this.Load += new System.EventHandler(this.ModuleControl_Load);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.ModuleControl_Paint);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tpHistory.ResumeLayout(false);
			this.tpImportExportSettings.ResumeLayout(false);
			this.tbcImportSettings.ResumeLayout(false);
			this.tbpImportSettingsCatalogue.ResumeLayout(false);
			this.tbpImportSettingsCustomer.ResumeLayout(false);
			this.tbpImportSettingsOrders.ResumeLayout(false);
			this.tpPreferenceSettings.ResumeLayout(false);
			this.pnlOrders.ResumeLayout(false);
			this.pnlOrders.PerformLayout();
			this.pnlCustomers.ResumeLayout(false);
			this.pnlAdvanceSettings.ResumeLayout(false);
			this.pnlAdvanceSettings.PerformLayout();
			this.pnlCustoms.ResumeLayout(false);
			this.pnlCustoms.PerformLayout();
			this.pnlCommunication.ResumeLayout(false);
			this.tcCommunication.ResumeLayout(false);
			this.tpMaser.ResumeLayout(false);
			this.tcUniversalSettings.ResumeLayout(false);
			this.tpConnection.ResumeLayout(false);
			this.pnlConfig.ResumeLayout(false);
			this.pnlConfig.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
			this.pnlTop.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
