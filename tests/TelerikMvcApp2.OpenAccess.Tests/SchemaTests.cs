/*
 * Checks that the context's schema update, run against a SQLite file, creates the Products table,
 * adds a missing column to an existing table while keeping its rows, and then alters nothing. Each
 * query opens its own connection and flattens its rows to strings so results compare as lists.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TelerikMvcApp2.OpenAccess.Tests
{
	public class SchemaTests
	{
		// The rows of a query on the products database, each as its columns joined.
		internal static List<string> Query(string sql)
		{
			// Pooling is off so that no idle connection keeps the file open when a test deletes
			// it.
			using var connection = new SqliteConnection("Data Source=TelerikMvcApp2.db;Pooling=False");
			connection.Open();
			var command = connection.CreateCommand();
			command.CommandText = sql;
			using var reader = command.ExecuteReader();
			var rows = new List<string>();
			while (reader.Read())
			{
				var values = new object[reader.FieldCount];
				reader.GetValues(values);
				// A null value joins as an empty string, so "1 2 " below means ProductName is
				// null.
				rows.Add(string.Join(" ", values));
			}
			return rows;
		}

		[Fact]
		public void UpdateSchema_creates_the_database_adds_a_missing_column_and_then_changes_nothing()
		{
			File.Delete("TelerikMvcApp2.db");
			var context = new TelerikMvcApp2OpenAccessContext();

			context.UpdateSchema();
			Assert.Equal(new[] { "ID INTEGER 1 1", "Price decimal(20,10) 0 0", "ProductName nvarchar(255) 0 0" },
				Query("SELECT name, type, \"notnull\", pk FROM pragma_table_info('Products')"));
			Assert.Contains("AUTOINCREMENT", Query("SELECT sql FROM sqlite_master WHERE name = 'Products'")[0]);

			// Rebuilds Products without ProductName and with one row.
			Query("DROP TABLE Products; CREATE TABLE Products (ID INTEGER PRIMARY KEY AUTOINCREMENT, Price decimal); INSERT INTO Products (Price) VALUES (2)");
			context.UpdateSchema();
			Assert.Equal(new[] { "1 2 " }, Query("SELECT ID, Price, ProductName FROM Products"));

			var schema = Query("SELECT sql FROM sqlite_master");
			context.UpdateSchema();
			Assert.Equal(schema, Query("SELECT sql FROM sqlite_master"));
			// A schema that already matches yields an empty update script.
			Assert.Equal("", context.GetSchemaHandler().CreateUpdateDDLScript(null));
		}
	}
}
