// Stand-in for ActiproSoftware SyntaxEditor (ActiproSoftware.SyntaxEditor, ActiproSoftware.Shared):
// a multi-line, unwrapped TextBox in a fixed-width font; Document keeps the text, the language is
// kept but not highlighted.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.Shared
{
    /// <summary>Present so that `using ActiproSoftware.Shared;` finds its namespace.</summary>
    internal static class SharedNamespace { }
}

namespace ActiproSoftware.SyntaxEditor
{
    public class Document
    {
        string text = "";
        internal SyntaxEditor Editor;
        public Addons.Dynamic.DynamicSyntaxLanguage Language { get; set; }
        public string Text
        {
            get { return Editor != null ? Editor.Text : text; }
            set { text = value ?? ""; if (Editor != null) Editor.Text = text; }
        }
    }

    public class EditorView
    {
        readonly TextBox box;
        internal EditorView(TextBox box) { this.box = box; }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public void ScrollToDocumentEnd()
        {
            box.SelectionStart = box.TextLength;
            box.SelectionLength = 0;
            box.ScrollToCaret();
        }
    }

    public class SyntaxEditor : TextBox
    {
        Document document;

        public SyntaxEditor()
        {
            Multiline = true;
            WordWrap = false;
            AcceptsTab = true;
            ScrollBars = ScrollBars.Both;
            Font = new Font(FontFamily.GenericMonospace, 9F);
            SelectedView = new EditorView(this);
            Document = new Document();
        }

        public EditorView SelectedView { get; private set; }

        public Document Document
        {
            get { return document; }
            set
            {
                if (document != null) document.Editor = null;
                document = value;
                Text = document.Text;
                document.Editor = this;
            }
        }
    }
}

namespace ActiproSoftware.SyntaxEditor.Addons.Dynamic
{
    public class DynamicSyntaxLanguage : Component
    {
        public DynamicSyntaxLanguage(IContainer container) { container.Add(this); }
        /// <summary>The language definition; kept, no highlighting is done from it.</summary>
        public string DefinitionXml { get; set; }
    }
}
