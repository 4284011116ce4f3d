/*
 * Checks that a parsed Oracle network configuration keeps both its old and its new entries after
 * nodes are added in code, written out and parsed again. Each test parses a text, builds new nodes
 * by chaining Add calls, and round-trips the result through writeAndReadBack. Only then does it
 * assert on the values, so a fault in either the writer or the reader fails the test.
 */
using System.IO;
using Safeguard;
using Xunit;

namespace Safeguard.Tests
{
    public class OracleConfigurationFileTests
    {
        /// <summary>
        /// Writes into memory with WriteTo and parses that text into a fresh object, so the
        /// assertions see only what survived the text form and not the tree built in memory.
        /// </summary>
        private static OracleConfigurationFile writeAndReadBack(OracleConfigurationFile file)
        {
            StringWriter writer = new StringWriter();
            file.WriteTo(writer);
            OracleConfigurationFile again = new OracleConfigurationFile();
            again.ReadFromString(writer.ToString());
            return again;
        }

        [Fact]
        public void TnsNamesEntryIsAddedAndWrittenBack()
        {
            OracleConfigurationFile file = new OracleConfigurationFile();
            // The input has a comment line and a quoted service name, and the assertion below
            // expects the quotes to be kept as part of the value text.
            file.ReadFromString("# tnsnames.ora\nORCL =\n  (DESCRIPTION =\n    (ADDRESS = (PROTOCOL = TCP)(HOST = dbhost)(PORT = 1521))\n    (CONNECT_DATA = (SERVICE_NAME = \"orcl.world\"))\n  )\n");
            // as Target.UpdateTNSNamesOra adds an entry
            OracleConfigurationNode address = file.Add("TEST").Add("DESCRIPTION").Add("ADDRESS_LIST").Add("ADDRESS");
            // Add on a node creates a named child, and Add on that child gives it a value node,
            // which is read back as Nodes[0].Text.
            address.Add("HOST").Add("otherhost");
            address.Add("PORT").Add("1522");

            OracleConfigurationFile again = writeAndReadBack(file);

            // The test expects exactly the parsed ORCL entry and the added TEST entry at top
            // level, so the comment line must not become a node.
            Assert.Equal(2, again.Nodes.Count);
            // The key is asked for as "orcl" although it is written ORCL, so get must match keys
            // regardless of case.
            Assert.Equal("dbhost", again.get("orcl").get("DESCRIPTION").get("ADDRESS").get("HOST").Nodes[0].Text);
            Assert.Equal("\"orcl.world\"", again.get("ORCL").get("DESCRIPTION").get("CONNECT_DATA").get("SERVICE_NAME").Nodes[0].Text);
            Assert.Equal("1522", again.get("TEST").get("DESCRIPTION").get("ADDRESS_LIST").get("ADDRESS").get("PORT").Nodes[0].Text);
        }

        [Fact]
        public void ListenerSidIsAddedAndWrittenBack()
        {
            OracleConfigurationFile file = new OracleConfigurationFile();
            // The blank line between entries and the one-line LISTENER entry give the parser both
            // layouts in a single text.
            file.ReadFromString("SID_LIST_LISTENER =\n  (SID_LIST =\n    (SID_DESC =\n      (SID_NAME = ORCL)\n      (ORACLE_HOME = /u01/app/oracle/product/10.2.0/db_1)\n    )\n  )\n\nLISTENER = (DESCRIPTION = (ADDRESS = (PROTOCOL = TCP)(HOST = dbhost)(PORT = 1521)))\n");
            // as Target.UpdateListenerOra adds a SID
            OracleConfigurationNode sidDesc = file.get("SID_LIST_LISTENER").get("SID_LIST").Add("SID_DESC");
            sidDesc.Add("SID_NAME").Add("TEST");
            sidDesc.Add("ORACLE_HOME").Add("/u01/app/oracle");

            OracleConfigurationFile again = writeAndReadBack(file);

            OracleConfigurationNode sids = again.get("SID_LIST_LISTENER").get("SID_LIST");
            // The existing SID_DESC must keep its place ahead of the added one, since the checks
            // below go by index.
            Assert.Equal(2, sids.Nodes.Count);
            Assert.Equal("/u01/app/oracle/product/10.2.0/db_1", sids.Nodes[0].get("ORACLE_HOME").Nodes[0].Text);
            Assert.Equal("TEST", sids.Nodes[1].get("SID_NAME").Nodes[0].Text);
            Assert.Equal("1521", again.get("LISTENER").get("DESCRIPTION").get("ADDRESS").get("PORT").Nodes[0].Text);
        }
    }
}
