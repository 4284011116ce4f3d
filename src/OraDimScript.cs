/*
 * Produces an oradim command line. Create registers a service named after the database's SERVICE,
 * with auto start and the decrypted SYS password that newTemplate supplies as sys_password; any
 * other Action removes that service. Description uses the same test on Create.
 */
using System;
using Antlr.StringTemplate;
using Powder.Utilities;

namespace Safeguard
{
    public class OraDimScript : BaseRecoveryScript
    {
        public OraDimAction Action;

        public override string ToString()
        {
            string format = null;

            if (Action == OraDimAction.Create)
            {
                format = "oradim -new -sid $service$ -intpwd $sys_password$ -startmode auto";
            }
            else
            {
                format = "oradim -delete -sid $service$";
            }

            StringTemplate template = newTemplate(format);
            
            template.SetAttribute("service", Target.Database.SERVICE);
            
            return template.ToString();
        }

        public override string Description
        {
            get { return Action == OraDimAction.Create ? "Create Windows Service" : "Remove Windows Service"; }
        }    
    }
}
