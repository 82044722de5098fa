using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Data_Filter_2;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Data_Filter_2.Tests
{
    /// <summary>
    /// Drives the real main window: starts FilterForm as Program does, clicks its designer fields
    /// and answers the modal dialogs that a click opens.
    /// </summary>
    sealed class Ui : IDisposable
    {
        public readonly FilterForm Form;

        public Ui(string path = "")
        {
            Form = new FilterForm(path);
            Form.Show();
            Application.DoEvents();
        }

        public object Get(string name)
        {
            return typeof(FilterForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(FilterForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).SetValue(Form, value);
        }

        public double[] Data { get { return Form.data; } }
        public double[] Filt { get { return (double[])Get("filt"); } }
        public project Project { get { return (project)Get("pro"); } }

        /// <summary>Clicks a menu item, toolbar item or button and lets the window repaint.</summary>
        public void Click(string name)
        {
            var item = Get(name);
            if (item is ToolStripItem) ((ToolStripItem)item).PerformClick();
            else ((Button)item).PerformClick();
            Paint();
        }

        public void Paint()
        {
            ((Control)Get("ImageBox")).Refresh();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Dialogs.Clear();
            Form.Dispose();
        }

        /// <summary>Writes a PCM WAV file of 1 to 3 bytes a sample in the test folder and returns its path.</summary>
        public static string Wav(string name, int[] samples, int channels, int rate, int bytes = 2)
        {
            var path = Temp(name);
            using (var w = new BinaryWriter(File.Create(path)))
            {
                w.Write("RIFF".ToCharArray()); w.Write(36 + samples.Length * bytes); w.Write("WAVE".ToCharArray());
                w.Write("fmt ".ToCharArray()); w.Write(16); w.Write((short)1); w.Write((short)channels);
                w.Write(rate); w.Write(rate * channels * bytes); w.Write((short)(channels * bytes)); w.Write((short)(8 * bytes));
                w.Write("data".ToCharArray()); w.Write(samples.Length * bytes);
                foreach (var s in samples) w.Write(BitConverter.GetBytes(s), 0, bytes);
            }
            return path;
        }

        public static string Temp(string name, string text = null)
        {
            var dir = Path.Combine(Path.GetTempPath(), "df2tests");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, name);
            if (text != null) File.WriteAllText(path, text);
            return path;
        }
    }

    /// <summary>
    /// Answers modal dialogs in the order they open. A timer looks for the next open form that the
    /// answer fits; the answer runs through BeginInvoke, so a dialog that the answer opens in turn
    /// does not stop the timer.
    /// </summary>
    static class Dialogs
    {
        static readonly Queue<KeyValuePair<Func<Form, bool>, Action<Form>>> answers = new Queue<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        static readonly HashSet<Form> answered = new HashSet<Form>();
        static Timer timer;

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(f => f is T, f => answer((T)f));
        }

        public static void Answer(Func<Form, bool> fits, Action<Form> answer)
        {
            answers.Enqueue(new KeyValuePair<Func<Form, bool>, Action<Form>>(fits, answer));
            if (timer == null)
            {
                timer = new Timer { Interval = 50 };
                timer.Tick += Look;
                timer.Start();
            }
        }

        /// <summary>Fills the file name of the open or save dialog that Mono shows and confirms it.</summary>
        public static void File(string path)
        {
            Answer(f => f.GetType().Name == "DialogForm", f =>
            {
                var all = Controls(f).ToList();
                all.OfType<ComboBox>().First(c => c.Visible && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                all.OfType<Button>().First(b => b.Visible && (b.Text.Contains("Open") || b.Text.Contains("Save"))).PerformClick();
            });
        }

        /// <summary>Answers the next message box with its first button.</summary>
        public static void Message(Action<string> read = null)
        {
            Answer(f => f.GetType().Name == "MessageBoxForm", f =>
            {
                if (read != null) read(string.Join("\n", Controls(f).Select(c => c.Text)) + "\n" + ReadMessage(f));
                Controls(f).OfType<Button>().First().PerformClick();
            });
        }

        static string ReadMessage(Form f)
        {
            var field = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return field == null ? "" : (string)field.GetValue(f);
        }

        public static IEnumerable<Control> Controls(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (var d in Controls(child)) yield return d;
            }
        }

        public static T Find<T>(Control c, Func<T, bool> fits = null) where T : Control
        {
            return Controls(c).OfType<T>().First(x => fits == null || fits(x));
        }

        public static void Clear()
        {
            answers.Clear();
            answered.Clear();
        }

        static void Look(object sender, EventArgs e)
        {
            if (answers.Count == 0) return;
            var next = answers.Peek();
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (f.Visible && !answered.Contains(f) && next.Key(f))
                {
                    answers.Dequeue();
                    answered.Add(f);
                    f.BeginInvoke(new Action(() => next.Value(f)));
                    return;
                }
            }
        }
    }
}
