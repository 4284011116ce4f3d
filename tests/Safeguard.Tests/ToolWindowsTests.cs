/*
 * Drives the file browser, file editor and agent updater forms directly, without a user. The
 * fixture registers ORCL with its ORACLE_HOME under the temp folder. It reaches private fields and
 * handlers by reflection, and answers modal dialogs from a queue through a WinForms timer, so each
 * click that opens an input box needs its answer queued first. Dispose closes the timer and every
 * open form before the base fixture removes the folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Powder.Utilities;
using Safeguard;
using Safeguard.Datasets;
using Xunit;

namespace Safeguard.Tests
{
    /// <summary>
    /// The stand-in agent and an empty catalog holding one database whose ORACLE_HOME is a
    /// temporary folder, for the tool windows' tests.
    /// </summary>
    public abstract class ToolWindowsFixture : CatalogFixture
    {
        protected readonly Target target;

        protected ToolWindowsFixture()
        {
            // The network/admin folder is made so the target's network files have a place under
            // this home.
            Directory.CreateDirectory(Path.Combine(folder, "home", "network", "admin"));
            target = catalog.GetTarget(Register("ORCL", Path.Combine(folder, "home")).DATABASE_UID);
        }

        public override void Dispose()
        {
            dialogs.Dispose();
            // OpenForms is copied with ToList because disposing a form removes it from that
            // collection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// A WinForms timer ticks on the UI thread, so it keeps firing while a modal dialog runs
        /// its own message loop.
        /// </summary>
        readonly Timer dialogs = new Timer { Interval = 50 };

        /// <summary>
        /// Queues the text for the next modal InputBox; every modal dialog, an error message too,
        /// is answered with OK / Yes, so a failing step fails its test instead of hanging it.
        /// </summary>
        protected void answer(string text)
        {
            answers.Enqueue(text);
            // Once the timer runs, its single handler serves every later answer, so the handler is
            // attached only on the first call.
            if (dialogs.Enabled) return;
            dialogs.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                // An empty queue gives "". A null queued for a confirmation simply takes its turn
                // in the queue.
                string next = answers.Count > 0 ? answers.Dequeue() : "";
                TextBox box = dialog.Controls.OfType<TextBox>().FirstOrDefault();
                if (box != null) box.Text = next;
                // Setting DialogResult on a modal form closes it: OK for an input box, Yes for a
                // dialog without a text box.
                dialog.DialogResult = box != null ? DialogResult.OK : DialogResult.Yes;
            };
            dialogs.Start();
        }

        readonly System.Collections.Generic.Queue<string> answers = new System.Collections.Generic.Queue<string>();

        protected static T field<T>(object owner, string name)
        {
            // Reads a private instance field by name. GetField gives null for a wrong name, and
            // the GetValue call then throws a NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        protected static void click(object owner, string item)
        {
            // The field must hold a BarItem; PerformClick runs its item click as a user's click
            // would.
            field<DevExpress.XtraBars.BarItem>(owner, item).PerformClick();
        }

        /// <summary>Runs a button's Click handler, as a click on it does on any tab page.</summary>
        protected static void press(object owner, string handler)
        {
            // The handler gets null as its sender and EventArgs.Empty as its arguments.
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        protected static string[] names(TreeList tree)
        {
            // Only top-level nodes are read, and each node's Tag must be a DirectoryEntry.
            return tree.Nodes.Cast<TreeListNode>().Select(n => ((DirectoryEntry)n.Tag).Name).ToArray();
        }
    }

    /// <summary>The file browser and editor and the agent updater.</summary>
    public class ToolWindowsTests : ToolWindowsFixture
    {
        [Fact]
        public void FileBrowserMakesRenamesAndDeletesAFolderAndWritesANewFile()
        {
            FileBrowser browser = new FileBrowser { DirectoriesOnly = false };
            browser.Target = target;
            browser.Path = folder;
            browser.Show();
            TreeList tree = field<TreeList>(browser, "treeList");
            // An agent of an earlier test may make its state folder ("agent") here at any time.
            Assert.Equal(new[] { "CATALOG.db", "home" }, names(tree).Where(n => n != "agent").OrderBy(n => n, StringComparer.Ordinal));

            // The answer is queued before the click because the input box the click opens blocks
            // until the timer fills it.
            answer("backups");
            click(browser, "newFolderItem");
            Assert.True(Directory.Exists(Path.Combine(folder, "backups")));

            tree.FocusedNode = tree.Nodes.Cast<TreeListNode>().First(n => ((DirectoryEntry)n.Tag).Name == "backups");
            answer("archive");
            click(browser, "editFolderItem");
            Assert.True(Directory.Exists(Path.Combine(folder, "archive")));
            Assert.Contains("archive", names(tree));

            tree.FocusedNode = tree.Nodes.Cast<TreeListNode>().First(n => ((DirectoryEntry)n.Tag).Name == "archive");
            // Deleting asks for confirmation in a dialog without a text box. The null keeps the
            // queue in step, and the dialog gets Yes.
            answer(null);
            click(browser, "deleteFolderItem");
            Assert.False(Directory.Exists(Path.Combine(folder, "archive")));
            Assert.DoesNotContain("archive", names(tree));

            answer("notes.txt");
            click(browser, "newFileItem");
            // The new file opens in a FileEditor, which is expected to be the only one open.
            FileEditor editor = Application.OpenForms.OfType<FileEditor>().Single();
            editor.Controls.OfType<ActiproSoftware.SyntaxEditor.SyntaxEditor>().Single().Document.Text = "remember";
            editor.Save();
            Assert.Equal("remember", File.ReadAllText(Path.Combine(folder, "notes.txt")));
        }

        [Fact]
        public void NetworkFileIsEditedAndTheListenerRestarted()
        {
            string tnsnames = Path.Combine(folder, "home", "network", "admin", "tnsnames.ora");
            File.WriteAllText(tnsnames, "ORCL = (DESCRIPTION = (ADDRESS = (HOST = db1)))");
            // TNSNamesConfigFileName is expected to name the file written just above under the
            // home's network/admin.
            FileEditor.EditFile(target, target.TNSNamesConfigFileName);
            FileEditor editor = Application.OpenForms.OfType<FileEditor>().Single();
            ActiproSoftware.SyntaxEditor.SyntaxEditor text = editor.Controls.OfType<ActiproSoftware.SyntaxEditor.SyntaxEditor>().Single();
            Assert.Contains("HOST = db1", text.Document.Text);
            text.Document.Text = text.Document.Text.Replace("db1", "db2");
            editor.Save();
            Assert.Contains("HOST = db2", File.ReadAllText(tnsnames));

            // The home moves to the checkout's Oracle home so the listener commands can run.
            target.Database.ORACLE_HOME = OracleHome;
            target.RestartListener();
            // A restart is logged as two jobs, a stop and a start, which are compared here in
            // sorted order.
            Assert.Equal(new[] { "Start Listener", "Stop Listener" }, catalog.NewSummaryTableAdapter().GetCatalogSummary(DateTime.Today.AddDays(-1), DateTime.Now.AddDays(1))
                .Select(row => (string)row["DESCRIPTION"]).OrderBy(description => description));
        }

        [Fact]
        public void AgentUpdaterUpdatesEachRegisteredAgent()
        {
            AgentUpdaterForm updater = new AgentUpdaterForm { Catalog = catalog };
            updater.Show();
            // DoEvents lets the form's pending messages run. After that, one result line per
            // registered database is expected.
            Application.DoEvents();
            Assert.Equal(new[] { "ORCL on localhost: updated" }, field<ListBox>(updater, "results").Items.Cast<string>());
        }
    }
}
