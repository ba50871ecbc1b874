using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BELSAVIO.Tests
{
    /// <summary>
    /// Drives the real main window: its private controls, fields and handlers by reflection, and
    /// modal windows answered from a timer that runs inside their modal loop.
    /// </summary>
    class Okno : IDisposable
    {
        public belsavio_form Form = new belsavio_form();

        public Okno()
        {
            Form.Show();
        }

        public T Get<T>(string name)
        {
            return (T)typeof(belsavio_form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(belsavio_form).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);
        }

        public object Call(string name, params object[] args)
        {
            MethodInfo m = typeof(belsavio_form).GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)
                .First(x => x.Name == name && x.GetParameters().Length == args.Length
                    && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])
                        || (p.ParameterType.IsByRef && p.ParameterType.GetElementType().IsInstanceOfType(args[i]))).All(ok => ok));
            return m.Invoke(m.IsStatic ? null : Form, args);
        }

        public void Click(string button)
        {
            Call(button + "_Click", Form, EventArgs.Empty);
        }

        public string Log
        {
            get { return Get<TextBox>("log_box").Text; }
        }

        /// <summary>
        /// Runs action; each modal window it opens, in turn, is handed to the next answer.
        /// Returns the texts of the windows answered.
        /// </summary>
        public static List<string> Answer(Action action, params Action<Form>[] answers)
        {
            List<string> seen = new List<string>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Form last = null;
            int next = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !before.Contains(f));
                if (top != null && top != last && next < answers.Length)
                {
                    last = top;
                    seen.Add(Texts(top));
                    // answered after the tick returns, so a window the answer opens is answered too
                    Action<Form> answer = answers[next++];
                    Form form = top;
                    form.BeginInvoke((MethodInvoker)(() => answer(form)));
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return seen;
        }

        public static string Texts(Control c)
        {
            return c.Text + "|" + string.Join("|", c.Controls.Cast<Control>().Select(Texts));
        }

        public static IEnumerable<T> All<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T)
                    yield return (T)x;
                foreach (T y in All<T>(x))
                    yield return y;
            }
        }

        /// <summary>
        /// Presses the button of a message box or dialog by its DialogResult or its text.
        /// </summary>
        public static Action<Form> Press(DialogResult result, string text = null)
        {
            return f =>
            {
                Button b = All<Button>(f).FirstOrDefault(x => x.DialogResult == result || (text != null && x.Text == text));
                if (b != null)
                    b.PerformClick();
                else
                    f.DialogResult = result;
            };
        }

        /// <summary>
        /// Presses the default button, as Enter does; a file dialog takes the FileName set before.
        /// </summary>
        public static void Accept(Form f)
        {
            ((Button)f.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Opens a file through the import button, answering its file dialog.
        /// </summary>
        public List<string> Import(string path, params Action<Form>[] answers)
        {
            Get<OpenFileDialog>("open_profile_dialog").FileName = path;
            return Answer(() => Click("import_profile_bt"), new Action<Form>[] { Accept }.Concat(answers).ToArray()).Skip(1).ToList();
        }

        /// <summary>
        /// Writes a base in either format through the window's own save methods.
        /// </summary>
        public void Save(ProfileBase baza, string path)
        {
            if (path.EndsWith(".prf"))
            {
                Call("Save_profiles", baza, path);
            }
            else
            {
                List<ODBIORNIK> odb = new List<ODBIORNIK>();
                Call("Convert_profiles_to_odbiorniki", baza, odb);
                Call("Save_odbiorniki", odb, path);
            }
        }

        public static ProfileBase Baza(params string[] profile)
        {
            ProfileBase baza = new ProfileBase();
            foreach (string p in profile)
            {
                // "name/code/model index/button:channels..." for example "Brama/1A2B/0/1:1/3:24"
                string[] x = p.Split('/');
                Profile prof = new Profile();
                prof.profileName = x[0];
                prof.gCode = x[1];
                prof.rcType = (RcType)int.Parse(x[2]);
                prof.buttons = new List<RcButton>();
                foreach (string b in x.Skip(3))
                {
                    RcButton button = new RcButton();
                    button.btNumber = int.Parse(b.Split(':')[0]);
                    button.btChannels.AddRange(b.Split(':')[1].Select(c => c - '0'));
                    prof.buttons.Add(button);
                }
                baza.profiles.Add(prof);
            }
            return baza;
        }

        public static string Temp(string name)
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "belsavio-tests-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            return System.IO.Path.Combine(dir, name);
        }

        public List<string> Column(string grid, string column)
        {
            return Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToList();
        }

        public List<string> Items(string box)
        {
            return Get<ComboBox>(box).Items.Cast<object>().Select(x => x.ToString()).ToList();
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
