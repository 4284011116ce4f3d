/*
 * Renders the change-log-mode template with the ArchiveLogMode enum name as logmode, on top of the
 * connection attributes from newTemplate, and returns the text without StripNewLines.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class ChangeArchiveLogModeScript : XMLScript
    {
        public ArchiveLogMode ArchiveLogMode;

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.ChangeLogMode);

            template.SetAttribute("logmode", this.ArchiveLogMode.ToString());
            
            return template.ToString();
        }

        public override string Description
        {
            get { return "Change Archive Log Mode"; }
        }    
    }
}
