using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Giv.Forms;
using Giv.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Giv.Tests
{
    /// <summary>
    /// Each test starts from the default settings, with the update check off unless it asks for
    /// it, and with the test GIFs copied into a folder of its own.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        protected readonly string Folder = Path.Combine(Path.GetTempPath(), "giv-" + Guid.NewGuid().ToString("N"));

        protected GuiTest()
        {
            Settings.Default.Reset();
            Settings.Default.AutoUpdate = false;
            Settings.Default.Save();
            Directory.CreateDirectory(Folder);
            var data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data");
            foreach (var gif in Directory.GetFiles(data, "*.gif"))
            {
                File.Copy(gif, Gif(Path.GetFileName(gif)));
            }
        }

        protected string Gif(string name) => Path.Combine(Folder, name);

        /// <summary>Opens the viewer as Program does, and lets it show.</summary>
        protected static FrmImageViewer Open(string path)
        {
            var viewer = new FrmImageViewer(path);
            viewer.Show();
            Application.DoEvents();
            return viewer;
        }

        protected static T Find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).Single();

        protected static ToolStripItem MenuItem(Form viewer, string name) =>
            Find<Panel>(viewer, "pnlImage").ContextMenuStrip.Items[name];

        /// <summary>Raises a form's protected event method, as the windowing system would.</summary>
        protected static void Raise(Control control, string method, EventArgs e) =>
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });

        public virtual void Dispose()
        {
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Answers the modal windows that open while it lives, one reply each in turn, and keeps the
    /// text that each showed. A window with no reply left is closed.
    /// </summary>
    public sealed class Answers : IDisposable
    {
        private readonly Timer _timer = new Timer { Interval = 50 };
        private readonly Queue<Action<Form>> _replies;
        private Form _answered;

        public Answers(params Action<Form>[] replies)
        {
            _replies = new Queue<Action<Form>>(replies);
            _timer.Tick += (sender, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (modal == null || modal == _answered) return;
                _answered = modal;
                Shown.Add(string.Join(" ", Descendants(modal).OfType<Label>().Select(label => label.Text)));
                if (_replies.Count > 0)
                {
                    _replies.Dequeue()(modal);
                }
                else
                {
                    modal.Close();
                }
            };
            _timer.Start();
        }

        public List<string> Shown { get; } = new List<string>();

        public static Action<Form> Click(string button) =>
            form => Descendants(form).OfType<Button>().First(b => b.Text == button).PerformClick();

        public static IEnumerable<Control> Descendants(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));

        public void Dispose() => _timer.Dispose();
    }
}
