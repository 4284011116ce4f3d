/*
 * Renders the startup template. state holds the StartupState name only when it is not Open, so an
 * Open startup leaves state unset for the template.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class StartupScript : XMLScript
    {
        public StartupState StartupState;

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Startup);

            if (StartupState != StartupState.Open) template.SetAttribute("state", StartupState.ToString());
            
            return template.ToString();
        }

        public override string Description
        {
            get { return "Start Database"; }
        }    
    }
}
