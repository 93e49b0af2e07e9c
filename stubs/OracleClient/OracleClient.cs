// Stand-in for System.Data.OracleClient: Oracle cannot run here, so the members InitInfo calls
// hand the work on to PostgreSQL through Npgsql. The Oracle connect string's HOST, PORT,
// SERVICE_NAME, User ID and Password become Npgsql's Host, Port, Database, Username, Password.
// The Oracle functions the given SQL uses come from stubs/oracle-compat.sql.
using System.Text.RegularExpressions;
using Npgsql;

namespace System.Data.OracleClient
{
    public class OracleConnection
    {
        internal readonly NpgsqlConnection Npgsql;

        public OracleConnection(string connectionString)
        {
            Npgsql = new NpgsqlConnection(ToNpgsql(connectionString));
        }

        public void Open()
        {
            Npgsql.Open();
        }

        public void Close()
        {
            Npgsql.Close();
        }

        private static string ToNpgsql(string oracle)
        {
            // Pooling is turned off here, whereas System.Data.OracleClient pools connections
            // unless the connect string turns pooling off.
            var builder = new NpgsqlConnectionStringBuilder
            {
                Host = Part(oracle, @"HOST\s*=\s*([^)\s]+)"),
                Port = int.Parse(Part(oracle, @"PORT\s*=\s*(\d+)")),
                Database = Part(oracle, @"SERVICE_NAME\s*=\s*([^)\s]+)"),
                Username = Part(oracle, @"User ID\s*=\s*([^;]+)"),
                Password = Part(oracle, @"Password\s*=\s*([^;]+)"),
                Pooling = false
            };
            return builder.ConnectionString;
        }

        private static string Part(string oracle, string pattern)
        {
            Match m = Regex.Match(oracle, pattern, RegexOptions.IgnoreCase);
            if (!m.Success) throw new ArgumentException("connect string lacks " + pattern);
            return m.Groups[1].Value.Trim();
        }
    }

    public class OracleCommand
    {
        private readonly NpgsqlCommand command = new NpgsqlCommand();

        public OracleCommand()
        {
            Parameters = new OracleParameterCollection(command.Parameters);
        }

        public OracleConnection Connection { get; set; }

        public string CommandText
        {
            get { return command.CommandText; }
            set { command.CommandText = value; }
        }

        public OracleParameterCollection Parameters { get; private set; }

        public OracleDataReader ExecuteReader()
        {
            command.Connection = Connection.Npgsql;
            return new OracleDataReader(command.ExecuteReader());
        }
    }

    public class OracleParameterCollection
    {
        private readonly NpgsqlParameterCollection parameters;

        internal OracleParameterCollection(NpgsqlParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public void AddWithValue(string name, object value)
        {
            parameters.AddWithValue(name, value);
        }

        public void Clear()
        {
            parameters.Clear();
        }
    }

    public class OracleDataReader
    {
        private readonly NpgsqlDataReader reader;

        internal OracleDataReader(NpgsqlDataReader reader)
        {
            this.reader = reader;
        }

        public bool Read()
        {
            return reader.Read();
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public object this[int index]
        {
            get { return reader[index]; }
        }

        public void Close()
        {
            reader.Close();
        }
    }
}
