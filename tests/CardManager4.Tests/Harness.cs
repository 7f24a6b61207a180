using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CardManager4.Tests
{
    /// <summary>
    /// One test's world: a readers folder for the device stand-in, the registry of Mono moved into
    /// a temporary folder, Glob reset, and every message box answered and recorded.
    /// </summary>
    internal sealed class Harness : IDisposable
    {
        public readonly string Dir = Path.Combine(Path.GetTempPath(), "cm4test-" + Guid.NewGuid().ToString("N"));
        public string Readers => Path.Combine(Dir, "readers");
        public string Registered => Path.Combine(Dir, "registered");
        public static string Data(string name) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);

        /// <summary>Texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The answer to Yes/No questions.</summary>
        public DialogResult Answer = DialogResult.Yes;
        /// <summary>Called once for each other modal dialog that opens (PinForm, DelKeysForm …).</summary>
        public Action<Form> OnDialog;

        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 20 };
        readonly HashSet<Form> seen = new HashSet<Form>();

        public Harness(string machineRegistry = null)
        {
            Directory.CreateDirectory(Readers);
            Environment.SetEnvironmentVariable("NLIB_READERS", Readers);
            Environment.SetEnvironmentVariable("CERT_REGISTER_DIR", Registered);
            MoveRegistry(Path.Combine(Dir, "user"), machineRegistry ?? Path.Combine(Dir, "machine"));

            Glob.ClearCardData();
            Glob.rNames = new string[0];
            Glob.cManuallyClosed = false;
            Glob.updateThreadStarted = Glob.updateThreadDone = Glob.updateThreadNewVersionAvailable = false;
            Glob.updateNewVersionUrl = "";
            Glob.conf = new Conf();
            Glob.conf.lid = Lang.CM_LANG_ENGLISH;

            timer.Tick += Answer_Tick;
            timer.Start();
        }

        /// <summary>
        /// Points Mono's registry (user and machine stores) at other folders.
        /// </summary>
        public static void MoveRegistry(string user, string machine)
        {
            Type kh = typeof(Microsoft.Win32.RegistryKey).Assembly.GetType("Microsoft.Win32.KeyHandler");
            const BindingFlags s = BindingFlags.Static | BindingFlags.NonPublic;
            kh.GetField("user_store", s).SetValue(null, user);
            kh.GetField("machine_store", s).SetValue(null, machine);
            ((System.Collections.Hashtable)kh.GetField("key_to_handler", s).GetValue(null)).Clear();
            ((System.Collections.Hashtable)kh.GetField("dir_to_handler", s).GetValue(null)).Clear();
        }

        void Answer_Tick(object sender, EventArgs e)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.GetType().Name == "MessageBoxForm")
                {
                    if (!seen.Add(f)) continue;
                    Messages.Add((string)Field(f, "msgbox_text"));
                    MessageBoxButtons b = (MessageBoxButtons)Field(f, "msgbox_buttons");
                    f.DialogResult = (b == MessageBoxButtons.YesNo) ? Answer : DialogResult.OK;
                }
                else if (f.Modal && (OnDialog == null) && seen.Add(f))
                {
                    // A dialog no script waits for: closed, and recorded, so that the test fails
                    // instead of hanging.
                    Messages.Add("unexpected " + f.GetType().Name);
                    f.BeginInvoke(new Action(f.Close));
                }
                else if (f.Modal && seen.Add(f))
                {
                    // Run from the message queue, not inside this tick, so that the timer goes on
                    // answering the message boxes the dialog shows.
                    Action<Form> script = OnDialog;
                    f.BeginInvoke(script, f);
                }
            }
        }

        public string LastMessage => Messages.Count > 0 ? Messages[Messages.Count - 1] : null;

        /// <summary>Runs the message loop for a while, so that timers and Shown events run.</summary>
        public static void Pump(int ms = 300)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Pumps until the condition holds (at most 10 s).</summary>
        public static void Until(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // ---- cards ----

        public string CardPath(string reader) => Path.Combine(Readers, reader);

        public void PutSampleCard(string reader = "Reader 0") => File.Copy(Data("sample-card"), CardPath(reader), true);

        public void Card(string reader, string lines) => File.WriteAllText(CardPath(reader), lines.Replace("\r", ""));

        public string Get(string key, string reader = "Reader 0")
        {
            foreach (string l in File.ReadAllLines(CardPath(reader)))
                if (l.StartsWith(key + "=")) return l.Substring(key.Length + 1);
            return null;
        }

        public string[] All(string key, string reader = "Reader 0") =>
            File.ReadAllLines(CardPath(reader)).Where(l => l.StartsWith(key + "=")).Select(l => l.Substring(key.Length + 1)).ToArray();

        /// <summary>Sets one value of the card file (adds it when missing).</summary>
        public void Set(string key, string value, string reader = "Reader 0")
        {
            List<string> lines = File.ReadAllLines(CardPath(reader)).Where(l => !l.StartsWith(key + "=")).ToList();
            lines.Add(key + "=" + value);
            File.WriteAllLines(CardPath(reader), lines);
        }

        public void Add(string key, string value, string reader = "Reader 0") => File.AppendAllText(CardPath(reader), key + "=" + value + "\n");

        /// <summary>The sample card with its common profile initialized (PIN 1111, PUK 22222222).</summary>
        public void PutCommonCard()
        {
            PutSampleCard();
            Set("2.initialized", "1");
            Set("2.pin", "1111");
            Set("2.pintries", "3");
            Set("2.puk", "22222222");
            Set("2.puktries", "3");
        }

        // ---- reflection on the forms ----

        public static object Field(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        public static T Ctl<T>(object form, string name) => (T)Field(form, name);

        public static string Text(object form, string name) => Ctl<Control>(form, name).Text;

        public static object Call(object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);

        /// <summary>Clicks a button of a form by calling its handler, as a click does.</summary>
        public static void Click(Form f, string handler) => Call(f, handler, f, EventArgs.Empty);

        public static void Type(Form f, string box, string text) => Ctl<TextBox>(f, box).Text = text;

        /// <summary>
        /// Runs a handler of the main window that opens a modal dialog, and plays the script on the
        /// dialog once it shows; a dialog the script leaves open is closed after it.
        /// </summary>
        public void WithDialog(MainForm m, string handler, Action<Form> script) => WithDialog(() => Click(m, handler), script);

        public void WithDialog(Action open, Action<Form> script)
        {
            Exception failed = null;
            OnDialog = f =>
            {
                try
                {
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                    script(f);
                }
                catch (Exception ex)
                {
                    failed = ex;
                }
                if (!f.IsDisposed && f.Visible) f.Close();
            };
            open();
            OnDialog = null;
            if (failed != null) throw new Exception("In the dialog: " + failed.Message, failed);
        }

        /// <summary>Opens the main window as Program.Main does and lets it read the readers.</summary>
        public MainForm OpenMain()
        {
            MainForm m = new MainForm();
            m.Show();
            Pump(500);
            return m;
        }

        public void Dispose()
        {
            timer.Stop();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
