/*
 * Opens a window that edits one text file on a remote host in a syntax editor. EditFile creates
 * the form, sets its Target, loads the file's text through the target and shows the window. Save
 * writes the editor text back to the same path. Target has to be set before NewFile or OpenFile,
 * which read its agent and fetch the file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Powder.Utilities;

namespace Safeguard
{
    /// <summary>
    /// Edits a text file on a database host: the file is read through the target's agent and
    /// written back through it on Save.
    /// </summary>
    public class FileEditor : XtraForm
    {
        protected Target target;
        protected string path;
        protected ActiproSoftware.SyntaxEditor.SyntaxEditor editor = new ActiproSoftware.SyntaxEditor.SyntaxEditor { Dock = DockStyle.Fill };

        public FileEditor()
        {
            SimpleButton saveButton = new SimpleButton { Text = "Save", Dock = DockStyle.Right };
            SimpleButton closeButton = new SimpleButton { Text = "Close", Dock = DockStyle.Right };
            saveButton.Click += delegate { ExceptionManager.Try(Save); };
            closeButton.Click += delegate { Close(); };
            PanelControl buttonPanel = new PanelControl { Dock = DockStyle.Bottom, Height = 30 };
            buttonPanel.Controls.AddRange(new Control[] { saveButton, closeButton });
            // The editor is added before the bottom panel, and docking is laid out from the
            // last-added control first. The panel therefore takes the bottom 30 pixels and the
            // editor fills what is left.
            Controls.Add(editor);
            Controls.Add(buttonPanel);
            ClientSize = new Size(760, 513);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public Target Target
        {
            get { return target; }
            set { target = value; }
        }

        /// <summary>
        /// Sets the path Save writes to and titles the window with it and the agent URL. The editor
        /// text is left as is, so a new file starts empty.
        /// </summary>
        public void NewFile(string path)
        {
            this.path = path;
            Text = String.Format("{0} - {1}", path, target.Agent.Url);
        }

        public void OpenFile(string path)
        {
            NewFile(path);
            // NewFile runs first, so path and title are set even if reading the file throws.
            editor.Document.Text = target.GetRemoteFileAsString(path);
        }

        public void Save()
        {
            target.PutRemoteFileAsString(path, editor.Document.Text);
        }

        public static void EditFile(Target target, string path)
        {
            ExceptionManager.Try(delegate()
            {
                FileEditor fileEditor = new FileEditor();
                fileEditor.Target = target;
                fileEditor.OpenFile(path);
                // Show is modeless, so EditFile returns while the window stays open.
                fileEditor.Show();
            });
        }
    }
}
