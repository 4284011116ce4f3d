/*
 * Produces an orapwd command that writes Target.PasswordFileName, with the SYS password filled in
 * by newTemplate as sys_password.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class OraPwdScript : XMLScript
    {
        public override string ToString()
        {
            StringTemplate template = newTemplate("orapwd file=$password_file$ password=$sys_password$");
            
            template.SetAttribute("password_file", Target.PasswordFileName);
            
            return template.ToString();
        }

        public override string Description
        {
            get { return "Create Password File"; }
        }    
    }
}
