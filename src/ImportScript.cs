/*
 * Renders the import template from File, six Y/N flags and a scope. With no mappings and no tables
 * the import is full; with mappings, the map is set and tables are added only if any are listed.
 */
using Antlr.StringTemplate;
using Safeguard.Datasets;
using Powder.Utilities;

namespace Safeguard
{
    public class ImportScript : XMLScript
    {
        public ImportMaps ImportMappings = new ImportMaps();
        public StringList Tables = new StringList();
        public bool IncludeData;
        public bool IncludeIndexes;
        public bool IncludeGrants;
        public bool IncludeConstraints;
        public bool IgnoreErrors;
        public bool ShowObjects;
        public string File;
        
        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Import);

            template.SetAttribute("file", File);
            
            add(template, IncludeData, "rows");
            add(template, IncludeIndexes, "indexes");
            add(template, IncludeConstraints, "constraints");
            add(template, IncludeGrants, "grants");
            add(template, IgnoreErrors, "ignore");
            add(template, ShowObjects, "show");
                       
            // Tables reach the template only together with mappings; when mappings are present, an
            // empty Tables list leaves tables unset.
            if (ImportMappings.Count == 0 && Tables.Count == 0)
            {
                template.SetAttribute("full", "y");
            }
            else if (ImportMappings.Count > 0)
            {
                template.SetAttribute("map", ImportMappings);
                if (Tables.Count > 0) template.SetAttribute("tables", Tables);
            }

            return template.ToString();
        }
        
        public override string Description
        {
            get { return "Import"; }
        }
    }
}
