/*
 * Each property reads or writes its editor directly, and nothing is copied into fields. The
 * channel spinner is limited to 1 through 32 and starts at 1.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Powder.Utilities;

namespace Safeguard
{
    /// <summary>
    /// The tape (media manager) channels of a backup or restore: how many channels to allocate,
    /// the path their pieces are named with and the media manager's parameters.
    /// </summary>
    public class TapeChannelControl : UserControl
    {
        protected Target target;
        private SpinEdit channels;
        private TextEdit path;
        private TextEdit parameters;
        private DXErrorProvider errorProvider;

        public TapeChannelControl()
        {
            InitializeComponent();
        }

        public Target Target
        {
            get { return this.target; }
            set { this.target = value; }
        }

        public int Channels
        {
            // The editor's decimal value is cast to int, and the editor keeps it within 1 to 32.
            get { return (int)this.channels.Value; }
            set { this.channels.Value = value; }
        }

        public string Path
        {
            get { return this.path.Text; }
            set { this.path.Text = value; }
        }

        public string Parameters
        {
            get { return this.parameters.Text; }
            set { this.parameters.Text = value; }
        }

        public bool HasErrors
        {
            get
            {
                // Earlier marks are cleared first, so a field that has since been corrected no
                // longer counts. Only the parameters field is checked, so the path may stay empty.
                errorProvider.ClearErrors();
                if (Utilities.IsNull(parameters.Text))
                    errorProvider.SetError(parameters, "Please provide the media manager parameters for the tape channels");
                return errorProvider.HasErrors;
            }
        }

        private void InitializeComponent()
        {
            this.channels = new SpinEdit();
            this.path = new TextEdit();
            this.parameters = new TextEdit();
            this.errorProvider = new DXErrorProvider();
            LabelControl channelsLabel = new LabelControl();
            LabelControl pathLabel = new LabelControl();
            LabelControl parametersLabel = new LabelControl();
            channelsLabel.Text = "Number of tape channels:";
            channelsLabel.Location = new System.Drawing.Point(3, 6);
            this.channels.Properties.MinValue = 1;
            this.channels.Properties.MaxValue = 32;
            this.channels.Value = 1;
            this.channels.Location = new System.Drawing.Point(160, 3);
            this.channels.Size = new System.Drawing.Size(60, 20);
            pathLabel.Text = "Backup piece path:";
            pathLabel.Location = new System.Drawing.Point(3, 32);
            this.path.Location = new System.Drawing.Point(160, 29);
            this.path.Size = new System.Drawing.Size(300, 20);
            parametersLabel.Text = "Media manager parameters:";
            parametersLabel.Location = new System.Drawing.Point(3, 58);
            this.parameters.Location = new System.Drawing.Point(160, 55);
            this.parameters.Size = new System.Drawing.Size(300, 20);
            this.Controls.AddRange(new Control[] { channelsLabel, this.channels, pathLabel, this.path, parametersLabel, this.parameters });
            this.Name = "TapeChannelControl";
            this.Size = new System.Drawing.Size(505, 204);
        }
    }
}
