using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZalviVel.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in (stubs/SqlServer) on the port of this project's connection
    /// string, with db/schema.sql and db/sample.sql, and one UI thread on which every window is
    /// made; stops the stand-in at the end.
    /// </summary>
    public sealed class AppFixture : IDisposable
    {
        public readonly string ConString;
        readonly Process server;
        Control marshal;

        public AppFixture()
        {
            ConString = ConfigurationManager.ConnectionStrings["ZalviVel"].ConnectionString;
            string port = new SqlConnectionStringBuilder(ConString).DataSource.Split(',')[1];
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "ZalviVel.sln"))) root = Path.GetDirectoryName(root);
            string dll = Directory.GetFiles(Path.Combine(root, "stubs", "SqlServer", "bin"), "SqlServer.dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            var psi = new ProcessStartInfo("dotnet", string.Format("\"{0}\" --port {1} \"{2}\" \"{3}\"", dll, port,
                Path.Combine(root, "db", "schema.sql"), Path.Combine(root, "db", "sample.sql")))
            { UseShellExecute = false, RedirectStandardOutput = true };
            server = Process.Start(psi);
            string line;
            while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("listening")) { }
            if (line == null) throw new InvalidOperationException("the SQL Server stand-in did not start");
            // The program reads htm/ from the current directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;

            var ready = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                IntPtr h = marshal.Handle;
                ready.Set();
                Application.Run();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            ready.WaitOne();
        }

        /// <summary>Runs f on the UI thread.</summary>
        public T Run<T>(Func<T> f)
        {
            return (T)marshal.Invoke(f);
        }

        public void Run(Action a)
        {
            marshal.Invoke(a);
        }

        /// <summary>
        /// Runs action on the UI thread; every window it opens modally is handed to read and then
        /// closed, also a window opened while read runs. Returns what read gave, in the order the
        /// windows were closed.
        /// </summary>
        public List<T> Dialogs<T>(Action action, Func<Form, T> read)
        {
            return Run(() =>
            {
                var seen = new List<T>();
                var handled = new HashSet<Form>();
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Modal || !f.Visible || !handled.Add(f)) continue;
                        T r = read(f);
                        seen.Add(r);
                        f.Close();
                    }
                };
                timer.Start();
                try { action(); }
                finally { timer.Stop(); timer.Dispose(); }
                return seen;
            });
        }

        /// <summary>
        /// Opens a main window, runs act on it and closes it; gives what read (by default the text
        /// or title) saw of each dialog that act opened.
        /// </summary>
        public List<string> Main(Action<Form_main> act, Func<Form, string> read = null)
        {
            return Dialogs(() =>
            {
                using (var f = new Form_main())
                {
                    f.Show();
                    act(f);
                }
            }, read ?? Message);
        }

        /// <summary>
        /// Every row has room for all the lines of its cells as Mono draws them: wrapped to 5 pixels
        /// less than the column's width, 4 pixels inside the row.
        /// </summary>
        public static void Fits(DataGridView g)
        {
            using (var gr = g.CreateGraphics())
                foreach (DataGridViewRow r in g.Rows)
                    foreach (DataGridViewCell c in r.Cells)
                        Assert.True(r.Height - 4 >= gr.MeasureString("" + c.Value, c.InheritedStyle.Font, c.OwningColumn.Width - 5).Height,
                            g.Name + " row " + r.Index + " cell " + c.ColumnIndex);
        }

        /// <summary>The text of a message box, or the title of any other window.</summary>
        public static string Message(Form f)
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(f) : f.Text;
        }

        /// <summary>The first node, at any depth, whose text starts with start.</summary>
        public static TreeNode Node(TreeNodeCollection nodes, string start)
        {
            foreach (TreeNode n in nodes)
            {
                if (n.Text.StartsWith(start)) return n;
                TreeNode c = Node(n.Nodes, start);
                if (c != null) return c;
            }
            return null;
        }

        /// <summary>Calls the form's event handler of that name, as its control would.</summary>
        public static void Raise(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, new object[] { null, e ?? EventArgs.Empty });
        }

        public void Dispose()
        {
            if (!server.HasExited) server.Kill();
        }
    }

    [CollectionDefinition("app")]
    public class AppCollection : ICollectionFixture<AppFixture>
    {
    }
}
