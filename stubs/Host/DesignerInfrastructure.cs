// Host stand-in: the parts of the host application ("Designer") that a module is handed.
// Plain: it keeps the host's folders, records, rights and settings store so the module can run.
using System;
using System.Collections.Generic;
using System.IO;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DatabaseLayer;
using Quaretix.InShop.DataExchange.DataConnectors;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules;

namespace Quaretix.InShop.Designer
{
    /// <summary>Host stand-in: what the host hands every module.</summary>
    public class DesignerInfrastructure
    {
        public DesignerInfrastructure(string dataFolder)
        {
            Current = this;
            DesignerPaths = new DesignerPaths(dataFolder);
            SQLConfig = new SQLConfig(Path.Combine(DesignerPaths.Config, "sqlconfig.xml"));
            DbEngine = new DBEngine(SQLConfig);
            BusinessCore = new BusinessCore(new DBEngineMod(SQLConfig));
            LanguageManager = new LanguageManager();
            ModuleManager = new ModuleManager();
            FormPlacementManager = new FormPlacementManager(SQLConfig);
            HelpProvider = new DesignerHelpProvider();
            WarehouseInfo = new WarehouseInfo();
            ShopServerFolder = Path.Combine(dataFolder, "ShopServer");
            DataConnectorDeployer.DocumentRoot = Path.Combine(dataFolder, "DataConnectors");
            // the exchange client reads where the shop's web server is from the host's config.xml
            Directory.CreateDirectory(Path.Combine(DesignerPaths.Config, "Config"));
            File.WriteAllText(Path.Combine(DesignerPaths.Config, "Config", "config.xml"),
                new System.Xml.Linq.XElement("ExchangeClient", new System.Xml.Linq.XAttribute("ServerFolder", ShopServerFolder)).ToString());
        }

        /// <summary>The running host; dialogs of the host reach its records through it.</summary>
        public static DesignerInfrastructure Current { get; private set; }

        public LanguageManager LanguageManager { get; private set; }
        public BusinessCore BusinessCore { get; private set; }
        public SQLConfig SQLConfig { get; private set; }
        public DBEngine DbEngine { get; private set; }
        public DesignerPaths DesignerPaths { get; private set; }
        public WarehouseInfo WarehouseInfo { get; private set; }
        public int WarehouseIndex { get; set; }
        public ModuleManager ModuleManager { get; private set; }
        public FormPlacementManager FormPlacementManager { get; private set; }
        public DesignerHelpProvider HelpProvider { get; private set; }
        public SQLConfig ConfigManager { get { return SQLConfig; } }
        /// <summary>The folder that stands in for the shop's web server.</summary>
        public string ShopServerFolder { get; set; }
        /// <summary>Rights of the signed-in user; all granted unless the host says otherwise.</summary>
        public HashSet<string> DeniedRights { get; } = new HashSet<string>();

        public bool IsAccessGranted(string right)
        {
            return !DeniedRights.Contains(right);
        }
    }

    /// <summary>Host stand-in: the contract of a module the host loads.</summary>
    public interface IDesignerModule
    {
        string ModuleName { get; }
        void Initialize(DesignerInfrastructure infrastructure);
        System.Windows.Forms.Control ModuleControl { get; }
        Modules.Actions.ModuleMethodInvoker MethodInvoker { get; }
        void Close();
    }

    /// <summary>Host stand-in: the host's folders, all under one data folder.</summary>
    public class DesignerPaths
    {
        public DesignerPaths(string root)
        {
            Config = Path.Combine(root, "Config");
            LocalUser = Path.Combine(root, "LocalUser");
            Temp = Path.Combine(root, "Temp");
            foreach (string dir in new[] { Config, LocalUser, Temp })
                Directory.CreateDirectory(dir);
        }

        public string Config { get; private set; }
        public string LocalUser { get; private set; }
        public string Temp { get; private set; }
    }

    /// <summary>Host stand-in: the selected warehouse's database names.</summary>
    public class WarehouseInfo
    {
        public string DBServerName { get; set; } = "localhost";
        public string DBName { get; set; } = "InShop";
        public string ShopName { get; set; } = "Shop";
    }

    /// <summary>Host stand-in: keeps form and module properties in the settings store.</summary>
    public class FormPlacementManager
    {
        private readonly SQLConfig _config;

        public FormPlacementManager(SQLConfig config)
        {
            _config = config;
        }

        public void saveProperty(System.Windows.Forms.Form form, string prefix, string name, object value)
        {
            _config.Write("FormPlacement" + prefix, name, Convert.ToString(value));
        }
    }

    /// <summary>Host stand-in: the host's help file.</summary>
    public class DesignerHelpProvider
    {
        public string HelpNamespace { get; set; }
    }
}

namespace Quaretix.InShop.Designer.Modules
{
    /// <summary>Host stand-in: the module manager.</summary>
    public class ModuleManager
    {
        public InterModuleMethodInvoker InterModuleMethodInvoker { get; } = new InterModuleMethodInvoker();
    }

    /// <summary>Host stand-in: calls a method of another loaded module; no other module is loaded here.</summary>
    public class InterModuleMethodInvoker
    {
        public object InvokeModuleMethod(Guid moduleId, bool async, string method, object[] args = null)
        {
            return null;
        }
    }
}

namespace Quaretix.InShop.Designer.Modules.Actions
{
    /// <summary>Host stand-in: base of the object through which the host calls into a module.</summary>
    public class ModuleMethodInvoker
    {
    }
}

namespace Quaretix.InShop.Designer.Modules.Menu
{
    /// <summary>Host stand-in: a node of the host's content tree.</summary>
    public class TreeItemInfo
    {
    }
}
