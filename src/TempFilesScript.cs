/*
 * Renders Templates.RMAN.AddTempFiles with the TempFiles list as the tempfiles attribute, giving
 * one add tempfile command per entry. Description supplies its display title.
 */
using Antlr.StringTemplate;

namespace Safeguard
{
    public class TempFilesScript : XMLScript
    {
        public TempFiles TempFiles = new TempFiles();

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.AddTempFiles);

            template.SetAttribute("tempfiles", TempFiles);

            return template.ToString();
        }

        public override string Description
        {
            get { return "Add Temporary Files"; }
        }
    }
}
