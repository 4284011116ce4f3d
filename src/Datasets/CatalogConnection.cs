/*
 * Manages the single OracleConnection the catalog uses. Connect must run first: it builds a
 * connection string, either direct to host, port and SID or through a named service, opens it and
 * reads the properties XML. When that read fails, it runs the embedded schema script and inserts
 * default properties with SchemaVersion 1; otherwise it deserializes the stored properties. It
 * then fills DATABASES. Commit, SaveProperties and the New...TableAdapter methods all use the
 * stored connection, so they work only between Connect and Disconnect.
 */
using System;
using System.Data;
using System.IO;
using Devart.Data.Oracle;
using Powder.Utilities;
using Safeguard.Datasets.CatalogTableAdapters;

namespace Safeguard.Datasets
{
    /// <summary>
    /// The catalog's connection: Connect opens it from a login, creates the schema in an empty
    /// catalog, fills DATABASES and loads the catalog properties; the adapters it hands out share
    /// the connection.
    /// </summary>
    public partial class Catalog
    {
        protected OracleConnection connection;
        protected CatalogProperties catalogProperties;

        public CatalogProperties CatalogProperties { get { return catalogProperties; } }

        public void Connect(Login login)
        {
            OracleConnectionStringBuilder builder = new OracleConnectionStringBuilder();
            builder.UserId = login.UserName;
            builder.Password = login.PlainTextPassword;
            // A direct login names host, port and SID itself; otherwise Service alone is handed to
            // the client as the server to resolve.
            if (login.Direct)
            {
                builder.Direct = true;
                builder.Server = login.HostName;
                builder.Port = login.PortNumber;
                builder.Sid = login.Service;
            }
            else
            {
                builder.Server = login.Service;
            }
            connection = new OracleConnection();
            connection.ConnectionString = builder.ToString();
            connection.Open();
            string xml = readProperties();
            // Null means the select failed (see readProperties), which is taken to mean the
            // catalog has no schema yet.
            if (xml == null)
            {
                createSchema();
                catalogProperties = new CatalogProperties();
                catalogProperties.SchemaVersion = 1;
                OracleCommand insert = new OracleCommand("INSERT INTO CATALOG_PROPERTIES (XML) VALUES (:XML)", connection);
                insert.Parameters.Add(new OracleParameter("XML", catalogProperties.ToXML()));
                insert.ExecuteNonQuery();
            }
            else
            {
                // The stored XML is turned back into a CatalogProperties object; SaveProperties
                // writes the same object back.
                catalogProperties = (CatalogProperties)xml.ToXMLType(typeof(CatalogProperties));
            }
            // DATABASES is filled last, so it is loaded only once the schema and properties are in
            // place.
            DATABASESTableAdapter adapter = new DATABASESTableAdapter();
            adapter.Connection = connection;
            adapter.Fill(DATABASES);
        }

        /// <summary>
        /// Returns null when the catalog has no properties table yet, that is no schema.
        /// </summary>
        protected string readProperties()
        {
            try
            {
                // ExecuteScalar returns the first column of the first row, so only one properties
                // row is ever read.
                return (string)new OracleCommand("SELECT XML FROM CATALOG_PROPERTIES", connection).ExecuteScalar();
            }
            catch (System.Data.Common.DbException)
            {
                // Any database error, not only a missing table, is reported as no schema.
                return null;
            }
        }

        protected void createSchema()
        {
            string schema;
            using (Stream stream = typeof(Catalog).Assembly.GetManifestResourceStream("Safeguard.Datasets.CatalogSchema.sql"))
            using (StreamReader reader = new StreamReader(stream))
                schema = reader.ReadToEnd();
            // Comment lines are dropped from each piece and empty pieces are skipped: "CREATE
            // TABLE A (X NUMBER);\n-- end\n" runs one statement, because the second piece is left
            // empty.
            foreach (string statement in schema.Split(';'))
            {
                string sql = string.Join("\n", Array.FindAll(statement.Split('\n'), line => !line.TrimStart().StartsWith("--"))).Trim();
                if (sql.Length > 0) new OracleCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public void Disconnect()
        {
            // The null check lets Disconnect run twice, or before any Connect, without an error.
            if (connection != null) connection.Close();
            connection = null;
            targets.Clear();
        }

        /// <summary>
        /// Writes the pending DATABASES changes (added, edited and deleted rows).
        /// </summary>
        public void Commit()
        {
            DATABASESTableAdapter adapter = new DATABASESTableAdapter();
            adapter.Connection = connection;
            // Update sends each row as an insert, update or delete according to its row state;
            // unchanged rows are left alone.
            adapter.Update(DATABASES);
        }

        public void SaveProperties()
        {
            // The statement has no WHERE clause, so it rewrites every row of CATALOG_PROPERTIES
            // with the current properties.
            OracleCommand update = new OracleCommand("UPDATE CATALOG_PROPERTIES SET XML = :XML", connection);
            update.Parameters.Add(new OracleParameter("XML", catalogProperties.ToXML()));
            update.ExecuteNonQuery();
        }

        /// <summary>
        /// Each call returns a new adapter bound to the current connection; one made after
        /// Disconnect carries a null connection.
        /// </summary>
        public SCHEDULESTableAdapter NewSchedulesTableAdapter()
        {
            SCHEDULESTableAdapter adapter = new SCHEDULESTableAdapter();
            adapter.Connection = connection;
            return adapter;
        }

        public SummaryTableAdapter NewSummaryTableAdapter()
        {
            SummaryTableAdapter adapter = new SummaryTableAdapter();
            adapter.Connection = connection;
            return adapter;
        }

        public HISTORYTableAdapter NewHistoryTableAdapter()
        {
            HISTORYTableAdapter adapter = new HISTORYTableAdapter();
            adapter.Connection = connection;
            return adapter;
        }
    }
}
