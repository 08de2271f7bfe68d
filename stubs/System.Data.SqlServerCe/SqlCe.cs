// Stand-in for SQL Server Compact (System.Data.SqlServerCe), which is Windows-native and not served:
// only the members the DAL calls, handing the work to SQLite through Mono.Data.Sqlite.
// SQLite matches parameter names whatever their case, and reads "int" columns back as Int32 and "bit" as Boolean.
using System;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Connection;

        public SqlCeConnection(string connectionString)
        {
            Connection = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Dispose()
        {
            Connection.Dispose();
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand command;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            command = new SqliteCommand(commandText, connection.Connection);
        }

        public SqlCeParameterCollection Parameters
        {
            get { return new SqlCeParameterCollection(command.Parameters); }
        }

        public int ExecuteNonQuery()
        {
            return command.ExecuteNonQuery();
        }

        public SqlCeDataReader ExecuteReader()
        {
            return new SqlCeDataReader(command.ExecuteReader());
        }

        public void Dispose()
        {
            command.Dispose();
        }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters)
        {
            this.parameters = parameters;
        }

        public System.Data.Common.DbParameter AddWithValue(string parameterName, object value)
        {
            return parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public object this[string name]
        {
            get { return reader[name]; }
        }

        public bool Read()
        {
            return reader.Read();
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }

    public class SqlCeEngine : IDisposable
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString)
        {
            this.connectionString = connectionString;
        }

        // SQL Server Compact rewrites a database of an older version here; SQLite has one file format,
        // so an upgrade only has to find that the file opens.
        public void Upgrade(string destinationConnectionString)
        {
            using (SqlCeConnection connection = new SqlCeConnection(destinationConnectionString ?? connectionString))
            {
                connection.Open();
            }
        }

        // The upgrade opens and closes its own connection: the engine holds nothing to release.
        public void Dispose()
        {
        }
    }

    public class SqlCeInvalidDatabaseFormatException : Exception
    {
    }
}
