/*
 * Returns the fixed lsnrctl stop command without a template, so neither Target nor the passwords
 * are read.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class StopListenerScript : XMLScript
    {
        public override string ToString()
        {
            return "lsnrctl stop";
        }

        public override string Description
        {
            get { return "Stop Listener"; }
        }    
    }
}
