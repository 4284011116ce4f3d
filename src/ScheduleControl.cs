/*
 * User control with three radio options and a Show Script button. EditSchedule fills the editors
 * from an existing job. SaveScript reads them back into a new Schedule on the job, then either
 * runs it at once through Target or hands it to MainForm.Instance.SubmitJob with the enabled flag.
 * Target must be set before SaveScript is called. One-time schedules are converted between local
 * time and UTC milliseconds since the Unix epoch.
 */
using System;
using System.Windows.Forms;
using Powder.Utilities;

namespace Safeguard
{
    /// <summary>
    /// The last page of the schedulable wizards: run the job now, once at a date and time, or on a
    /// cron schedule. An edited job keeps its ScheduleUID so saving replaces its schedule row.
    /// </summary>
    public class ScheduleControl : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.runNow = new DevExpress.XtraEditors.CheckEdit();
            this.runOnce = new DevExpress.XtraEditors.CheckEdit();
            this.runCron = new DevExpress.XtraEditors.CheckEdit();
            this.onceDate = new DevExpress.XtraEditors.DateEdit();
            this.onceTime = new DevExpress.XtraEditors.TimeEdit();
            this.cronExpression = new DevExpress.XtraEditors.TextEdit();
            this.scheduleEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.showScriptButton = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.runNow.EditValue = true;
            this.runNow.Location = new System.Drawing.Point(3, 3);
            this.runNow.Name = "runNow";
            this.runNow.Properties.Caption = "Run the job now";
            this.runNow.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.runNow.Properties.RadioGroupIndex = 0;
            this.runNow.Size = new System.Drawing.Size(300, 18);
            this.runOnce.Location = new System.Drawing.Point(3, 33);
            this.runOnce.Name = "runOnce";
            this.runOnce.Properties.Caption = "Run the job once at:";
            this.runOnce.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.runOnce.Properties.RadioGroupIndex = 0;
            this.runOnce.Size = new System.Drawing.Size(150, 18);
            this.runOnce.TabStop = false;
            this.onceDate.EditValue = System.DateTime.Today.AddDays(1);
            this.onceDate.Location = new System.Drawing.Point(160, 32);
            this.onceDate.Name = "onceDate";
            this.onceDate.Size = new System.Drawing.Size(120, 20);
            this.onceTime.Location = new System.Drawing.Point(290, 32);
            this.onceTime.Name = "onceTime";
            this.onceTime.Size = new System.Drawing.Size(100, 20);
            this.runCron.Location = new System.Drawing.Point(3, 63);
            this.runCron.Name = "runCron";
            this.runCron.Properties.Caption = "Run the job on the cron schedule:";
            this.runCron.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.runCron.Properties.RadioGroupIndex = 0;
            this.runCron.Size = new System.Drawing.Size(190, 18);
            this.runCron.TabStop = false;
            this.cronExpression.EditValue = "0 0 1 * * ?";
            this.cronExpression.Location = new System.Drawing.Point(200, 62);
            this.cronExpression.Name = "cronExpression";
            this.cronExpression.Size = new System.Drawing.Size(190, 20);
            this.scheduleEnabled.EditValue = true;
            this.scheduleEnabled.Location = new System.Drawing.Point(3, 100);
            this.scheduleEnabled.Name = "scheduleEnabled";
            this.scheduleEnabled.Properties.Caption = "The schedule is enabled";
            this.scheduleEnabled.Size = new System.Drawing.Size(300, 18);
            this.showScriptButton.Location = new System.Drawing.Point(3, 140);
            this.showScriptButton.Name = "showScriptButton";
            this.showScriptButton.Size = new System.Drawing.Size(100, 23);
            this.showScriptButton.Text = "Show Script";
            this.showScriptButton.Click += new System.EventHandler(this.showScriptButton_Click);
            this.Controls.Add(this.runNow);
            this.Controls.Add(this.runOnce);
            this.Controls.Add(this.onceDate);
            this.Controls.Add(this.onceTime);
            this.Controls.Add(this.runCron);
            this.Controls.Add(this.cronExpression);
            this.Controls.Add(this.scheduleEnabled);
            this.Controls.Add(this.showScriptButton);
            this.Name = "ScheduleControl";
            this.Size = new System.Drawing.Size(461, 198);
            this.ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.CheckEdit runNow;
        private DevExpress.XtraEditors.CheckEdit runOnce;
        private DevExpress.XtraEditors.CheckEdit runCron;
        private DevExpress.XtraEditors.DateEdit onceDate;
        private DevExpress.XtraEditors.TimeEdit onceTime;
        private DevExpress.XtraEditors.TextEdit cronExpression;
        private DevExpress.XtraEditors.CheckEdit scheduleEnabled;
        private DevExpress.XtraEditors.SimpleButton showScriptButton;

        public delegate void ShowScript();
        public event ShowScript OnShowScript;

        protected Target target;
        /// <summary>
        /// Null for a new job; EditSchedule sets it, and SaveScript copies it onto the job it
        /// saves.
        /// </summary>
        protected string scheduleUID = null;

        public ScheduleControl()
        {
            InitializeComponent();
        }

        public Target Target
        {
            get { return target; }
            set { target = value; }
        }

        public void EditSchedule(RemoteJob remoteJob, bool enabled)
        {
            scheduleUID = remoteJob.ScheduleUID;
            scheduleEnabled.Checked = enabled;
            // Cron is tested before one-time, so a schedule reporting both shows as cron; one
            // reporting neither shows as run now.
            if (remoteJob.Schedule.IsCron)
            {
                runCron.Checked = true;
                cronExpression.Text = remoteJob.Schedule.Cron;
            }
            else if (remoteJob.Schedule.IsOneTime)
            {
                runOnce.Checked = true;
                // The same millisecond value feeds both editors: Date drops the time of day for
                // the date editor, while the time editor takes the full local value.
                onceDate.DateTime = remoteJob.Schedule.DateTime.AsDotNetDate().Date;
                onceTime.Time = remoteJob.Schedule.DateTime.AsDotNetDate();
            }
            else
            {
                runNow.Checked = true;
            }
        }

        /// <summary>
        /// A job to run now is run by the agent at once and logged; otherwise it is stored under
        /// its schedule (a new one unless a schedule is being edited) and the agent is sent its
        /// schedules.
        /// </summary>
        public void SaveScript(RemoteJob remoteJob)
        {
            remoteJob.ScheduleUID = scheduleUID;
            // A fresh Schedule replaces the old one, so only the option chosen now is kept.
            remoteJob.Schedule = new Schedule();
            if (runNow.Checked)
            {
                // Run now leaves the new Schedule empty and never calls SubmitJob, so the enabled
                // checkbox has no effect on this path.
                target.Run(remoteJob);
                return;
            }
            if (runOnce.Checked)
            {
                // The local date and time are merged and turned into UTC, then counted in
                // milliseconds since the Unix epoch; AsDotNetDate reverses this in EditSchedule.
                // Example: local midnight in a UTC+2 zone is stored as 22:00 UTC of the previous
                // day.
                DateTime at = Utilities.Merge(onceDate.DateTime, onceTime.Time).ToUniversalTime();
                remoteJob.Schedule.DateTime = (long)(at - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
            }
            else
            {
                // The cron text is passed on exactly as typed.
                remoteJob.Schedule.Cron = cronExpression.Text;
            }
            MainForm.Instance.SubmitJob(target, remoteJob, scheduleEnabled.Checked);
        }

        private void showScriptButton_Click(object sender, EventArgs e)
        {
            // The null check keeps a click harmless when no handler has subscribed.
            if (OnShowScript != null) OnShowScript();
        }
    }
}
