// Host stand-in: the host's dialogs (message dialog, category selector, configuration-change
// confirmation), its protocol sender and the base of its code-book views. Plain: small working
// dialogs.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Quaretix.InShop.BusinessLayer;
using Quaretix.InShop.DataExchange.DataConnectors.UniversalXML;

namespace Quaretix.InShop.Designer.GUI.Dialogs
{
    public static class StandardHTMLDialog
    {
        public static DialogResult Show(string caption, string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    /// <summary>Picks one of the shop's categories of the allowed level types.</summary>
    public static class CategorySelectorHelper
    {
        public static Level ShowDialog(List<EnumLevelType> allowedTypes)
        {
            using (var form = new Form { Text = "Category", Size = new Size(320, 360), StartPosition = FormStartPosition.CenterParent })
            {
                var list = new ListBox { Dock = DockStyle.Fill, DisplayMember = "Name" };
                foreach (Level level in DesignerInfrastructure.Current.BusinessCore.Levels)
                    if (allowedTypes.Contains(level.Type))
                        list.Items.Add(level);
                var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                form.AcceptButton = ok;
                return form.ShowDialog() == DialogResult.OK ? list.SelectedItem as Level : null;
            }
        }
    }

    /// <summary>Asks before the module switches to another configuration; "do not ask again" clears ShowConfirmChangeES.</summary>
    public class ConfirmChangeES : Form
    {
        private readonly CheckBox _dontAsk = new CheckBox { Name = "cbDontAsk", Text = "Do not ask again", AutoSize = true, Location = new Point(12, 60) };

        public ConfirmChangeES(UniversalXMLConnectorManager connectorManager)
        {
            Text = "Universal XML";
            ClientSize = new Size(360, 130);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = "Switch the module to the selected configuration?", AutoSize = true, Location = new Point(12, 20) });
            Controls.Add(_dontAsk);
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(190, 95) };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(275, 95) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            ok.Click += delegate
            {
                if (_dontAsk.Checked)
                    connectorManager.UniversalXMLSettings.ShowConfirmChangeES = false;
            };
        }
    }
}

namespace Quaretix.InShop.Designer.Codebooks
{
    /// <summary>Sends error protocols to the vendor; the stand-in appends them to a file in the user's folder.</summary>
    public class ProtocolSender
    {
        public static ProtocolSender Instance { get; } = new ProtocolSender();

        public void LogException(Exception ex, DesignerInfrastructure infrastructure)
        {
            File.AppendAllText(Path.Combine(infrastructure.DesignerPaths.LocalUser, "protocol.log"), DateTime.Now + " " + ex + Environment.NewLine);
        }
    }

    /// <summary>Base of the host's code-book views; the module borrows its resources (toolbar images).</summary>
    public class BaseCodebook : UserControl
    {
    }
}
