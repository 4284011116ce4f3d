using Antlr.StringTemplate;

namespace Safeguard
{
    public class DeleteScript : XMLScript
    {
        public ObjectList Files = new ObjectList();
        public ObjectList BackupSets = new ObjectList();

        public override string ToString()
        {
            // Files and BackupSets are not passed to the template, so the rendered text does not
            // depend on them.
            StringTemplate template = newTemplate(Templates.RMAN.Delete);

            return template.ToString();
        }

        public override string Description
        {
            get { return "Delete Backup"; }
        }    
    }
}
