namespace Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule
{
  using Quaretix.InShop.Designer.Modules.WizardModule;
  using Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary;
  using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;
  using System.Windows.Forms;


  public partial class ExchangeWizard
  {

  }
}
