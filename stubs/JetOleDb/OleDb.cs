/*
 * Stand-in for the Access (Jet OLE DB 4.0) engine, which these machines lack. It is compiled into
 * the program as source, so these System.Data.OleDb types take the place of System.Data's own
 * (CS0436). The work is handed to SQLite through Mono.Data.Sqlite: the connection string's
 * Data Source names a SQLite file that stands for the .mdb. Only the members that the program
 * calls are here. Where Jet and SQLite differ for the SQL the program sends, this file gives
 * Jet's behaviour: declared Jet types come back as Jet's .NET types, TOP n, LEFT/RIGHT, several
 * columns in one ALTER TABLE ADD, ALTER COLUMN, CREATE INDEX ... WITH PRIMARY, and the Tables and
 * Columns schema rowsets.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection() { }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        public void Open()
        {
            if (State == ConnectionState.Open)
                throw new InvalidOperationException("The connection is already open.");
            // Only the Data Source key is read; Provider and every other key are ignored.
            // FailIfMissing makes Open fail on a missing file instead of creating an empty
            // database, as Jet fails on a missing .mdb.
            Match m = Regex.Match(ConnectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase);
            Sqlite = new SqliteConnection("Data Source=" + m.Groups[1].Value.Trim() + ";Version=3;FailIfMissing=True");
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        /// <summary>
        /// Tables: TABLE_CATALOG, TABLE_SCHEMA, TABLE_NAME, TABLE_TYPE. Columns of the table named
        /// by the third restriction, one row a column, ordered by COLUMN_NAME, with DATA_TYPE as
        /// the OLE DB type number.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            DataTable result = new DataTable();
            // The restrictions are ignored for this rowset, and every row is a plain table typed
            // TABLE; the OLE DB provider applies them, lists views and system tables under their
            // own TABLE_TYPE and returns more columns, such as DESCRIPTION and DATE_CREATED.
            if (schema == OleDbSchemaGuid.Tables)
            {
                foreach (string c in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE" })
                    result.Columns.Add(c, typeof(string));
                foreach (DataRow r in Jet.Query(this, "SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%' ORDER BY name").Rows)
                    result.Rows.Add(null, null, r[0], "TABLE");
                return result;
            }
            if (schema != OleDbSchemaGuid.Columns)
                throw new ArgumentException("Schema rowset is not supported.");
            result.Columns.Add("TABLE_CATALOG", typeof(string));
            result.Columns.Add("TABLE_SCHEMA", typeof(string));
            result.Columns.Add("TABLE_NAME", typeof(string));
            result.Columns.Add("COLUMN_NAME", typeof(string));
            result.Columns.Add("ORDINAL_POSITION", typeof(long));
            result.Columns.Add("DATA_TYPE", typeof(int));
            // Only the table name restriction is used, so a null one does not list the columns of
            // every table as the provider does; the provider's rowset also has more columns, such
            // as IS_NULLABLE and CHARACTER_MAXIMUM_LENGTH.
            string table = restrictions == null || restrictions.Length < 3 ? null : restrictions[2] as string;
            DataTable info = Jet.Query(this, "PRAGMA table_info([" + table + "])");
            foreach (DataRow r in info.Rows.Cast<DataRow>().OrderBy(r => (string)r["name"], StringComparer.OrdinalIgnoreCase))
                result.Rows.Add(null, null, table, r["name"], Convert.ToInt64(r["cid"]) + 1, Jet.OleDbTypeNumber(Jet.NetType((string)r["type"])));
            return result;
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : List<OleDbParameter>
    {
    }

    public class OleDbCommand
    {
        private readonly OleDbParameterCollection _parameters = new OleDbParameterCollection();

        public OleDbCommand() { }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get { return _parameters; } }

        /// <summary>
        /// The OleDb provider throws when the connection is not open; here Jet.Command opens it,
        /// and it stays open afterwards.
        /// </summary>
        public int ExecuteNonQuery()
        {
            int result = 0;
            foreach (string sql in Jet.Translate(Connection, CommandText))
                using (SqliteCommand cmd = Jet.Command(this, sql))
                    result += cmd.ExecuteNonQuery();
            return result;
        }

        /// <summary>
        /// A closed connection is opened for the query and closed again here, where the provider
        /// throws; all rows are read before the first cell is taken.
        /// </summary>
        public object ExecuteScalar()
        {
            DataTable dt = Jet.Fill(this);
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Only the schema is read. As in Jet, a name that is not a column of the table does not
        /// fail here (Jet reads it as a parameter); running the statement does.
        /// </summary>
        public OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            // The behavior argument is never read, the reader has no rows, and its schema table
            // holds only ColumnName and DataType, while the provider's also has ColumnOrdinal,
            // ColumnSize, AllowDBNull and more.
            DataTable schema = new DataTable();
            schema.Columns.Add("ColumnName", typeof(string));
            schema.Columns.Add("DataType", typeof(Type));
            try
            {
                foreach (DataColumn c in Jet.Fill(this).Columns)
                    schema.Rows.Add(c.ColumnName, c.DataType);
            }
            catch (SqliteException)
            {
            }
            return new OleDbDataReader(schema);
        }
    }

    public class OleDbDataReader
    {
        private readonly DataTable _schema;

        internal OleDbDataReader(DataTable schema)
        {
            _schema = schema;
        }

        public DataTable GetSchemaTable()
        {
            return _schema;
        }

        /// <summary>
        /// An empty body here, as the reader holds no connection or open result to release.
        /// </summary>
        public void Close()
        {
        }
    }

    public class OleDbDataAdapter
    {
        private readonly OleDbCommand _command;

        public OleDbDataAdapter(OleDbCommand command)
        {
            _command = command;
        }

        public int Fill(DataTable table)
        {
            DataTable filled = Jet.Fill(_command);
            table.Merge(filled);
            return filled.Rows.Count;
        }
    }

    /// <summary>Jet's behaviour over SQLite.</summary>
    internal static class Jet
    {
        internal static SqliteCommand Command(OleDbCommand command, string sql)
        {
            if (command.Connection.State != ConnectionState.Open) command.Connection.Open();
            SqliteCommand cmd = new SqliteCommand(sql, command.Connection.Sqlite);
            foreach (OleDbParameter p in command.Parameters)
            {
                object value = p.Value;
                if (value is Guid) value = value.ToString();
                else if (value is bool) value = (bool)value ? 1 : 0;
                // OleDb binds parameters by their order in the collection and ignores their names;
                // here each name is handed on to SQLite with its value.
                cmd.Parameters.Add(new SqliteParameter(p.ParameterName, value ?? DBNull.Value));
            }
            return cmd;
        }

        internal static DataTable Query(OleDbConnection connection, string sql)
        {
            return Fill(new OleDbCommand(sql, connection));
        }

        /// <summary>Runs a SELECT; each column takes the .NET type of its declared Jet type.</summary>
        internal static DataTable Fill(OleDbCommand command)
        {
            bool wasClosed = command.Connection.State != ConnectionState.Open;
            DataTable table = new DataTable();
            try
            {
                using (SqliteCommand cmd = Command(command, Translate(command.Connection, command.CommandText).Single()))
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    List<object[]> rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        reader.GetValues(values);
                        rows.Add(values);
                    }
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        // An expression has no declared type: it takes the type of its values
                        // (Count(1) gives Int32, as in Jet).
                        object first = rows.Select(r => r[i]).FirstOrDefault(v => v != null && !(v is DBNull));
                        Type type = reader.GetDataTypeName(i) != "" || first == null || first is long ? NetType(reader.GetDataTypeName(i)) : first.GetType();
                        string name = reader.GetName(i);
                        for (int n = 1; table.Columns.Contains(name); n++) name = reader.GetName(i) + n;
                        table.Columns.Add(name, type);
                    }
                    foreach (object[] values in rows)
                    {
                        for (int i = 0; i < values.Length; i++)
                            values[i] = ToNet(values[i], table.Columns[i].DataType);
                        table.Rows.Add(values);
                    }
                }
            }
            finally
            {
                if (wasClosed) command.Connection.Close();
            }
            table.AcceptChanges();
            return table;
        }

        internal static Type NetType(string declared)
        {
            string t = Regex.Replace((declared ?? "").ToUpperInvariant(), @"\(.*$", "").Trim();
            switch (t)
            {
                case "BYTE": return typeof(byte);
                case "SHORT": case "SMALLINT": return typeof(short);
                case "YESNO": case "BIT": return typeof(bool);
                case "TEXT": case "CHAR": case "MEMO": case "VARCHAR": return typeof(string);
                case "GUID": return typeof(Guid);
                case "DECIMAL": case "NUMERIC": case "CURRENCY": return typeof(decimal);
                case "DOUBLE": case "FLOAT": return typeof(double);
                case "SINGLE": case "REAL": return typeof(float);
                case "DATETIME": case "DATE": return typeof(DateTime);
                case "": case "LONG": case "INT": case "INTEGER": case "COUNTER": return typeof(int);
                default: return typeof(string);
            }
        }

        internal static int OleDbTypeNumber(Type type)
        {
            if (type == typeof(byte)) return 17;
            if (type == typeof(short)) return 2;
            if (type == typeof(int)) return 3;
            if (type == typeof(bool)) return 11;
            if (type == typeof(Guid)) return 72;
            if (type == typeof(decimal)) return 131;
            if (type == typeof(double)) return 5;
            if (type == typeof(float)) return 4;
            if (type == typeof(DateTime)) return 7;
            return 130;
        }

        private static object ToNet(object value, Type type)
        {
            // A Jet Yes/No column holds no Null: what was never set reads as No.
            if (value == null || value is DBNull) return type == typeof(bool) ? (object)false : DBNull.Value;
            if (type == typeof(string)) return Convert.ToString(value, CultureInfo.InvariantCulture);
            if (type == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
            if (type == typeof(bool) && value is string) return ((string)value).Trim() == "1" || bool.Parse((string)value);
            if (type == typeof(DateTime)) return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>Rewrites one Jet statement as the SQLite statements that do its work.</summary>
        internal static IEnumerable<string> Translate(OleDbConnection connection, string sql)
        {
            sql = sql.Trim().TrimEnd(';');
            Match m = Regex.Match(sql, @"^SELECT\s+TOP\s+(\d+)\s+(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success) sql = "SELECT " + m.Groups[2].Value + " LIMIT " + m.Groups[1].Value;
            // Jet's LEFT and RIGHT give text that compares with numbers as a number.
            sql = Regex.Replace(sql, @"\bLEFT\s*\(\s*([^,()]+?)\s*,\s*(\d+)\s*\)", "CAST(substr($1, 1, $2) AS NUMERIC)", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bRIGHT\s*\(\s*([^,()]+?)\s*,\s*(\d+)\s*\)", "CAST(substr($1, -$2) AS NUMERIC)", RegexOptions.IgnoreCase);

            m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(?!COLUMN\b)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
                return Regex.Split(m.Groups[2].Value, @",(?![^(]*\))")
                    .Select(c => "ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + c.Trim()).ToList();

            m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ALTER\s+COLUMN\s+(\S+)\s+(.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
                return AlterColumn(connection, m.Groups[1].Value.Trim('[', ']'), m.Groups[2].Value.Trim('[', ']'), m.Groups[3].Value.Trim());

            m = Regex.Match(sql, @"^CREATE\s+INDEX\s+\[?(\w+)\]?\s+ON\s+\[?(\w+)\]?\s*(\(.*\))\s*WITH\s+PRIMARY$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (m.Success)
                return new[] { "CREATE UNIQUE INDEX [" + m.Groups[2].Value + "_" + m.Groups[1].Value + "] ON [" + m.Groups[2].Value + "] " + m.Groups[3].Value };
            return new[] { sql };
        }

        /// <summary>
        /// SQLite cannot change a column's type, so the table is built again with the new declared
        /// type, in the same column order, and its rows and indexes are carried over.
        /// </summary>
        private static IEnumerable<string> AlterColumn(OleDbConnection connection, string table, string column, string type)
        {
            DataTable info = Query(connection, "PRAGMA table_info([" + table + "])");
            if (!info.Rows.Cast<DataRow>().Any(r => string.Equals((string)r["name"], column, StringComparison.OrdinalIgnoreCase)))
                throw new SqliteException("no such column: " + column);
            string columns = string.Join(", ", info.Rows.Cast<DataRow>().Select(r =>
                "[" + r["name"] + "] " + (string.Equals((string)r["name"], column, StringComparison.OrdinalIgnoreCase) ? type : (string)r["type"]) +
                (Convert.ToInt32(r["pk"]) > 0 ? " PRIMARY KEY" : "")));
            List<string> sql = new List<string>
            {
                "CREATE TABLE [" + table + "__alter] (" + columns + ")",
                "INSERT INTO [" + table + "__alter] SELECT * FROM [" + table + "]",
                "DROP TABLE [" + table + "]",
                "ALTER TABLE [" + table + "__alter] RENAME TO [" + table + "]"
            };
            foreach (DataRow r in Query(connection, "SELECT sql FROM sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name = '" + table.Replace("'", "''") + "' COLLATE NOCASE").Rows)
                sql.Add((string)r[0]);
            return sql;
        }
    }
}
