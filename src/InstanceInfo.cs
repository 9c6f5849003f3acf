/*
 * Holds static references to the module's control, invoker, designer infrastructure and module
 * instance, which other code reads directly, as IETab does with Infrastructure.
 */
using Quaretix.InShop.Designer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
using Quaretix.InShop.Designer.Languages;

namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
    public class InstanceInfo
    {
        public static ModuleControl Instance;
        public static InterModuleMethodInvoker Invoker;
        public static DesignerInfrastructure Infrastructure;
        public static IDesignerModule ModuleInstance;

        public static string GetSQLConfigModuleSectionName()
        {
            // Needs ModuleInstance assigned first; a ModuleName of Shop gives Modules.Shop.
            return string.Format("Modules.{0}", ModuleInstance.ModuleName);
        }

    }

}
