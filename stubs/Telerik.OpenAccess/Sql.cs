// Part of the stand-in for Telerik OpenAccess: SQLite, through Microsoft.Data.Sqlite, stands in for
// MS SQL Server. The commands and the value conversions that the context and the schema handler share.
using System;
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace Telerik.OpenAccess.Data.Common
{
	internal static class Sql
	{
		internal static SqliteConnection Open(string connectionString)
		{
			var connection = new SqliteConnection(connectionString);
			connection.Open();
			return connection;
		}

		// A command whose parameters @p0, @p1, ... take the values in their order.
		internal static SqliteCommand Command(SqliteConnection connection, SqliteTransaction transaction, string sql, params object[] values)
		{
			var command = connection.CreateCommand();
			command.Transaction = transaction;
			command.CommandText = sql;
			for (int i = 0; i < values.Length; i++)
				command.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
			return command;
		}

		internal static string Quote(string name) => "[" + name + "]";

		// A value as read from SQLite (long, double, string) as the given type, or null.
		internal static object ToClr(object value, Type type)
		{
			if (value == null || value is DBNull)
				return null;
			type = Nullable.GetUnderlyingType(type) ?? type;
			return value.GetType() == type ? value : Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
		}
	}
}
