/*
 * Renders the export template with each include and option flag as Y or N, a scope of full
 * database, owners or tables, and a dump file name. The file name is built in a second template
 * from Path, the service and the scope. That name keeps a literal $timestamp$ token and is passed
 * into the main template as file.
 */
using Powder.Utilities;
using Antlr.StringTemplate;

namespace Safeguard
{
    public class ExportScript : XMLScript
    {
        public string Path;
        public StringList Owners = new StringList();
        public StringList Tables = new StringList();         
        public bool IncludeData;
        public bool IncludeIndexes;
        public bool IncludeTriggers;
        public bool IncludeGrants;
        public bool IncludeConstraints;
        public bool Direct;
        public bool Consistent;
        public bool Compress;

        public override string ToString()
        {
            StringTemplate template = newTemplate(Templates.RMAN.Export);
            // Example: service ORCL with owners set gives
            // "<path>$timestamp$-EXPORT-ORCL-SCHEMAS.dmp", where <path> is Path after
            // AddTrailingPathSeparator.
            StringTemplate fileTemplate = new StringTemplate("$path$$timestamp$-EXPORT-$sid$-$type$.dmp");

            add(template, IncludeData, "rows");
            add(template, IncludeIndexes, "indexes");
            add(template, IncludeTriggers, "triggers");
            add(template, IncludeConstraints, "constraints");
            add(template, IncludeGrants, "grants");
            add(template, Consistent, "consistent");
            add(template, Direct, "direct");
            add(template, Compress, "compress");
                       
            // No owners and no tables means a full export. Owners take priority over tables when
            // both are given, and the tables list is then ignored.
            if (Owners.Count == 0 && Tables.Count == 0)
            {
                template.SetAttribute("full", "y");
                fileTemplate.SetAttribute("type", "FULL");
            }
            else if (Owners.Count > 0)
            {
                template.SetAttribute("owners", Owners);
                fileTemplate.SetAttribute("type", "SCHEMAS");
            }
            else
            {
                template.SetAttribute("tables", Tables);
                fileTemplate.SetAttribute("type", "TABLES");
            }

            fileTemplate.SetAttribute("path", Target.AddTrailingPathSeparator(Path));
            fileTemplate.SetAttribute("timestamp", "$timestamp$");
            fileTemplate.SetAttribute("sid", Target.Database.SERVICE);

            template.SetAttribute("file", fileTemplate.ToString());

            return template.ToString();
        }

        /// <summary>
        /// Same prefix as the dump files but without path, scope or extension, e.g.
        /// "$timestamp$-EXPORT-ORCL".
        /// </summary>
        public string FileNamePattern
        {
            get
            {
                StringTemplate template = new StringTemplate("$timestamp$-EXPORT-$sid$");
                template.SetAttribute("timestamp", "$timestamp$");
                template.SetAttribute("sid", Target.Database.SERVICE);
                return template.ToString();
            }
        }

        public override string Description
        {
            get { return "Export"; }
        }    
    }
}
