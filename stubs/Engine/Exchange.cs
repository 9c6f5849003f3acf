// Engine stand-in: the exchange engine (ExchangeClientControl, PreExchange and the connector's
// run, DataConnector / UniversalXMLConnector), with the library pieces it records into:
// DBLastTransfer (last-transfer dates in the host's SQL config store) and LogManager (raises
// LogFinish when a run's log is complete). Plain: an import reads the chosen entities' XML files
// from the import data folder, or the files chosen for import from files, an export writes one
// XML file per chosen entity into the export data folder; both write a log into the run's log
// folder, record the last-transfer dates and complete asynchronously with a ResultData. The
// shop's web server is the folder named in the host's config.xml: upload copies the imported
// files into it, download copies from it, and a missing folder fails the step.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.DataConnectors;
using Quaretix.InShop.DataConnectors.Configurations;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.DataConnectors.Log;
using Quaretix.InShop.DataExchange.DataConnectors;

namespace Quaretix.InShop.DataExchange
{
    public enum EnumExchangeInvokeType { Direct, Queued }
    public enum EnumFinishState { Completed, Success, Cancelled, Failed, ExceptionOccured }
    public enum EnumExchangeMethod { APIImport, APIExport, Download, Upload }
    public enum EnumImportMode { Unknown, Full, Changed }
    public enum EnumExchangeFile { File, Zip }

    public class ExchangeInvokeInfo
    {
        public EnumExchangeInvokeType InvokeType { get; set; }
    }

    public class ResultData
    {
        public EnumFinishState Result { get; set; }
        public string Phase { get; set; }
        public Exception Error { get; set; }
    }

    public class DebugEventArgs : EventArgs
    {
        public DebugEventArgs(string message) { Message = message; }
        public string Message { get; private set; }
    }

    public class MaxActionValueSetEventArgs : EventArgs
    {
        public MaxActionValueSetEventArgs(int maxValue) { MaxValue = maxValue; }
        public int MaxValue { get; private set; }
    }

    public class ActionsCreatedEventArgs : EventArgs
    {
        public ActionsCreatedEventArgs(List<string> actions) { Actions = actions; }
        public List<string> Actions { get; private set; }
    }
}

namespace Quaretix.InShop.DataExchange.DataConnectors
{
    public enum Mode { NothingSelected, Full, Changed, Mirror, FullWithFiles, ChangedWithFiles, MirrorWithFiles }

    public class DataStoreInfo
    {
        public DataStoreInfo(string dbServerName, string dbName, string shopName)
        {
        }
    }

    /// <summary>The connector's records in the shop database.</summary>
    public class DataConnectorRelationDatabase
    {
        public DataConnectorRelationDatabase(DBEngine dbEngine, string connectorName)
        {
            DbEngine = dbEngine;
        }

        public DBEngine DbEngine { get; private set; }
    }

    /// <summary>A connector run over a configuration.</summary>
    public abstract class DataConnector
    {
        protected DataConnector(string configPath, DataConnectorRelationDatabase relationDatabase, DataStoreInfo dataStore)
        {
            Configuration = ConfigurationManager.Load(configPath);
            RelationDatabase = relationDatabase;
        }

        public Configuration Configuration { get; private set; }
        public DataConnectorRelationDatabase RelationDatabase { get; private set; }
        public ExchangeInvokeInfo InvokeInfo { get; set; }
        public Mode ImportCustomer { get; set; }
        public Mode ImportOrder { get; set; }
        public Mode ImportProduct { get; set; }
        public Mode ExportCustomer { get; set; }
        public Mode ExportOrder { get; set; }
        /// <summary>The channel of the last run, holding only the entities it exchanged.</summary>
        public Channel CurrentChannel { get; private set; }

        public event EventHandler<Quaretix.InShop.DataConnectors.DebugEventArgs> DebugEvent;

        /// <summary>Runs the exchange; called on a worker thread by the exchange client.</summary>
        public virtual void Run(bool import, string dataFolder, Action<string> log)
        {
            DBEngine db = RelationDatabase.DbEngine;
            string connector = "UniXMLConnector";
            Channel channel = import ? Configuration.Channels.Import : Configuration.Channels.Export;
            var chosen = import
                ? new[] { Tuple.Create("Customer", ImportCustomer), Tuple.Create("Order", ImportOrder), Tuple.Create("Products", ImportProduct) }
                : new[] { Tuple.Create("CustomerExport", ExportCustomer), Tuple.Create("OrderExport", ExportOrder) };
            CurrentChannel = new Channel
            {
                UniversalBindings = channel.UniversalBindings,
                Locations = channel.Locations,
                Entites = chosen.Where(c => c.Item2 != Mode.NothingSelected).Select(c => channel.GetExchangeEntity(c.Item1)).ToList(),
            };
            if (import && !Directory.Exists(dataFolder))
                throw new DirectoryNotFoundException("The import data folder " + dataFolder + " does not exist.");
            Directory.CreateDirectory(dataFolder);
            foreach (ExchangeEntity entity in CurrentChannel.Entites)
            {
                string file = Path.Combine(dataFolder, entity.Name + ".xml");
                Mode mode = chosen.First(c => c.Item1 == entity.Name).Item2;
                if (import)
                {
                    foreach (string read in string.IsNullOrEmpty(entity.DataFile) ? new[] { file } : entity.DataFile.Split('|'))
                        log(string.Format("{0}: {1} records read from {2} ({3})", entity.Name, XElement.Load(read).Elements().Count(), read, mode));
                    DBLastTransfer.setLastTransfer(db, connector, entity.Name + "Temp", DateTime.Now);
                }
                else
                {
                    new XElement(entity.Name, new XAttribute("Mode", mode), new XAttribute("Created", DateTime.Now.ToString("s"))).Save(file);
                    log(string.Format("{0}: written to {1} ({2})", entity.Name, file, mode));
                    DBLastTransfer.setLastExportTransfer_OldVersion(db, entity.Name == "CustomerExport" ? "CUSTOMER" : "ORDER", DateTime.Now);
                }
                if (DebugEvent != null)
                    DebugEvent(this, new Quaretix.InShop.DataConnectors.DebugEventArgs(entity.Name + " done"));
            }
        }
    }
}

namespace Quaretix.InShop.DataExchange.DataConnectors.UniversalXML
{
    public class UniversalXMLConnector : DataConnector
    {
        public UniversalXMLConnector(string configPath, DataConnectorRelationDatabase relationDatabase, DataStoreInfo dataStore)
            : base(configPath, relationDatabase, dataStore)
        {
        }
    }
}

namespace Quaretix.InShop.DataExchange.DataConnectors.Pohoda
{
    /// <summary>The manager of another connector; named by a page this module keeps but does not show.</summary>
    public class PohodaConnectorManager
    {
    }
}

namespace Quaretix.InShop.DataConnectors
{
    public class DebugEventArgs : EventArgs
    {
        public DebugEventArgs(string message) { Message = message; }
        public string Message { get; private set; }
    }

    /// <summary>Last-transfer dates, kept in the host's SQL config store.</summary>
    public static class DBLastTransfer
    {
        private const string Section = "LastTransfer";

        /// <summary>The older API: DateTime.MinValue when nothing is recorded.</summary>
        public static DateTime getLastTransfer(DBEngineMod db, string connector, string key)
        {
            System.Data.SqlTypes.SqlDateTime value = getLastTransfer((DBEngine)db, connector, key);
            return value == System.Data.SqlTypes.SqlDateTime.MinValue ? DateTime.MinValue : value.Value;
        }

        /// <summary>SqlDateTime.MinValue when nothing is recorded.</summary>
        public static System.Data.SqlTypes.SqlDateTime getLastTransfer(DBEngine db, string connector, string key)
        {
            string value = db.Config.ReadString(Section, connector + "." + key);
            return value == null ? System.Data.SqlTypes.SqlDateTime.MinValue : DateTime.Parse(value, null, System.Globalization.DateTimeStyles.RoundtripKind);
        }

        public static void setLastTransfer(DBEngine db, string connector, string key, System.Data.SqlTypes.SqlDateTime value)
        {
            db.Config.Write(Section, connector + "." + key, value.Value.ToString("o"));
        }

        public static DateTime getLastExportTransfer_OldVersion(DBEngineMod db, string entity)
        {
            return getLastTransfer((DBEngine)db, "Export", entity).Value;
        }

        public static void setLastExportTransfer_OldVersion(DBEngine db, string entity, DateTime value)
        {
            setLastTransfer(db, "Export", entity, value);
        }
    }
}

namespace Quaretix.InShop.DataConnectors.Log
{
    public enum BackupFolder { XML }

    public class LogManagerEventArgs : EventArgs
    {
        public string Action { get; set; }
        public string CompleteState { get; set; }
        public string LogFolder { get; set; }
    }

    /// <summary>The connector's log; raises LogFinish when a run's log is complete.</summary>
    public static class LogManager
    {
        public delegate void LogManagerEventHandler(LogManagerEventArgs e);

        public static event LogManagerEventHandler LogFinish;

        public static void Finish(LogManagerEventArgs e)
        {
            if (LogFinish != null)
                LogFinish(e);
        }
    }
}

namespace Quaretix.InShop.Designer.Modules.Exchange
{
    using Quaretix.InShop.DataExchange;

    /// <summary>Prepares a transfer with the shop's web server.</summary>
    public class PreExchange
    {
        public EnumExchangeMethod ExchangeMethod { get; set; }
        public int SyncAgend { get; set; }
        public int ExchangeMode { get; set; }
        public string ExchangeDir { get; set; }
        public string ImportTemplate { get; private set; }
        public string ExportTemplate { get; private set; }
        public string ExchangeType { get; private set; }
        public int ExchangeTypeNum { get; private set; }
        public bool WithFiles { get; set; }
        public bool IsEncryption { get; set; }

        public void PrepareExchange(string warehouseSubdir)
        {
            string folder = Path.Combine(ExchangeDir, warehouseSubdir ?? string.Empty);
            ImportTemplate = Path.Combine(folder, "importtemplate.xml");
            ExportTemplate = Path.Combine(folder, "exporttemplate.xml");
            ExchangeType = ExchangeMethod.ToString();
            ExchangeTypeNum = SyncAgend;
        }
    }

    /// <summary>Runs one exchange step in the background and reports its progress and completion.</summary>
    public class ExchangeClientControl : UserControl
    {
        public delegate void CompletedAction(ResultData args);

        private readonly ProgressBar _progress = new ProgressBar { Dock = DockStyle.Top };
        private readonly ListBox _lines = new ListBox { Dock = DockStyle.Fill };
        private string _serverFolder;
        private volatile bool _stop;

        public ExchangeClientControl()
        {
            Controls.Add(_lines);
            Controls.Add(_progress);
            CreateControl();
        }

        public event CompletedAction OnCompletedAction;
        public event EventHandler<ProgressChangedEventArgs> OnProgressChanged;
        public event EventHandler<DebugEventArgs> OnDebug;
        public event EventHandler<ActionsCreatedEventArgs> OnActionsCreated;
        public event EventHandler<MaxActionValueSetEventArgs> OnMaxActionValueSet;

        public bool Silent { get; set; }
        public string ImportXmlSchema { get; set; }
        public string ExportXmlSchema { get; set; }
        public EnumExchangeMethod ExchangeMethod { get; set; }
        public int ExchangeMode { get; set; }
        public string ExchangeType { get; set; }
        public int ExchangeTypeNum { get; set; }
        public bool WithFiles { get; set; }
        public bool IsExchangeEncryption { get; set; }
        public ExchangeInvokeInfo InvokeInfo { get; set; }
        public string ProtocolPath { get; set; }
        public SQLConfig ConfigManager { get; set; }
        public bool OnlyChangedFiles { get; set; }
        public bool VisibleCancelButton { get; set; }
        public bool DisabledConfirmCancel { get; set; }
        public DataConnector ESConnector { get; set; }
        public int IDSelectedlanguage { get; set; }
        public EnumImportMode ForcedImportType { get; set; }
        public bool CreateImportFileList { get; set; }
        public string ImportFileInfoPath { get; set; }
        public string InputDir { get; set; }
        public string DestDir { get; set; }
        public string ImportFileRootDir { get; set; }
        public EnumExchangeFile ExportTypeFile { get; set; }
        public bool ResizeBigProductThumbs { get; set; }
        public int MaxThumbWidth { get; set; }
        public int MaxThumbHeight { get; set; }

        /// <summary>Reads the host's exchange-client configuration, which names the shop server's folder.</summary>
        public void InitCore(string configPath, int idSession, string warehouse, string caller)
        {
            _stop = false;
            string path = configPath.Replace('\\', Path.DirectorySeparatorChar);
            _serverFolder = (string)XElement.Load(path).Attribute("ServerFolder");
        }

        public void DeInitCore(string caller)
        {
        }

        public void btnCancel_Click(EventArgs e)
        {
            StopExchange();
        }

        public void StopExchange()
        {
            _stop = true;
        }

        public void ClearProgress()
        {
            _progress.Value = 0;
        }

        public void RunActionAsync()
        {
            SynchronizationContext context = SynchronizationContext.Current as WindowsFormsSynchronizationContext ?? new WindowsFormsSynchronizationContext();
            EnumExchangeMethod method = ExchangeMethod;
            Action<string> log = line => context.Post(delegate { AddLine(line); }, null);
            ThreadPool.QueueUserWorkItem(delegate
            {
                var result = new ResultData { Result = EnumFinishState.Completed, Phase = method.ToString() };
                try
                {
                    Run(method, log);
                    if (_stop)
                        result.Result = EnumFinishState.Cancelled;
                }
                catch (Exception ex)
                {
                    result.Result = EnumFinishState.ExceptionOccured;
                    result.Error = ex;
                }
                context.Post(delegate
                {
                    _progress.Value = 100;
                    if (OnCompletedAction != null)
                        OnCompletedAction(result);
                }, null);
            });
        }

        private void AddLine(string line)
        {
            _lines.Items.Add(line);
            if (OnDebug != null)
                OnDebug(this, new DebugEventArgs(line));
            if (OnProgressChanged != null)
                OnProgressChanged(this, new ProgressChangedEventArgs(50, line));
        }

        private void Run(EnumExchangeMethod method, Action<string> log)
        {
            switch (method)
            {
                case EnumExchangeMethod.Download:
                    CopyXmlFiles(_serverFolder, Path.Combine(Path.GetDirectoryName(ProtocolPath), "Download"), log);
                    break;
                case EnumExchangeMethod.Upload:
                    if (!Directory.Exists(_serverFolder))
                        throw new DirectoryNotFoundException("The shop server " + _serverFolder + " cannot be reached.");
                    CopyXmlFiles(InputDir, _serverFolder, log);
                    break;
                default:
                    Configuration configuration = ESConnector.Configuration;
                    string logFolder = configuration.LogService.CurrentFolder;
                    Directory.CreateDirectory(Path.Combine(logFolder, BackupFolder.XML.ToString()));
                    var lines = new List<string>();
                    Action<string> logged = line => { lines.Add(line); log(line); };
                    bool import = method == EnumExchangeMethod.APIImport;
                    try
                    {
                        ESConnector.Run(import, import ? InputDir : DestDir, logged);
                    }
                    finally
                    {
                        File.WriteAllLines(Path.Combine(logFolder, "log.txt"), lines);
                        LogManager.Finish(new LogManagerEventArgs { Action = method.ToString(), CompleteState = "Finished", LogFolder = logFolder });
                    }
                    break;
            }
        }

        private static void CopyXmlFiles(string from, string to, Action<string> log)
        {
            if (!Directory.Exists(from))
                throw new DirectoryNotFoundException("The folder " + from + " does not exist.");
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from, "*.xml"))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)), true);
                log("copied " + Path.GetFileName(file) + " to " + to);
            }
        }
    }
}
