/*
 * Builds an RMAN duplicate command that copies the Target database onto an Auxiliary target. The
 * auxiliary connection, SYS password and service come from Auxiliary, while the until limit and
 * renamed files come from BaseRecoveryScript. Relocated redo logs are also grouped for the
 * template.
 */
using Antlr.StringTemplate;
using Safeguard.Datasets;
using System.Linq;
using Powder.Utilities;

namespace Safeguard
{
    public class DuplicateScript : BaseRecoveryScript
    {
        /// <summary>
        /// Not serialized to XML, so it must be set before ToString; its SERVER_TNS is used
        /// whatever its connection method is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()] 
        public Target Auxiliary;

        public override string ToString()
        {
            StringTemplate template = newTemplate(Safeguard.Templates.RMAN.Duplicate);

            template.SetAttribute("auxiliary_tns", Auxiliary.Database.SERVER_TNS);
            template.SetAttribute("auxiliary_password", Auxiliary.Database.SYS_PASSWORD.Decrypt());
            template.SetAttribute("auxiliary_service", Auxiliary.Database.SERVICE);
            
            template.SetAttribute("channels", Channels);

            switch (RecoveryLevel)
            {
                case RecoveryLevel.PointInTime:
                    template.SetAttribute("untiltime", PointInTime.OracleStringDate());
                    break;

                case RecoveryLevel.SCN:
                    template.SetAttribute("untilscn", SCN);
                    break;
            }
            addRenamedFiles(template);
            
            // Groups relocated log files by Group in ascending order, each with its members and
            // its smallest member size; for example, group 1 with sizes 50 and 100 gives Size 50.
            // logfilenames from addRenamedFiles is set as well.
            if (RelocatedLogFiles != null)
            {
                var groups = from logFile in RelocatedLogFiles
                           group logFile by logFile.Group into logGroup
                           orderby logGroup.Key
                           select new { Group = logGroup.Key, Size = logGroup.Min(member => member.Size), Members = logGroup.ToArray() };
                
                template.SetAttribute("logfilegroups", groups.ToList());
            }
            
            return template.ToString().StripNewLines();
        }

        public override string Description
        {
            get { return "Duplicate Database"; }
        }   
    }
}
