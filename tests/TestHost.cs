/*
 * Each TestHost gets its own temporary folder, builds a DesignerInfrastructure on it through
 * ExampleHost, lets the caller adjust it and then starts the module inside a form of its own.
 * Start can be called again on the same infrastructure to read back whatever was saved, as after a
 * restart. Tests reach private controls with Field and Invoke, wait for work on the message loop
 * with PumpUntil, and answer modal dialogs with timers queued by AnswerDialogs. The timer list is
 * static, and the assembly attribute turns off parallel test runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Quaretix.InShop.Designer;
using Quaretix.InShop.Designer.Modules.UniversalXMLConnectorModule;
using Quaretix.InShop.Example;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quaretix.InShop.Tests
{
    /// <summary>The example host's stand-in on a temporary data folder, with the module loaded through its start class.</summary>
    public sealed class TestHost : IDisposable
    {
        public TestHost(Action<DesignerInfrastructure> beforeStart = null)
        {
            // The "N" format gives 32 hex digits without hyphens, so each host gets a separate
            // folder under the temp path.
            Folder = Path.Combine(Path.GetTempPath(), "uxml-tests-" + Guid.NewGuid().ToString("N"));
            Infrastructure = ExampleHost.CreateInfrastructure(Folder);
            // The hook runs before Start, so denied rights or pre-written settings are already in
            // place when the module reads them.
            if (beforeStart != null)
                beforeStart(Infrastructure);
            Start();
        }

        public string Folder { get; private set; }
        public DesignerInfrastructure Infrastructure { get; private set; }
        public UniversalXMLModule Module { get; private set; }
        public Form Window { get; private set; }
        /// <summary>
        /// Read from InstanceInfo.Instance on every access, so after Start or a configuration
        /// switch it returns the current control.
        /// </summary>
        public ModuleControl Control { get { return InstanceInfo.Instance; } }
        /// <summary>
        /// Taken from the current control's private _connectorManager field by reflection.
        /// </summary>
        public Quaretix.InShop.DataExchange.DataConnectors.UniversalXML.UniversalXMLConnectorManager Manager { get { return Field<Quaretix.InShop.DataExchange.DataConnectors.UniversalXML.UniversalXMLConnectorManager>(Control, "_connectorManager"); } }

        /// <summary>What the running page's result view shows.</summary>
        public static string ResultText(ViewRunning page)
        {
            return Field<Control>(page, "resultControl").Controls["lblResult"].Text;
        }

        /// <summary>Starts the module (again) on the same host, as after a restart.</summary>
        public void Start()
        {
            // Only the previous window is disposed; Folder and Infrastructure are kept, so saved
            // state carries over to the new module.
            if (Window != null)
                Window.Dispose();
            Module = new UniversalXMLModule();
            Module.Initialize(Infrastructure);
            Window = new Form { ClientSize = new System.Drawing.Size(1000, 700) };
            Window.Controls.Add(Module.ModuleControl);
            Window.Show();
            // One DoEvents pass lets the messages queued by showing the form run before the test
            // continues.
            Application.DoEvents();
        }

        public void Dispose()
        {
            // Disposes every queued timer, including any left unanswered, before the window and
            // the folder go.
            foreach (Timer timer in Answers)
                timer.Dispose();
            Answers.Clear();
            Window.Dispose();
            // An IOException while deleting the folder is swallowed, so cleanup cannot fail a
            // test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        public static T Field<T>(object owner, string name)
        {
            // Searches only the owner's runtime type, so private fields declared on a base class
            // are not found; if the name is missing, GetField returns null and the call throws.
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Invoke(object owner, string method, params object[] args)
        {
            // Typical calls pass a sender and event args so that private event handlers run as if
            // they had been raised.
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }

        /// <summary>Pumps the message loop until the condition holds.</summary>
        public static void PumpUntil(Func<bool> condition, int seconds = 20)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The loop fails with "timed out" once the limit (20 seconds by default) is
                // passed, sleeping 10 ms between message pumps.
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        private static readonly System.Collections.Generic.List<Timer> Answers = new System.Collections.Generic.List<Timer>();

        /// <summary>Answers the next modal dialog: the handler gets the dialog and closes it.</summary>
        public static void AnswerDialogs(Action<Form> answer)
        {
            // Polls every 50 ms for the first open form whose Modal is true; the timer stops and
            // disposes itself once it finds one, so each call answers at most one dialog.
            var timer = new Timer { Interval = 50 };
            Answers.Add(timer);
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }
    }
}
