// Host stand-in for the library the host's data-connector modules share: the scheduled-run
// contract, the result view, the history explorer, the wizard modes, and the connector's
// licence check, whose stand-in always refuses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Quaretix.InShop.DataExchange;
using Quaretix.InShop.Designer.Components.Protocol;
using Quaretix.InShop.Designer.Languages;
using Quaretix.InShop.Designer.Modules.Exchange;

namespace Quaretix.InShop.Designer.Modules.DataConnectorModuleLibrary
{
    public enum WizardMode { Import, Export, ImportOrExport, ConvertDocumentJob }

    public enum DCWarningSetupEnum { MainSetupMissing, ConvertRequired }

    /// <summary>A control that runs a connector's exchange for the host's scheduler.</summary>
    public interface IESExecutorControl<TManager>
    {
        event ExchangeClientControl.CompletedAction ExchangeCompleted;
        event EventHandler<ProgressChangedEventArgs> OnProgressChanged;
        event EventHandler<MaxActionValueSetEventArgs> OnMaxActionValueSet;
        event EventHandler<ActionsCreatedEventArgs> OnActionsCreated;
        ExchangeInvokeInfo InvokeInfo { get; set; }
        int IDTaskRun { get; set; }
        TManager ConnectorManager { get; set; }
        string LogFolder { get; set; }
        bool Import { get; set; }
        bool Export { get; set; }
        void StartExchange(bool silentMode);
        void StopExchange();
    }

    /// <summary>The licence check of a connector. This stand-in always refuses.</summary>
    public static class ESRestrictionChecker
    {
        public static bool CheckRestrictions(DesignerInfrastructure infrastructure, string connectorName, bool showMessage)
        {
            return false;
        }
    }

    /// <summary>Shows how a step of an exchange ended: the phase, the result and the error.</summary>
    public class ActionResult : UserControl
    {
        private readonly Label _text = new Label { Dock = DockStyle.Fill, Name = "lblResult" };

        public ActionResult(DesignerInfrastructure infrastructure)
        {
            Controls.Add(_text);
        }

        public string EsName { get; set; }
        public string LogFolder { get; set; }
        public string ProtocolPath { get; set; }
        public bool SilentMode { get; set; }

        public void UpdateGuiData(int result, Exception error, string phase)
        {
            _text.Text = string.Format("{0} - {1}: {2}{3}", EsName, phase, (EnumFinishState)result,
                error == null ? string.Empty : Environment.NewLine + error.Message);
            _text.ForeColor = error == null ? SystemColors.ControlText : Color.DarkRed;
        }
    }

    /// <summary>The history: lists the runs' log folders, newest first.</summary>
    public class LogProtocolExplorer : ProtocolFolderList
    {
        public LanguageManager LanguageManager { get; set; }
        public string SqlServer { get; set; }
        public string DBName { get; set; }
        public string LogFolderRoot { get; set; }
        public string AlternativeLogFolderRoot { get; set; }
        public bool OpenCurrentDay { get; set; }
        public bool ShowLast { get; set; }
        public string ViewerTitle { get; set; }
        public string YearLabel { get; set; }

        public void DataRefresh()
        {
            ShowFolders(LogFolderRoot, AlternativeLogFolderRoot);
        }
    }
}

namespace Quaretix.InShop.Designer.Components.Protocol
{
    /// <summary>A list of protocol folders, newest first.</summary>
    public class ProtocolFolderList : ListBox
    {
        public void ShowFolders(params string[] roots)
        {
            Items.Clear();
            foreach (string folder in roots.Where(Directory.Exists).SelectMany(Directory.GetDirectories).OrderByDescending(Directory.GetCreationTime))
                Items.Add(folder);
        }
    }
}
