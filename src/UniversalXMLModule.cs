using System.Windows.Forms;
using Quaretix.InShop.Designer.Modules.Actions;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    /// <summary>
    /// Start class through which the host loads the module.
    /// </summary>
    public class UniversalXMLModule : IDesignerModule
    {
        private MethodInvoker _methodInvoker = new MethodInvoker();

        public string ModuleName
        {
            get { return "UniversalXMLConnectorModule"; }
        }

        /// <summary>
        /// Fills InstanceInfo before anything reads it, then builds the module control with the
        /// settings of its configuration loaded.
        /// </summary>
        public void Initialize(DesignerInfrastructure infrastructure)
        {
            InstanceInfo.Infrastructure = infrastructure;
            InstanceInfo.ModuleInstance = this;
            InstanceInfo.Invoker = infrastructure.ModuleManager.InterModuleMethodInvoker;

            InstanceInfo.Instance = new ModuleControl();
            InstanceInfo.Instance.Dock = DockStyle.Fill;
            InstanceInfo.Instance.LoadSettings();
        }

        /// <summary>
        /// The control is read from InstanceInfo, since switching the configuration replaces it.
        /// </summary>
        public Control ModuleControl
        {
            get { return InstanceInfo.Instance; }
        }

        public ModuleMethodInvoker MethodInvoker
        {
            get { return _methodInvoker; }
        }

        /// <summary>
        /// Asks before saving unsaved changes.
        /// </summary>
        public void Close()
        {
            InstanceInfo.Instance.SaveSettings();
        }
    }
}
