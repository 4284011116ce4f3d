using DevExpress.XtraEditors;
using Safeguard.Datasets;

namespace Safeguard
{
    /// <summary>
    /// The form every wizard derives from. MainForm sets the Target before showing it, checks the
    /// agent and database first when the wizard requires them, and hands it a schedule to edit.
    /// </summary>
    public class BaseWizard : XtraForm
    {
        protected Target target;

        public virtual Target Target
        {
            get { return target; }
            set { target = value; }
        }

        public virtual bool RequiresAgent { get { return false; } }

        public virtual bool RequiresDatabase { get { return false; } }

        public virtual void EditSchedule(Catalog.SCHEDULESRow schedule)
        {
        }
    }

    /// <summary>
    /// A wizard that works through the database host's agent.
    /// </summary>
    public class RequiresAgentWizard : BaseWizard
    {
        public override bool RequiresAgent { get { return true; } }
    }

    /// <summary>
    /// A wizard that works on the running database as well as through its agent.
    /// </summary>
    public class RequiresDatabaseWizard : RequiresAgentWizard
    {
        public override bool RequiresDatabase { get { return true; } }
    }
}
