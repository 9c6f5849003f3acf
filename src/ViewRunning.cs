/*
 * Runs one Universal XML exchange, either on a wizard page or headless, and shows its progress and
 * then its result. StartExchange reads the saved settings into Mode fields, creates a fresh
 * ExchangeClientControl and UniversalXMLConnector, and then starts the first phase. An export set
 * to sync first downloads from the server; every other run goes straight to the connector
 * exchange. Completion handlers chain the phases: a completed download starts LoadESExchange, and
 * an import with AfterImportSendToServer follows the connector exchange with an upload. The three
 * start methods swap which completion handler is hooked to the shared client control. Progress,
 * debug and action events are passed outward, and ExchangeCompleted carries the final ResultData.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quaretix.InShop.DataConnectors;
using Quaretix.InShop.DataConnectors.Log;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.UniversalXMLConnectors;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.Exchange;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.DataConnectors.Configurations;
using DataConnectors = Quaretix.InShop.DataConnectors;
using Quaretix.InShop.Designer.Modules.WizardModule;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
  [Localisation(ControlName = "UniversalXMLViewRunning", TableName = "ESTextTable")]
  public class ViewRunning : UserControl, IWizardPage, Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary.IESExecutorControl<UniversalXMLConnectorManager>
  {
    /// <summary>
    /// Path of the schema generated in LoadESExchange. LogManager_LogFinish later copies this file
    /// into the run's log folder.
    /// </summary>
    private string esConnectorTemplatePath;
    /// <summary>
    /// Replaced by a new instance on each StartExchange. Download, connector exchange and upload
    /// all run on this same instance in turn, so each phase must DeInitCore it before the next
    /// InitCore. It stays null until StartExchange runs.
    /// </summary>
    private ExchangeClientControl clientControl;
    /// <summary>
    /// Only used when Wizard is null; with a wizard, its ConnectorManager is used instead.
    /// </summary>
    private UniversalXMLConnectorManager _ConnectorManager;
    private UniversalXMLConnector _connector;
    private Quaretix.InShop.Designer.Modules.WizardModule.DefaultWizard _wizard;
    /// <summary>
    /// Null for interactive runs. A Queued invoke type makes IsScheduled true, which turns on Debug
    /// output and per-warehouse subfolders.
    /// </summary>
    private ExchangeInvokeInfo _InvokeInfo;
    /// <summary>
    /// Result of the connector exchange. It is kept so the upload handler can report it instead of
    /// the upload result when it did not succeed.
    /// </summary>
    private ResultData esResultData;
    private System.Windows.Forms.Panel pControlHolder;
    /// <summary>
    /// Direction of the run: true imports, false exports. It is also exposed through the Import and
    /// Export properties.
    /// </summary>
    private bool import = false;
    /// <summary>
    /// Each Mode field starts as NothingSelected and is set by GetOptions. The code counts any
    /// value greater than NothingSelected as selected.
    /// </summary>
    private Mode importAccounts = Mode.NothingSelected;
    private Mode importOrders = Mode.NothingSelected;
    private Mode importProducts = Mode.NothingSelected;
    private Mode importStore = Mode.NothingSelected;
    private bool afterImportSendToServer = false;
    private Mode exportAccounts = Mode.NothingSelected;
    private Mode exportOrders = Mode.NothingSelected;
    /// <summary>
    /// Name of the current step. It is copied into ResultData.Phase when an exception is reported,
    /// so the caller can tell where the run stopped.
    /// </summary>
    private string _runningPhase = "initialization";
    private bool beforeExportDownloadFromServer = false;
    /// <summary>
    /// True from just before a phase starts until its completion handler runs or its start throws.
    /// WizardClosing relies on it to turn a close into a cancel, and StartExchange's catch relies
    /// on it to decide whether to report the failure.
    /// </summary>
    private bool exchangeActive = false;
    /// <summary>
    /// Applied to the connector configuration in LoadESExchange before the schema is generated.
    /// </summary>
    private ConfigurationItemModify configurationModify = new ConfigurationItemModify();
    private string _ordersImportSchemaPath = string.Empty;
    private DesignerInfrastructure _Infrastructure = null;
    /// <summary>
    /// Single result view. It is put into the panel whenever a run ends, whether the run succeeded
    /// or failed.
    /// </summary>
    private Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary.ActionResult resultControl = new Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary.ActionResult(InstanceInfo.Infrastructure);
    private bool _debugEnabled = true;
    private IContainer components = null;

    /// <summary>
    /// Sets the name the result view shows for this exchange.
    /// </summary>
    public ViewRunning()
    {
      this.InitializeComponent();
      this.resultControl.EsName = "Universal XML";
    }

    /// <summary>
    /// Chains to the default constructor, so the panel and result view exist before the direction
    /// is set.
    /// </summary>
    public ViewRunning(bool import) : this()
    {
      this.import = import;
    }

    /// <summary>
    /// Disposes only the client control this page created. The cached references are dropped, and
    /// the static LogFinish event let go, so nothing holds on to the page any longer.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        LogManager.LogFinish -= new LogManager.LogManagerEventHandler(this.LogManager_LogFinish);
        if (this.components != null)
        {
          this.components.Dispose();
        }
        if (this.clientControl != null)
        {
          this.clientControl.Dispose();
        }
        this._Infrastructure = null;
        this._ConnectorManager = null;
        this._connector = null;
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Prefers the wizard's manager, so a value set through the ConnectorManager setter only counts
    /// when there is no wizard.
    /// </summary>
    private UniversalXMLConnectorManager GetConnectorManager()
    {
      if (this.ExchangeWizard != null)
        return this.ExchangeWizard.ConnectorManager;
      return this._ConnectorManager;
    }

    /// <summary>
    /// True only on an import page that has accounts, orders or products enabled. ImportStore on
    /// its own does not count.
    /// </summary>
    private bool getWasImportSelected()
    {
      return this.import && (this.ConnectorManager.Settings.ImportAccounts || this.ConnectorManager.Settings.ImportOrders || this.ConnectorManager.Settings.ImportProducts);
    }

    /// <summary>
    /// Direct cast of Wizard; it gives null when Wizard is null.
    /// </summary>
    private ExchangeWizard ExchangeWizard
    {
      get
      {
        return (ExchangeWizard)this.Wizard;
      }
    }

    /// <summary>
    /// Turns the boolean settings into Mode values. Product modes are checked in order, so later
    /// settings override earlier ones. Example: ImportImages, ImportProductsChanges and
    /// ImportProductsMirror all on gives FullWithFiles, then ChangedWithFiles, then
    /// MirrorWithFiles, so Mirror wins. When ImportStore is on, importStore becomes Changed and
    /// importProducts stays NothingSelected. Fields are only ever raised, never set back to
    /// NothingSelected.
    /// </summary>
    private void GetOptions()
    {
      if (this.ConnectorManager.Settings.ImportAccounts)
        this.importAccounts = this.ConnectorManager.Settings.ImportAccountsChanges ? Mode.Changed : Mode.Full;
      if (this.ConnectorManager.Settings.ImportOrders)
        this.importOrders = this.ConnectorManager.Settings.ImportOrdersChanges ? Mode.Changed : Mode.Full;
      if (this.ConnectorManager.Settings.ImportProducts)
      {
        if (this.ConnectorManager.Settings.ImportStore)
        {
          this.importStore = Mode.Changed;
        }
        else
        {
          this.importProducts = this.ConnectorManager.Settings.ImportImages ? Mode.FullWithFiles : Mode.Full;
          if (this.ConnectorManager.Settings.ImportProductsChanges)
            this.importProducts = this.ConnectorManager.Settings.ImportImages ? Mode.ChangedWithFiles : Mode.Changed;
          if (this.ConnectorManager.Settings.ImportProductsMirror)
            this.importProducts = this.ConnectorManager.Settings.ImportImages ? Mode.MirrorWithFiles : Mode.Mirror;
        }
      }
      this.afterImportSendToServer = this.ConnectorManager.Settings.AfterImportSendToServer;
      this.beforeExportDownloadFromServer = this.ConnectorManager.Settings.SynchronizeBeforeExport;
      if (this.ConnectorManager.Settings.ExportAccounts)
        this.exportAccounts = this.ConnectorManager.Settings.ExportAccountsChanges ? Mode.Changed : Mode.Full;
      // Export orders is the last option, so the early return skips nothing else.
      if (!this.ConnectorManager.Settings.ExportOrders)
        return;
      this.exportOrders = this.ConnectorManager.Settings.ExportOrdersChanges ? Mode.Changed : Mode.Full;
    }

    /// <summary>
    /// PageKey and MainNextPageKey both return this key, so the page names itself as its own next
    /// page.
    /// </summary>
    public static string Key
    {
      get
      {
        return "ViewRunning";
      }
    }

    public string PageKey
    {
      get
      {
        return ViewRunning.Key;
      }
    }

    public string PageCaption
    {
      get
      {
        // Looked up through this control's localisation table. NavigatorCaption instead uses the
        // shared instance's global strings.
        return this.Infrastructure.LanguageManager.GetString(this, this.import ? "Import" : "Export");
      }
    }

    public string NavigatorCaption
    {
      get
      {
        return InstanceInfo.Infrastructure.LanguageManager.GetString(this.import ? "ImportRunning" : "ExportRunning");
      }
    }

    public string MainNextPageKey
    {
      get
      {
        return ViewRunning.Key;
      }
    }

    public string NextPageKey
    {
      get
      {
        return this.MainNextPageKey;
      }
    }

    public Quaretix.InShop.Designer.Modules.WizardModule.DefaultWizard Wizard
    {
      get
      {
        return this._wizard;
      }
      set
      {
        this._wizard = value;
      }
    }

    /// <summary>
    /// The page has no inputs to check, so it always reports a fresh, empty ValidationResult.
    /// </summary>
    public ValidationResult ValidAndSave()
    {
      return this.Validate();
    }

    public ValidationResult Validate()
    {
      return new ValidationResult();
    }

    public string HelpKeyword
    {
      get
      {
        return string.Empty;
      }
    }

    /// <summary>
    /// The exchange starts, not silent, as soon as the wizard shows the page.
    /// </summary>
    public void Shown()
    {
      this.StartExchange(false);
    }

    public bool CanClose
    {
      get
      {
        return true;
      }
    }

    /// <summary>
    /// While a phase runs, closing the wizard sends a cancel to the client control and keeps the
    /// form open. Once a completion handler clears exchangeActive, the form can close.
    /// </summary>
    public void WizardClosing(object sender, FormClosingEventArgs e)
    {
      if (!this.exchangeActive)
        return;
      this.clientControl.btnCancel_Click(EventArgs.Empty);
      e.Cancel = true;
    }

    private void ViewRunning_Load(object sender, EventArgs e)
    {
      this.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Gives a default ExchangeInvokeInfo instead of null, so the client control always has one.
    /// </summary>
    private ExchangeInvokeInfo getInvokeInfo()
    {
      if (this._InvokeInfo != null)
        return this.InvokeInfo;
      else
        return new ExchangeInvokeInfo();
    }

    /// <summary>
    /// First phase of an export that syncs first. It downloads from the server, and its completion
    /// handler then starts LoadESExchange. If RunActionAsync throws, exchangeActive is cleared and
    /// the exception goes to StartExchange's catch, which then reports ExceptionOccured.
    /// </summary>
    private void LoadDataFromServer()
    {
      this._runningPhase = "Preparing LoadDataFromServer";
      Quaretix.InShop.Designer.Modules.Exchange.PreExchange preExchange = new Quaretix.InShop.Designer.Modules.Exchange.PreExchange();
      preExchange.ExchangeMethod = EnumExchangeMethod.Download;
      // SyncAgend is added onto the value PreExchange starts with: 8 always, plus 16 when
      // exporting orders and 2 when exporting accounts. Exporting both adds 26.
      preExchange.SyncAgend = preExchange.SyncAgend + 8;
      if (this.exportOrders > Mode.NothingSelected)
        preExchange.SyncAgend = preExchange.SyncAgend + 16;
      if (this.exportAccounts > Mode.NothingSelected)
        preExchange.SyncAgend = preExchange.SyncAgend + 2;
      preExchange.ExchangeMode = 1;
      // The exchange client folder sits beside the executable's folder, one level up.
      preExchange.ExchangeDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "..\\ExchangeClient");
      // Gets null when not scheduled, or the warehouse index as a subfolder name when scheduled.
      preExchange.PrepareExchange(this.getWarehouseSubdir());
      this.clientControl.InitCore(Path.Combine(this.Infrastructure.DesignerPaths.Config, "Config\\config.xml"), this.Infrastructure.BusinessCore.UserSession.IDSession, this.Infrastructure.WarehouseIndex.ToString(), "UniversalXMLConnectorModule.ViewRunning.LoadDataToServer");
      this.clientControl.ImportXmlSchema = preExchange.ImportTemplate;
      this.clientControl.ExportXmlSchema = preExchange.ExportTemplate;
      this.clientControl.ExchangeMethod = preExchange.ExchangeMethod;
      this.clientControl.ExchangeMode = preExchange.ExchangeMode;
      this.clientControl.ExchangeType = preExchange.ExchangeType;
      this.clientControl.ExchangeTypeNum = preExchange.ExchangeTypeNum;
      this.clientControl.WithFiles = preExchange.WithFiles;
      this.clientControl.IsExchangeEncryption = preExchange.IsEncryption;
      // The ES handler is removed before the download handler is added, so only the download
      // handler runs when this phase completes.
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedESAction);
      this.clientControl.OnCompletedAction += new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedDownloadAction);
      this.clientControl.Dock = DockStyle.Fill;
      this.clientControl.InvokeInfo = this.getInvokeInfo();
      this.clientControl.ProtocolPath = this.getProtocolPath();
      this.exchangeActive = true;
      this._runningPhase = "LoadDataFromServer";
      try
      {
        this.clientControl.RunActionAsync();
        // The client control is added to the panel again after the start, so it is the visible
        // view while the download runs.
        this.pControlHolder.Controls.Clear();
        this.pControlHolder.Controls.Add(this.clientControl);
      }
      catch
      {
        this.exchangeActive = false;
        throw;
      }
    }

    /// <summary>
    /// A run counts as scheduled only when it has invoke info of type Queued.
    /// </summary>
    private bool IsScheduled
    {
      get
      {
        return this._InvokeInfo != null && this._InvokeInfo.InvokeType == EnumExchangeInvokeType.Queued;
      }
    }

    /// <summary>
    /// Example: scheduled with warehouse index 3 gives "3". An unscheduled run gives null.
    /// </summary>
    private string getWarehouseSubdir()
    {
      string warehouseSubdir = null;
      if (this.IsScheduled)
        warehouseSubdir = this.Infrastructure.WarehouseIndex.ToString();
      return warehouseSubdir;
    }

    /// <summary>
    /// Example: scheduled for warehouse 3 gives LocalUser\3\ExchangeProtocol.xml. The folder is
    /// created first if missing.
    /// </summary>
    private string getProtocolPath()
    {
      string folder = this.Infrastructure.DesignerPaths.LocalUser;
      if (this.IsScheduled)
        folder = Path.Combine(folder, this.getWarehouseSubdir());
      if (!Directory.Exists(folder))
        Directory.CreateDirectory(folder);
      return Path.Combine(folder, "ExchangeProtocol.xml");
    }

    /// <summary>
    /// Upload phase that follows an import with AfterImportSendToServer; it is called from the ES
    /// completion handler. Errors are logged through Debug, exchangeActive is cleared, and the
    /// exception is rethrown to that handler.
    /// </summary>
    private void UpdateDataToServer()
    {
      this._runningPhase = "Preparing UpdateDataToServer";
      this.Debug("UpdateDataToServer start");
      PreExchange preExchange = new PreExchange();
      preExchange.ExchangeMethod = EnumExchangeMethod.Upload;
      // Unlike the download, SyncAgend is set to 8 here rather than added to. Orders add 16,
      // accounts 2 and products 1, so all three give 27.
      preExchange.SyncAgend = 8;
      if (this.importOrders > Mode.NothingSelected)
        preExchange.SyncAgend = preExchange.SyncAgend + 16;
      if (this.importAccounts > Mode.NothingSelected)
        preExchange.SyncAgend = preExchange.SyncAgend + 2;
      if (this.importProducts > Mode.NothingSelected)
        ++preExchange.SyncAgend;
      preExchange.ExchangeMode = 1;
      // Based on the enum name, so only the FullWithFiles, ChangedWithFiles and MirrorWithFiles
      // modes upload files.
      preExchange.WithFiles = this.importProducts.ToString().Contains("WithFiles");
      preExchange.ExchangeDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "..\\ExchangeClient");
      preExchange.PrepareExchange(this.getWarehouseSubdir());
      this.clientControl.ConfigManager = this.Infrastructure.ConfigManager;
      this.clientControl.InitCore(Path.Combine(this.Infrastructure.DesignerPaths.Config, "Config\\config.xml"), this.Infrastructure.BusinessCore.UserSession.IDSession, this.Infrastructure.WarehouseIndex.ToString(), "UniversalXMLConnectorModule.ViewRunning.UpdateDataToServer");
      this.clientControl.ImportXmlSchema = preExchange.ImportTemplate;
      this.clientControl.ExportXmlSchema = preExchange.ExportTemplate;
      this.clientControl.ExchangeMethod = preExchange.ExchangeMethod;
      this.clientControl.ExchangeMode = preExchange.ExchangeMode;
      this.clientControl.ExchangeType = preExchange.ExchangeType;
      this.clientControl.ExchangeTypeNum = preExchange.ExchangeTypeNum;
      this.clientControl.WithFiles = preExchange.WithFiles;
      this.clientControl.IsExchangeEncryption = preExchange.IsEncryption;
      // Defaults to uploading only changed files when the global setting is absent.
      if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(Quaretix.InShop.DatabaseLayer.SQLConfig.GlobalSettingSection, Quaretix.InShop.DatabaseLayer.SQLConfig.UploadOnlyChangedFilesInChangeMode))
        this.clientControl.OnlyChangedFiles = InstanceInfo.Infrastructure.SQLConfig.ReadBoolean(Quaretix.InShop.DatabaseLayer.SQLConfig.GlobalSettingSection, Quaretix.InShop.DatabaseLayer.SQLConfig.UploadOnlyChangedFilesInChangeMode);
      else
        this.clientControl.OnlyChangedFiles = true;
      // Both earlier completion handlers are removed, so finishing the upload runs only the upload
      // handler and does not re-enter the ES handler.
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedESAction);
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedDownloadAction);
      this.clientControl.OnCompletedAction += new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedUploadAction);
      this.clientControl.ProtocolPath = this.getProtocolPath();
      this.clientControl.InvokeInfo = this.getInvokeInfo();
      this.exchangeActive = true;
      this._runningPhase = "UpdateDataToServer";
      // Buttons stay disabled until the upload handler enables Next again.
      if (this.Wizard != null)
      {
        this.Wizard.DisableMoveToNextStep();
        this.Wizard.DisableMoveToBackStep();
      }
      this.exchangeActive = true;
      try
      {
        this.Debug("..calling clientControl.RunActionAsync");
        this.clientControl.RunActionAsync();
      }
      catch (Exception ex)
      {
        this.exchangeActive = false;
        this.Debug("ERROR in UpdateDataToServer: " + ex.Message);
        this.Debug(ex.ToString());
        this.exchangeActive = false;
        throw;
      }
    }

    /// <summary>
    /// Identifies the shop database the connector works on, taken from the current warehouse.
    /// </summary>
    public DataStoreInfo getDataStore()
    {
      string dbServerName = this.Infrastructure.WarehouseInfo.DBServerName;
      string dbName = this.Infrastructure.WarehouseInfo.DBName;
      string shopName = this.Infrastructure.WarehouseInfo.ShopName;
      return new DataStoreInfo(dbServerName, dbName, shopName);
    }

    /// <summary>
    /// Reads the thumbnail resize settings stored per machine and per user. If no value is stored,
    /// the mode is 2 and the size 800 by 800. The method returns true only for mode 1. Example:
    /// mode 1 stored with width 500 and no height gives true and a size of 500 by 800. Any other
    /// mode gives false and a size of 0 by 0.
    /// </summary>
    private bool getResizeBigProductThumbsSetting(out Size maxSize)
    {
      int resizeMode = 2;
      int maxWidth = 800;
      int maxHeight = 800;
      string configSection = "Modules.GUI.Codebooks.ProductsCodebook";
      string resizeModeName = string.Format("ThumbResizeMode.{0}.{1}", Environment.MachineName, Environment.UserName);
      if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(configSection, resizeModeName))
        resizeMode = InstanceInfo.Infrastructure.SQLConfig.ReadInteger(configSection, resizeModeName);
      string maxWidthName = string.Format("MaxThumbWidth.{0}.{1}", Environment.MachineName, Environment.UserName);
      if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(configSection, maxWidthName))
        maxWidth = InstanceInfo.Infrastructure.SQLConfig.ReadInteger(configSection, maxWidthName);
      string maxHeightName = string.Format("MaxThumbHeight.{0}.{1}", Environment.MachineName, Environment.UserName);
      if (InstanceInfo.Infrastructure.SQLConfig.ValueExists(configSection, maxHeightName))
        maxHeight = InstanceInfo.Infrastructure.SQLConfig.ReadInteger(configSection, maxHeightName);
      if (resizeMode == 1)
      {
        maxSize = new Size(maxWidth, maxHeight);
        return true;
      }
      else
      {
        maxSize = new Size(0, 0);
        return false;
      }
    }

    /// <summary>
    /// Connector phase, run directly by StartExchange or after a completed download. It copies the
    /// Mode fields onto the connector and points the client control at the channel's data folders.
    /// It then generates the schema for the chosen direction and starts the exchange. Its
    /// completion goes to clientControl_LastTransferModifyDate and
    /// clientControl_OnCompletedESAction.
    /// </summary>
    private void LoadESExchange()
    {
      this._runningPhase = "Preparing ESExchange";
      this.Debug("LoadESExchange: start");
      // Subscribed on every call. The handler removes itself after the first LogFinish, and Dispose
      // removes it when no log finished.
      LogManager.LogFinish += new LogManager.LogManagerEventHandler(this.LogManager_LogFinish);
      DataConnector connector = this._connector;
      connector.ImportCustomer = this.importAccounts;
      connector.ImportOrder = this.importOrders;
      connector.ImportProduct = this.importProducts;
      connector.ExportCustomer = this.exportAccounts;
      connector.ExportOrder = this.exportOrders;
      // The cancel button is hidden and the cancel confirmation turned off for this phase.
      this.clientControl.VisibleCancelButton = false;
      this.clientControl.DisabledConfirmCancel = true;
      this.clientControl.Dock = DockStyle.Fill;
      this.clientControl.InitCore(Path.Combine(this.Infrastructure.DesignerPaths.Config, "Config\\config.xml"), this.Infrastructure.BusinessCore.UserSession.IDSession, this.Infrastructure.WarehouseIndex.ToString(), "UniversalXMLConnectorModule.ViewRunning.LoadESExchange");
      this.clientControl.ESConnector = connector;
      this.clientControl.InvokeInfo = this.getInvokeInfo();
      UniversalXMLPreferenceWraper xmlPreferenceWraper = new UniversalXMLPreferenceWraper(this._connector.Configuration.PreferenceSection);
      // The preferred import language is used only when it is enabled and has a real ID other than
      // -1. Otherwise the active language is used.
      if (xmlPreferenceWraper.ImportWithSelectedLanguague && xmlPreferenceWraper.ImportWithSelectedLanguagueID != -1)
        this.clientControl.IDSelectedlanguage = xmlPreferenceWraper.ImportWithSelectedLanguagueID;
      else
        this.clientControl.IDSelectedlanguage = this.Infrastructure.BusinessCore.ActiveLanguage.IDLanguage;
      this.clientControl.ForcedImportType = EnumImportMode.Unknown;
      this.clientControl.ExchangeMethod = this.import ? EnumExchangeMethod.APIImport : EnumExchangeMethod.APIExport;
      this.clientControl.WithFiles = this.importProducts.ToString().Contains("WithFiles");
      this.clientControl.CreateImportFileList = this.importProducts.ToString().Contains("WithFiles");
      this.clientControl.ImportFileInfoPath = Path.Combine(this.Infrastructure.DesignerPaths.Temp, "importfileinfo.xml");
      // Input comes from the import channel's target location and output goes to the export
      // channel's source location. Imported file paths are taken relative to the input folder.
      this.clientControl.InputDir = connector.Configuration.Channels.Import.Locations.TargetDataLocation;
      this.clientControl.DestDir = connector.Configuration.Channels.Export.Locations.SourceDataLocation;
      this.clientControl.ImportFileRootDir = this.clientControl.InputDir;
      this.clientControl.ExportTypeFile = EnumExchangeFile.File;
      this.clientControl.ProtocolPath = this.getProtocolPath();
      this.clientControl.IsExchangeEncryption = false;
      Size maxSize;
      this.clientControl.ResizeBigProductThumbs = this.getResizeBigProductThumbsSetting(out maxSize);
      this.clientControl.MaxThumbWidth = maxSize.Width;
      this.clientControl.MaxThumbHeight = maxSize.Height;
      // Download and upload handlers are removed, so only these two run when the connector
      // exchange completes. The last-transfer handler is added first and removes itself when it
      // runs.
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedDownloadAction);
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedUploadAction);
      this.clientControl.OnCompletedAction += new ExchangeClientControl.CompletedAction(this.clientControl_LastTransferModifyDate);
      this.clientControl.OnCompletedAction += new ExchangeClientControl.CompletedAction(this.clientControl_OnCompletedESAction);
      // Scheduled runs get a per-warehouse template file, so runs for different warehouses do not
      // share one path.
      if (this.IsScheduled)
      {
        string path = Path.Combine(this.Infrastructure.DesignerPaths.Temp, this.getWarehouseSubdir());
        if (!Directory.Exists(path))
          Directory.CreateDirectory(path);
        this.esConnectorTemplatePath = Path.Combine(path, "esconnectortemplate.xml");
      }
      else
        this.esConnectorTemplatePath = Path.Combine(this.Infrastructure.DesignerPaths.Temp, "esconnectortemplate.xml");
      this.Debug("Path to esConnectroTemplatePath: " + this.esConnectorTemplatePath + "; Sheduled: " + this.IsScheduled.ToString());
      // The modifications must be applied before the schema is generated and before the run, so
      // both see the changed configuration.
      this.configurationModify.ApplyModifycations(connector.Configuration);
      this.Debug("importAccounts: " + this.importAccounts.ToString() + "importOrders: " + this.importOrders.ToString() + "importProducts: " + this.importProducts.ToString() + "exportAccounts: " + this.exportAccounts.ToString() + "exportOrders: " + this.exportOrders.ToString());
      // The schema path is given to both the client control and the matching channel of the
      // connector configuration. An import uses the import schema and an export uses the export
      // schema.
      if (this.import)
      {
        this.Debug("Generate import schema: " + this.esConnectorTemplatePath);
        this.ConnectorManager.GenerateInShopImportSchema(this.esConnectorTemplatePath, this.importAccounts, this.importOrders, this.importProducts, this.importStore);
        this.clientControl.ImportXmlSchema = this.esConnectorTemplatePath;
        connector.Configuration.Channels.Import.Locations.ESConnectorTemplatePath = this.esConnectorTemplatePath;
      }
      else
      {
        this.ConnectorManager.GenerateInShopExportSchema(this.esConnectorTemplatePath, this.exportAccounts, this.exportOrders);
        this.clientControl.ExportXmlSchema = this.esConnectorTemplatePath;
        connector.Configuration.Channels.Export.Locations.ESConnectorTemplatePath = this.esConnectorTemplatePath;
      }
      this.exchangeActive = true;
      this._runningPhase = "ESExchange";
      this.Debug("LoadESExchange: calling ClientControl.RunActionAsync");
      try
      {
        this.clientControl.RunActionAsync();
      }
      catch (Exception ex)
      {
        this.exchangeActive = false;
        this.Debug("Error in LoadESExchange: " + ex.ToString());
        throw;
      }
    }

    /// <summary>
    /// Sends connector debug messages through the same Debug filter as the page's own messages.
    /// </summary>
    private void connector_DebugEvent(object sender, Quaretix.InShop.DataConnectors.DebugEventArgs e)
    {
      this.Debug(e.Message);
    }

    /// <summary>
    /// A successful download does not raise ExchangeCompleted; it goes on to LoadESExchange on the
    /// same client control, after DeInitCore. The result view is updated either way, but it is only
    /// shown and reported when the download did not complete.
    /// </summary>
    private void clientControl_OnCompletedDownloadAction(ResultData args)
    {
      this.Debug("clientControl_OnCompletedDownloadAction");
      this.exchangeActive = false;
      this.clientControl.DeInitCore("UniversalXMLConnectorModule.ViewRunning.clientControl_OnCompletedDownloadAction");
      this.Debug("clientControl_OnCompletedDownloadAction: after clientControl.DeInitCore");
      this.resultControl.ProtocolPath = this.clientControl.ProtocolPath;
      this.Debug("clientControl_OnCompletedDownloadAction: calling resultControl.UpdateGuiData");
      this.resultControl.UpdateGuiData((int) args.Result, args.Error, "DOWNLOAD");
      this.Debug("clientControl_OnCompletedDownloadAction: after UpdateGuiData");
      if (this.ExchangeWizard != null)
        this.ExchangeWizard.DataWereChanged = true;
      if (args.Result == EnumFinishState.Completed)
      {
        this.Debug("clientControl_OnCompletedDownloadAction: calling LoadESExchange");
        this.LoadESExchange();
      }
      else
      {
        this.Debug("clientControl_OnCompletedDownloadAction: download failed?");
        if (args.Error != null)
          this.Debug("  error " + args.Error.GetType().Name + ": " + args.Error.Message);
        this.pControlHolder.Controls.Clear();
        this.pControlHolder.Controls.Add(this.resultControl);
        this.resultControl.Dock = DockStyle.Fill;
        if (this.Wizard != null)
          this.Wizard.EnableMoveToNextStep();
        if (this.ExchangeCompleted == null)
          return;
        this.Debug("clientControl_OnCompletedDownloadAction: calling ExchangeCompleted");
        // A phase is attached only to exception results.
        if (args.Result == EnumFinishState.ExceptionOccured)
          args.Phase = this._runningPhase;
        this.ExchangeCompleted(args);
        this.Debug("clientControl_OnCompletedDownloadAction: after ExchangeCompleted");
      }
    }

    /// <summary>
    /// Last step of an import that is sent to the server. It shows the result view and reports one
    /// combined result.
    /// </summary>
    private void clientControl_OnCompletedUploadAction(ResultData args)
    {
      this.Debug("clientControl_OnCompletedUploadAction");
      this.exchangeActive = false;
      this.clientControl.DeInitCore("UniversalXMLConnectorModule.ViewRunning.clientControl_OnCompletedUploadAction");
      if (this.ExchangeWizard != null)
        this.ExchangeWizard.DataWereChanged = true;
      this.pControlHolder.Controls.Clear();
      this.pControlHolder.Controls.Add(this.resultControl);
      this.resultControl.ProtocolPath = this.clientControl.ProtocolPath;
      this.Debug("clientControl_OnCompletedUploadAction: clientControl.ProtocolPath=" + this.clientControl.ProtocolPath);
      this.Debug("clientControl_OnCompletedUploadAction: calling UpdateGuiData, resultControl.LogFolder=" + this.resultControl.LogFolder);
      this.resultControl.UpdateGuiData((int) args.Result, args.Error, "UPLOAD");
      this.Debug("clientControl_OnCompletedUploadAction: after UpdateGuiData");
      this.resultControl.Dock = DockStyle.Fill;
      if (args.Error != null)
        this.Debug("  error " + args.Error.GetType().Name + ": " + args.Error.Message);
      if (this.ExchangeCompleted != null)
      {
        ResultData resultData = args;
        // If the connector exchange ended in any state other than Completed or Success, that
        // result is reported instead of the upload result. If the upload then threw, the state is
        // raised to ExceptionOccured. Otherwise the upload's own result is reported.
        if (this.esResultData != null && this.esResultData.Result != EnumFinishState.Completed && this.esResultData.Result != EnumFinishState.Success)
        {
          resultData = this.esResultData;
          if (resultData.Result != EnumFinishState.ExceptionOccured && args.Result == EnumFinishState.ExceptionOccured)
            resultData.Result = EnumFinishState.ExceptionOccured;
        }
        else if (args.Result == EnumFinishState.ExceptionOccured)
          args.Phase = this._runningPhase;
        this.Debug("clientControl_OnCompletedUploadAction: calling ExchangeCompleted");
        this.ExchangeCompleted(resultData);
        this.Debug("clientControl_OnCompletedUploadAction: after ExchangeCompleted");
      }
      if (this.Wizard == null)
        return;
      this.Wizard.EnableMoveToNextStep();
    }

    /// <summary>
    /// Runs once per LoadESExchange, since it unsubscribes itself, and only acts on imports. After
    /// a completed import, each entity's stamp stored under its name plus "Temp" moves to the plain
    /// name, and the Temp stamp is reset to MinValue. Example: the value under ProductsTemp is
    /// copied to Products. An entity whose Temp stamp is MinValue is skipped. After an import that
    /// did not complete, all Temp stamps are reset and the plain stamps are left as they were.
    /// </summary>
    private void clientControl_LastTransferModifyDate(ResultData args)
    {
      this.clientControl.OnCompletedAction -= new ExchangeClientControl.CompletedAction(this.clientControl_LastTransferModifyDate);
      if (this.import && args.Result == EnumFinishState.Completed)
      {
        foreach (ExchangeEntity exchangeEntity in this.clientControl.ESConnector.CurrentChannel.Entites)
        {
          SqlDateTime lastTransfer = DBLastTransfer.getLastTransfer(this.Infrastructure.DbEngine, "UniXMLConnector", exchangeEntity.Name + "Temp");
          if (lastTransfer != SqlDateTime.MinValue)
          {
            DBLastTransfer.setLastTransfer(this.Infrastructure.DbEngine, "UniXMLConnector", exchangeEntity.Name, lastTransfer);
            DBLastTransfer.setLastTransfer(this.Infrastructure.DbEngine, "UniXMLConnector", exchangeEntity.Name + "Temp", SqlDateTime.MinValue);
          }
        }
      }
      else if (this.import)
      {
        foreach (ExchangeEntity exchangeEntity in this.clientControl.ESConnector.CurrentChannel.Entites)
          DBLastTransfer.setLastTransfer(this.Infrastructure.DbEngine, "UniXMLConnector", exchangeEntity.Name + "Temp", SqlDateTime.MinValue);
      }
    }

    /// <summary>
    /// Completion of the connector exchange. It keeps the result in esResultData and updates the
    /// result view. Then it either starts the upload or finishes the run, showing the result view,
    /// enabling Next and raising ExchangeCompleted.
    /// </summary>
    private void clientControl_OnCompletedESAction(ResultData args)
    {
      if (!string.IsNullOrEmpty(this._ordersImportSchemaPath) && this.ConnectorManager != null)
      {
        this.ConnectorManager.OrdersImportSchemaPath = this._ordersImportSchemaPath;
      }
      this.Debug("clientCotrol_OnCompletedESAction, Result=" + args.Result.ToString());
      this.esResultData = args;
      this.exchangeActive = false;
      this.Debug("clientControl_OnCompletedESAction: calling clientControl.DeInitCore");
      this.clientControl.DeInitCore("UniversalXMLConnectorModule.ViewRunning.clientControl_OnCompletedESAction");
      this.Debug("clientControl_OnCompletedESAction: after clientControl.DeInitCore");
      if (this.getWasImportSelected() && this.ExchangeWizard != null)
        this.ExchangeWizard.DataWereChanged = true;
      // The result view's log folder may already have been set by LogManager_LogFinish.
      this.LogFolder = this.resultControl.LogFolder;
      this.resultControl.ProtocolPath = this.clientControl.ProtocolPath;
      this.Debug("clientControl_OnCompletedESAction: calling resultControl.UpdateGuiData, protocolPath=" + this.clientControl.ProtocolPath);
      this.resultControl.UpdateGuiData((int) args.Result, args.Error, "ES");
      this.Debug("clientControl_OnCompletedESAction: after resultControl.UpdateGuiData");
      if (this.import && this.afterImportSendToServer)
      {
        this.Debug("clientControl_OnCompletedESAction: calling UpdateDataToServer()");
        // UpdateDataToServer rethrows after clearing exchangeActive. The failure is folded into
        // args, with the phase reached, and shown in the result view, so ExchangeCompleted still
        // fires once and the wizard is not left waiting.
        try
        {
          this.UpdateDataToServer();
        }
        catch (Exception ex)
        {
          args.Result = EnumFinishState.ExceptionOccured;
          args.Phase = this._runningPhase;
          args.Error = ex;
          this.esResultData = args;
          this.exchangeActive = false;
          this.resultControl.UpdateGuiData((int) args.Result, args.Error, "UPLOAD");
          this.pControlHolder.Controls.Clear();
          this.pControlHolder.Controls.Add(this.resultControl);
          this.resultControl.Dock = DockStyle.Fill;
          if (this.Wizard != null)
            this.Wizard.EnableMoveToNextStep();
          if (this.ExchangeCompleted != null)
            this.ExchangeCompleted(args);
        }
      }
      else
      {
        this.Debug("clientControl_OnCompletedESAction: finishing");
        this.clientControl.ClearProgress();
        this.pControlHolder.Controls.Clear();
        this.pControlHolder.Controls.Add(this.resultControl);
        this.resultControl.Dock = DockStyle.Fill;
        if (this.Wizard != null)
          this.Wizard.EnableMoveToNextStep();
        if (this.ExchangeCompleted != null)
        {
          if (args.Result == EnumFinishState.ExceptionOccured)
            args.Phase = this._runningPhase;
          this.ExchangeCompleted(args);
        }
      }
    }

    /// <summary>
    /// One-shot handler: it unsubscribes itself on the first log finish. It passes the log folder
    /// to the result view and copies the generated schema into the XML backup subfolder of that log
    /// folder. Any copy error is ignored, for example a missing folder or an existing file, since
    /// File.Copy does not overwrite.
    /// </summary>
    private void LogManager_LogFinish(LogManagerEventArgs e)
    {
      this.Debug(string.Format("LogManager_LogFinish, action: {0}, result: {1}", e.Action, e.CompleteState));
      LogManager.LogFinish -= new LogManager.LogManagerEventHandler(this.LogManager_LogFinish);
      this.resultControl.LogFolder = e.LogFolder;
      try
      {
        this.Debug("LogManager_LogFinish: zalohovani importniho schematu");
        if (!string.IsNullOrEmpty(this.esConnectorTemplatePath))
          File.Copy(this.esConnectorTemplatePath, Path.Combine(Path.Combine(e.LogFolder, BackupFolder.XML.ToString()), new FileInfo(this.esConnectorTemplatePath).Name));
        this.Debug("LogManager_LogFinish: after zalohovani importniho schematu");
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Carries the final ResultData of a run. A successful download does not raise it, because the
    /// run continues.
    /// </summary>
    public event ExchangeClientControl.CompletedAction ExchangeCompleted;

    public event EventHandler<ProgressChangedEventArgs> OnProgressChanged;

    public event EventHandler<MaxActionValueSetEventArgs> OnMaxActionValueSet;

    public event EventHandler<ActionsCreatedEventArgs> OnActionsCreated;

    /// <summary>
    /// Must be set before StartExchange, which copies it to the connector. Debug and IsScheduled
    /// also depend on it.
    /// </summary>
    public ExchangeInvokeInfo InvokeInfo
    {
      get
      {
        return this._InvokeInfo;
      }
      set
      {
        this._InvokeInfo = value;
      }
    }

    public int IDTaskRun { get; set; }

    /// <summary>
    /// The setter only fills the fallback; the getter still prefers the wizard's manager.
    /// </summary>
    public UniversalXMLConnectorManager ConnectorManager
    {
      get
      {
        return this.GetConnectorManager();
      }
      set
      {
        this._ConnectorManager = value;
      }
    }

    /// <summary>
    /// Filled from the result view when the connector exchange completes.
    /// </summary>
    public string LogFolder { get; set; }

    public bool Import
    {
      get
      {
        return this.import;
      }
      set
      {
        this.import = value;
      }
    }

    /// <summary>
    /// Inverse view of the same flag as Import, so setting either one changes both.
    /// </summary>
    public bool Export
    {
      get
      {
        return !this.import;
      }
      set
      {
        this.import = !value;
      }
    }

    /// <summary>
    /// Falls back to the shared instance's infrastructure when none has been set.
    /// </summary>
    public DesignerInfrastructure Infrastructure
    {
      get
      {
        if (this._Infrastructure != null)
          return this._Infrastructure;
        else
          return InstanceInfo.Infrastructure;
      }
      set
      {
        this._Infrastructure = value;
      }
    }

    /// <summary>
    /// Messages go out only for scheduled runs with debugging on and a subscriber. They are sent as
    /// a ProgressChanged with percentage 0 and a "Debug: " prefix, so interactive runs drop them.
    /// </summary>
    private void Debug(string msg)
    {
      if (this._InvokeInfo == null || this._InvokeInfo.InvokeType != EnumExchangeInvokeType.Queued || !this._debugEnabled)
        return;
      ProgressChangedEventArgs e = new ProgressChangedEventArgs(0, "Debug: " + msg);
      if (this.OnProgressChanged == null)
        return;
      this.OnProgressChanged(this, e);
    }

    /// <summary>
    /// Entry point for a run, called by Shown or directly with silentMode for headless runs.
    /// GetOptions must run first, because the phase choice and all later steps read the Mode
    /// fields. The connector's configuration path depends on the warehouse subfolder, so scheduled
    /// runs get their own configuration.
    /// </summary>
    public void StartExchange(bool silentMode)
    {
      try
      {
        this.Debug("StartExchange");
        this.GetOptions();
        this.clientControl = new ExchangeClientControl();
        this.clientControl.Silent = silentMode;
        this._connector = new UniversalXMLConnector(DataConnectorDeployer.GetConfigPath(typeof (UniversalXMLConnector), this.ConnectorManager.UniversalXMLSettings.ConfigIdentityName, this.getWarehouseSubdir()), new DataConnectorRelationDatabase(this.Infrastructure.DbEngine, "UniversalXML"), this.getDataStore());
        this._connector.InvokeInfo = this._InvokeInfo;
        this.Debug("UniversalXMLConnector.ConfigPath=" + this._connector.Configuration.Path);
        this._connector.DebugEvent += new EventHandler<Quaretix.InShop.DataConnectors.DebugEventArgs>(this.connector_DebugEvent);
        LogService logService = this._connector.Configuration.LogService;
        // A new log subfolder, named from the current time as day-month-year-hour-minute-second,
        // is used when no subfolder is set yet or when the current folder is still the base
        // folder.
        if (logService.CurrentFolder == logService.Folder || string.IsNullOrEmpty(logService.CurrentFolder))
          logService.CurrentFolder = Path.Combine(logService.Folder, DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss"));
        this.resultControl.LogFolder = logService.CurrentFolder;
        this.resultControl.SilentMode = silentMode;
        this.clientControl.OnProgressChanged += new EventHandler<ProgressChangedEventArgs>(this.clientControl_OnProgressChanged);
        this.clientControl.OnDebug += new EventHandler<Quaretix.InShop.DataExchange.DebugEventArgs>(this.clientControl_OnDebug);
        this.clientControl.OnActionsCreated += new EventHandler<ActionsCreatedEventArgs>(this.clientControl_OnActionsCreated);
        this.clientControl.OnMaxActionValueSet += new EventHandler<MaxActionValueSetEventArgs>(this.clientControl_OnMaxActionValueSet);
        this.pControlHolder.Controls.Clear();
        this.pControlHolder.Controls.Add(this.clientControl);
        // Only an export with sync first downloads; imports always start with the connector
        // exchange.
        if (!this.import && this.beforeExportDownloadFromServer)
          this.LoadDataFromServer();
        else
          this.LoadESExchange();
        // Buttons are disabled only after the phase has started. Without a wizard nothing more is
        // done.
        if (this.Wizard == null)
          return;
        this.Wizard.DisableMoveToNextStep();
        this.Wizard.DisableMoveToBackStep();
      }
      catch (Exception ex)
      {
        this.Debug("Error in StartExchange: " + ex.Message);
        // Silent runs skip sending the exception; the failure is then only reported through
        // ExchangeCompleted.
        if (!silentMode)
          Quaretix.InShop.Designer.Codebooks.ProtocolSender.Instance.LogException(ex, this.Infrastructure);
        this.pControlHolder.Controls.Clear();
        this.pControlHolder.Controls.Add(this.resultControl);
        this.resultControl.Dock = DockStyle.Fill;
        // Reported here only while no phase is active. A phase whose start threw has already
        // cleared exchangeActive, so its failure is reported here with the phase "initialization".
        if (this.exchangeActive || this.ExchangeCompleted == null)
          return;
        ResultData args = new ResultData();
        args.Result = EnumFinishState.ExceptionOccured;
        args.Phase = "initialization";
        args.Error = ex;
        this.ExchangeCompleted(args);
      }
    }

    /// <summary>
    /// Does nothing before StartExchange has created the client control.
    /// </summary>
    public void StopExchange()
    {
      if (this.clientControl == null)
        return;
      this.clientControl.StopExchange();
    }

    /// <summary>
    /// Forwards the event with this page as sender.
    /// </summary>
    private void clientControl_OnMaxActionValueSet(object sender, MaxActionValueSetEventArgs e)
    {
      if (this.OnMaxActionValueSet == null)
        return;
      this.OnMaxActionValueSet(this, e);
    }

    private void clientControl_OnDebug(object sender, Quaretix.InShop.DataExchange.DebugEventArgs e)
    {
      this.Debug(e.Message);
    }

    /// <summary>
    /// Forwards client progress with this page as sender; Debug messages use the same event.
    /// </summary>
    private void clientControl_OnProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      if (this.OnProgressChanged == null)
        return;
      this.OnProgressChanged(this, e);
    }

    /// <summary>
    /// Forwards the created actions with this page as sender.
    /// </summary>
    private void clientControl_OnActionsCreated(object sender, ActionsCreatedEventArgs e)
    {
      if (this.OnActionsCreated == null)
        return;
      this.OnActionsCreated(this, e);
    }

    /// <summary>
    /// Designer layout: one panel fills the page and holds either the client control or the result
    /// view.
    /// </summary>
    private void InitializeComponent()
    {
      this.pControlHolder = new System.Windows.Forms.Panel();
      this.SuspendLayout();
      // 
      // pControlHolder
      // 
      this.pControlHolder.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pControlHolder.Location = new System.Drawing.Point(0, 0);
      this.pControlHolder.Name = "pControlHolder";
      this.pControlHolder.Size = new System.Drawing.Size(535, 378);
      this.pControlHolder.TabIndex = 0;
      // 
      // ViewRunning
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.pControlHolder);
      this.Name = "ViewRunning";
      this.Size = new System.Drawing.Size(535, 378);
      this.Load += new System.EventHandler(this.ViewRunning_Load);
      this.ResumeLayout(false);
    }
  }
}
