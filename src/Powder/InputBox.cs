/*
 * Builds a fixed-size modal dialog entirely in code: a prompt label, a text box filled with a
 * starting value, and OK and Cancel buttons. Show creates the dialog, waits for it to close, and
 * returns the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Powder.Utilities
{
    /// <summary>A small dialog asking for one line of text.</summary>
    public class InputBox : Form
    {
        /// <summary>
        /// Kept as a field so Show can read the text after ShowDialog returns and before the form
        /// is disposed.
        /// </summary>
        readonly TextBox input = new TextBox { Left = 12, Top = 36, Width = 360 };

        InputBox(string title, string prompt, string value)
        {
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 216, Top = 68 };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 297, Top = 68 };
            Text = title;
            input.Text = value;
            ClientSize = new Size(384, 102);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            // Enter presses OK and Escape presses Cancel; each button's DialogResult is what
            // closes the dialog.
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { new Label { Text = prompt, Left = 12, Top = 12, Width = 360 }, input, ok, cancel });
        }

        /// <summary>The text entered, or an empty string on Cancel.</summary>
        public static string Show(string title, string prompt, string value)
        {
            using (var box = new InputBox(title, prompt, value))
                return box.ShowDialog() == DialogResult.OK ? box.input.Text : "";
        }
    }
}
