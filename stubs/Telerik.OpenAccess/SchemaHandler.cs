// Stand-in for Telerik OpenAccess's schema handler, written from what src/ calls. SQLite stands in for
// MS SQL Server: the database is the SQLite file that the connection string names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;

namespace Telerik.OpenAccess
{
	public class SchemaHandler
	{
		private readonly string connectionString;
		private readonly MetadataContainer model;

		internal SchemaHandler(string connectionString, MetadataContainer model)
		{
			this.connectionString = connectionString;
			this.model = model;
		}

		// The script that adds each missing table and column; empty where all is there. No properties
		// are taken (callers pass null). Fails where the database does not exist yet.
		public string CreateUpdateDDLScript(object properties)
		{
			var script = new StringBuilder();
			using var connection = Sql.Open(new SqliteConnectionStringBuilder(connectionString) { Mode = SqliteOpenMode.ReadWrite }.ToString());
			foreach (var mapping in model.PersistentTypes)
			{
				var columns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
				using (var reader = Sql.Command(connection, null, "SELECT name FROM pragma_table_info(@p0)", mapping.TableName).ExecuteReader())
					while (reader.Read())
						columns.Add(reader.GetString(0));
				if (columns.Count == 0)
					script.Append(CreateTable(mapping));
				else
					foreach (var property in mapping.Properties.Where(p => !columns.Contains(p.ColumnName)))
						script.Append($"ALTER TABLE {Sql.Quote(mapping.TableName)} ADD COLUMN {Sql.Quote(property.ColumnName)} {property.Definition};\n");
			}
			return script.ToString();
		}

		public void CreateDatabase()
		{
			Sql.Open(connectionString).Dispose();
		}

		public string CreateDDLScript()
		{
			return string.Concat(model.PersistentTypes.Select(CreateTable));
		}

		public void ExecuteDDLScript(string script)
		{
			using var connection = Sql.Open(connectionString);
			Sql.Command(connection, null, script).ExecuteNonQuery();
		}

		private static string CreateTable(MappingConfiguration mapping)
		{
			var columns = mapping.Properties.Select(p => $"{Sql.Quote(p.ColumnName)} {p.Definition}");
			return $"CREATE TABLE {Sql.Quote(mapping.TableName)} (\n\t{string.Join(",\n\t", columns)}\n);\n";
		}
	}
}
