// Library replacement for the connector library's code-book mapping: external code-book values
// (UniversalXMLCodebooks, read from the mapping folder and fetched from the external system
// through the code-book's binding), UIMappingHelper (mapping grid and its context menu) and
// ImportSchemaSetuperUIHelper (an import-schema file shown as a tree and written back).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataConnectors.Configurations;
using Quaretix.InShop.DataConnectors.DataExchangeLayer;
using Quaretix.InShop.Designer.GUI.Components;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;

namespace Quaretix.InShop.DataExchange.DataConnectors
{
    /// <summary>One value of an external code-book.</summary>
    public class DatabaseRow
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public override string ToString() { return string.IsNullOrEmpty(Name) ? Code : Code + " - " + Name; }
    }

    /// <summary>
    /// The mapping grid: column 0 the shop's value, column 1 the external code mapped to it. A
    /// mapping is stored as "shop unique ID|external code".
    /// </summary>
    public class UIMappingHelper
    {
        public delegate string GetString(ISObjectBase o);

        public static void BuildDataGridViewRow(DataGridView dgv, BasicCollection localValues, List<string> mappings, List<DatabaseRow> externalValues, bool clear, GetString getString)
        {
            if (clear)
                dgv.Rows.Clear();
            if (localValues == null)
                return;
            var mapped = (mappings ?? new List<string>()).Select(m => m.Split(new[] { '|' }, 2)).Where(m => m.Length == 2).ToDictionary(m => m[0], m => m[1]);
            foreach (ISObjectBase local in localValues)
            {
                string external;
                mapped.TryGetValue(local.UniqueID, out external);
                int row = dgv.Rows.Add(getString(local), external);
                dgv.Rows[row].Tag = local;
                dgv.Rows[row].Cells[1].ToolTipText = string.Join(Environment.NewLine, externalValues.Select(v => v.ToString()));
            }
        }

        public static List<string> GetMappingValues(DataGridView dgv)
        {
            var result = new List<string>();
            foreach (DataGridViewRow row in dgv.Rows)
            {
                var local = row.Tag as ISObjectBase;
                string external = row.Cells[1].Value as string;
                if (local != null && !string.IsNullOrEmpty(external))
                    result.Add(local.UniqueID + "|" + external);
            }
            return result;
        }

        /// <summary>A menu of the external values, each setting the selected row; with appendText an entry of that name to append values under.</summary>
        public static void CreateContextMenu(DataGridView dgv, List<DatabaseRow> externalValues, string appendText = null, bool append = false)
        {
            var menu = new ContextMenuStrip();
            foreach (DatabaseRow value in externalValues)
                menu.Items.Add(MenuItem(dgv, value, false));
            if (append)
                menu.Items.Add(new ToolStripMenuItem(appendText) { Name = "Add" });
            dgv.ContextMenuStrip = menu;
        }

        /// <summary>Adds the external values under the menu's Add entry; each appends its code to the selected row.</summary>
        public static void AddToContextMenu(DataGridView dgv, List<DatabaseRow> externalValues)
        {
            var add = (ToolStripMenuItem)dgv.ContextMenuStrip.Items["Add"];
            foreach (DatabaseRow value in externalValues)
                add.DropDownItems.Add(MenuItem(dgv, value, true));
        }

        private static ToolStripMenuItem MenuItem(DataGridView dgv, DatabaseRow value, bool append)
        {
            var item = new ToolStripMenuItem(value.ToString());
            item.Click += delegate
            {
                DataGridViewCell cell = dgv.CurrentRow == null ? null : dgv.CurrentRow.Cells[1];
                if (cell == null)
                    return;
                string current = cell.Value as string;
                cell.Value = append && !string.IsNullOrEmpty(current) ? current + ";" + value.Code : value.Code;
            };
            return item;
        }
    }

    /// <summary>Shows an import-schema file as a tree of elements, each with its import rule, and writes it back.</summary>
    public class ImportSchemaSetuperUIHelper
    {
        private static readonly string[] Rules = { "Always", "OnlyNew", "Never" };
        private readonly Dictionary<string, DropDownTreeView> _trees = new Dictionary<string, DropDownTreeView>();

        public ImportSchemaSetuperUIHelper(LanguageManager languageManager, UniversalXMLConnectorManager connectorManager)
        {
        }

        public void FillDropDownTreeView(DropDownTreeView tree, string schemaPath)
        {
            _trees[schemaPath] = tree;
            tree.Options.Clear();
            tree.Options.AddRange(Rules.Select(r => new ItemObject(r)));
            tree.Nodes.Clear();
            AddNodes(tree.Nodes, XElement.Load(schemaPath));
            tree.ExpandAll();
        }

        private static void AddNodes(TreeNodeCollection nodes, XElement parent)
        {
            foreach (XElement element in parent.Elements("Element"))
            {
                TreeNode node = nodes.Add((string)element.Attribute("Name"), string.Empty);
                DropDownTreeView.ShowValue(node, new ItemObject((string)element.Attribute("Import")));
                AddNodes(node.Nodes, element);
            }
        }

        public void SaveSchema(string schemaPath)
        {
            DropDownTreeView tree;
            if (!_trees.TryGetValue(schemaPath, out tree))
                return;
            XElement root = XElement.Load(schemaPath);
            var elements = root.Descendants("Element").ToList();
            var nodes = DropDownTreeView.AllNodes(tree.Nodes).ToList();
            for (int i = 0; i < elements.Count && i < nodes.Count; i++)
                elements[i].SetAttributeValue("Import", DropDownTreeView.GetValue(nodes[i]).Item);
            root.Save(schemaPath);
        }
    }
}

namespace Quaretix.InShop.DataExchange.DataConnectors.UniversalXML
{
    public class PrepareMappingExternalValuesEventArgs : EventArgs
    {
        public PrepareMappingExternalValuesEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public bool IsSuccess { get { return Exception == null; } }
        public Exception Exception { get; private set; }
    }

    /// <summary>External code-book values: each code-book is a file "&lt;tab name&gt;.xml" of Item elements in the mapping folder.</summary>
    public static class UniversalXMLCodebooks
    {
        public delegate List<DatabaseRow> GetMappingExternalValues();
        public delegate void PrepareMappingExternalValues(EventHandler<PrepareMappingExternalValuesEventArgs> completed);

        public static GetMappingExternalValues GetPriceListsFunct(string path) { return Reader(path, "PriceListes"); }
        public static GetMappingExternalValues GetLanguagesFunct(string path) { return Reader(path, "Languages"); }
        public static GetMappingExternalValues GetCurrenciesFunct(string path) { return Reader(path, "Currencies"); }
        public static GetMappingExternalValues GetCountriesFunct(string path) { return Reader(path, "Countries"); }
        public static GetMappingExternalValues GetVatRatesFunct(string path) { return Reader(path, "RateTypes"); }
        public static GetMappingExternalValues GetPaymentsFunct(string path) { return Reader(path, "Payments"); }
        public static GetMappingExternalValues GetDeliveryMethodsFunct(string path) { return Reader(path, "DeliveryMethods"); }

        private static GetMappingExternalValues Reader(string folder, string codebook)
        {
            return delegate
            {
                string file = Path.Combine(folder, codebook + ".xml");
                if (!File.Exists(file))
                    return new List<DatabaseRow>();
                return XElement.Load(file).Elements("Item").Select(i => new DatabaseRow { Code = (string)i.Attribute("Code"), Name = (string)i.Attribute("Name") }).ToList();
            };
        }

        /// <summary>
        /// Fetches every code-book of the ImportCodebooks entity from the external system through
        /// its binding (a file binding: the address is a folder, the method the file in it) and
        /// writes it into the mapping folder; then calls back with success or the exception.
        /// </summary>
        public static PrepareMappingExternalValues PrepareMappingExternalValuesFunct(UniversalXMLConnectorManager connectorManager, string path)
        {
            return completed =>
            {
                Exception failure = null;
                try
                {
                    Configuration configuration = ConfigurationManager.Load(connectorManager.GuiConfigurationPath);
                    foreach (QueryParameter qp in configuration.Channels.Import.GetExchangeEntity("ImportCodebooks").Exchange.Parameters)
                    {
                        if (!qp.IsEnable || !qp.guiID.StartsWith("Codebook"))
                            continue;
                        string tab = qp.guiID.Substring(8);
                        foreach (UniversalBinding configured in qp.UniversalBindings)
                        {
                            UniversalBinding binding = connectorManager.EffectiveBinding(configuration, configured.Name, configured, connectorManager.Settings.BindingsOf(tab), qp.Value);
                            string source = Path.Combine(binding.Address, binding.Method);
                            Directory.CreateDirectory(path);
                            new XElement("Codebook", XElement.Load(source).Elements("Item")).Save(Path.Combine(path, tab + ".xml"));
                        }
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                completed(connectorManager, new PrepareMappingExternalValuesEventArgs(failure));
            };
        }
    }
}
