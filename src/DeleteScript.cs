/*
 * Renders the delete template with two item lists, Files and BackupSets, plus the connection
 * attributes from newTemplate. Both lists start empty until the caller fills them, and the text is
 * returned as rendered.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class DeleteScript : XMLScript
    {
        public ObjectList Files = new ObjectList();
        public ObjectList BackupSets = new ObjectList();

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Delete);
            template.SetAttribute("files", Files);
            template.SetAttribute("backupsets", BackupSets);

            return template.ToString();
        }

        public override string Description
        {
            get { return "Delete Backup"; }
        }    
    }
}
