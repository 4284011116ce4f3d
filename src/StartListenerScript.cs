/*
 * Returns the fixed lsnrctl start command; no template is used, so Target is not read.
 */
using Antlr.StringTemplate;
using Safeguard.Datasets;

namespace Safeguard
{
    public class StartListenerScript : XMLScript
    {
        public override string ToString()
        {
            return "lsnrctl start";
        }

        public override string Description
        {
            get { return "Start Listener"; }
        }    
    }
}
