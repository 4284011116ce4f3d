/*
 * Renders the shutdown template with the ShutdownForce enum name as force, plus the connection
 * attributes from newTemplate, and returns it without StripNewLines.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class ShutdownScript : XMLScript
    {
        public ShutdownForce ShutdownForce;

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Shutdown);

            template.SetAttribute("force", ShutdownForce.ToString());
            
            return template.ToString();
        }

        public override string Description
        {
            get { return "Shutdown Database"; }
        }    
    }
}
