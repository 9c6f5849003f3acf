// The host's part and no more: makes the host stand-in with a few shop records, loads the module
// through its start class and shows its control in a window.
using System;
using System.IO;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.Designer;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;

namespace Quaretix.InShop.Example
{
    public static class ExampleHost
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on its UI thread, so Main carries
        /// STAThread.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // The first command-line argument, if given, is the data folder. With no arguments the
            // host uses a UniversalXMLExampleHost folder under the user's application-data folder.
            string dataFolder = args.Length > 0 ? args[0] : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "UniversalXMLExampleHost");
            DesignerInfrastructure infrastructure = CreateInfrastructure(dataFolder);
            var module = new UniversalXMLModule();
            // Initialize must run before ModuleControl is read, because Initialize creates the
            // control that ModuleControl returns through InstanceInfo.
            module.Initialize(infrastructure);
            var form = new Form { Text = "Designer - Universal XML", ClientSize = new System.Drawing.Size(1000, 720) };
            form.Controls.Add(module.ModuleControl);
            // The property is typed as ModuleMethodInvoker, so it is cast to the module's own
            // MethodInvoker to reach ActivateControl. That call runs when the window is first
            // shown.
            form.Shown += delegate { ((Designer.Modules.UniversalXMLConnectorModule.MethodInvoker)module.MethodInvoker).ActivateControl(); };
            // Close saves the module control's settings, so it runs here while the window and its
            // control still exist.
            form.FormClosing += delegate { module.Close(); };
            // Application.Run blocks until the window closes.
            Application.Run(form);
        }

        /// <summary>The host stand-in on its data folder, with the shop's records and all rights granted.</summary>
        public static DesignerInfrastructure CreateInfrastructure(string dataFolder)
        {
            var infrastructure = new DesignerInfrastructure(dataFolder);
            // CreateDirectory leaves an existing folder as it is, so repeated runs on the same
            // data folder do not fail.
            Directory.CreateDirectory(infrastructure.ShopServerFolder);
            BusinessCore core = infrastructure.BusinessCore;
            core.PriceLists.Add(new PriceList { ExternalID = "RETAIL", Description = "Retail prices" });
            core.PriceLists.Add(new PriceList { ExternalID = "WHOLESALE", Description = "Wholesale prices" });
            // The two languages get distinct IDLanguage numbers (1 and 2) as well as distinct
            // ExternalIDs.
            var czech = new Language { ExternalID = "cs", IDLanguage = 1, Name = "Czech" };
            var english = new Language { ExternalID = "en", IDLanguage = 2, Name = "English" };
            core.Languages.AddRange(new[] { czech, english });
            // Czech becomes the active language, while the active profile lists both languages.
            core.ActiveLanguage = czech;
            core.ActiveProfile.ProfileLanguages.Add(new ProfileLanguage { Language = czech });
            core.ActiveProfile.ProfileLanguages.Add(new ProfileLanguage { Language = english });
            core.Currencies.Add(new Currency { ExternalID = "CZK", Code = "CZK" });
            core.Currencies.Add(new Currency { ExternalID = "EUR", Code = "EUR" });
            core.Countries.Add(new Country { ExternalID = "CZ", Name = "Czech Republic" });
            core.Countries.Add(new Country { ExternalID = "DE", Name = "Germany" });
            core.VatRates.Add(new VATRate { ExternalID = "21", Description = "Standard rate 21 %" });
            core.VatRates.Add(new VATRate { ExternalID = "12", Description = "Reduced rate 12 %" });
            core.Payments.Add(new PaymentMethod { ExternalID = "CASH", Name = "Cash on delivery" });
            core.Payments.Add(new PaymentMethod { ExternalID = "CARD", Name = "Card" });
            core.DeliveryMethods.Add(new DeliveryMethod { ExternalID = "POST", Name = "Post" });
            core.DeliveryMethods.Add(new DeliveryMethod { ExternalID = "PICKUP", Name = "Personal pick-up" });
            // The level tree gets one Root entry and two ordinary Level entries.
            core.Levels.Add(new Level { ExternalID = "ROOT_LEVEL", Name = "Shop tree", Type = EnumLevelType.Root });
            core.Levels.Add(new Level { ExternalID = "MAINCATEGORIZATION_LEVEL", Name = "Main categories", Type = EnumLevelType.Level });
            core.Levels.Add(new Level { ExternalID = "KITCHEN", Name = "Kitchen", Type = EnumLevelType.Level });
            return infrastructure;
        }
    }
}
