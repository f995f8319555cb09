using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrimageViewer.Tests
{
    /// <summary>
    /// A MainForm made as Program.Main makes it, shown, and closed at the end so that its clock
    /// thread ends; a folder of pictures that the test makes; and reflection to reach the form's
    /// private handlers and controls.
    /// </summary>
    public abstract class Viewer : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "brimage-" + Guid.NewGuid().ToString("N"));
        protected MainForm Form;

        protected Viewer()
        {
            Directory.CreateDirectory(Dir);
        }

        protected MainForm Open(params string[] args)
        {
            Form = new MainForm(args);
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
                Form.Close();
            Directory.Delete(Dir, true);
        }

        protected string Picture(string name, int width, int height, ImageFormat format, Color? color = null)
        {
            string path = Path.Combine(Dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (Bitmap bmp = new Bitmap(width, height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    g.Clear(color ?? Color.SteelBlue);
                bmp.Save(path, format);
            }
            return path;
        }

        /// <summary>Paints picMain as the window does and returns the colour drawn.</summary>
        protected Color Drawn()
        {
            PictureBox picMain = Get<PictureBox>("picMain");
            using (Bitmap bmp = new Bitmap(picMain.Width, picMain.Height))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                    Call("picMain_Paint", picMain, new PaintEventArgs(g, picMain.DisplayRectangle));
                return bmp.GetPixel(picMain.Width / 2, picMain.Height / 2);
            }
        }

        protected T Get<T>(string name)
        {
            FieldInfo field = typeof(MainForm).GetField(name, Private);
            if (field != null)
                return (T)field.GetValue(Form);
            return (T)typeof(MainForm).GetProperty(name, Private).GetValue(Form);
        }

        protected void Set(string name, object value)
        {
            FieldInfo field = typeof(MainForm).GetField(name, Private);
            if (field != null)
                field.SetValue(Form, value);
            else
                typeof(MainForm).GetProperty(name, Private).SetValue(Form, value);
        }

        protected object Call(string name, params object[] args)
        {
            return typeof(MainForm).GetMethod(name, Private).Invoke(Form, args);
        }

        /// <summary>Runs a Click handler as the menu item or button does.</summary>
        protected void Click(string handler)
        {
            Call(handler, Form, EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Clicks a menu item, as a user does.</summary>
        protected void Menu(string item)
        {
            Get<ToolStripMenuItem>(item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs open, which shows a modal dialog of type T, and hands the dialog to answer once it
        /// is up, as a user at the screen would answer it.
        /// </summary>
        protected void Answer<T>(Action open, Action<T> answer) where T : Form
        {
            using (Timer timer = new Timer { Interval = 500 })
            {
                Form seen = null;
                timer.Tick += (sender, e) =>
                {
                    foreach (Form form in Application.OpenForms)
                        if (form is T && form != Form && form.Visible)
                        {
                            // Answered a tick after it came up: Mono's file dialog can deadlock
                            // when closed while it still reads the folder.
                            if (form == seen)
                            {
                                timer.Stop();
                                answer((T)form);
                            }
                            seen = form;
                            return;
                        }
                };
                timer.Start();
                open();
            }
        }

        protected string Text(string label)
        {
            return Get<Control>(label).Text;
        }

        protected TreeView Tree
        {
            get { return Get<TreeView>("treeView1"); }
        }

        protected TreeNode Current
        {
            get { return Tree.SelectedNode; }
            set { Set("Current", value); Application.DoEvents(); }
        }
    }
}
