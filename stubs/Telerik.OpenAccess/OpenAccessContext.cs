// Stand-in for Telerik OpenAccess's context and unit of work, written from what src/ calls. SQLite, through
// Microsoft.Data.Sqlite, stands in for the MS SQL Server that the backends name: the connection string of the
// given name comes from the application's config file and names an SQLite file. The context keeps one object
// per row; SaveChanges writes its inserts, updates and deletes in one transaction.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
	public enum DataAccessKind { ReadWrite }

	public class BackendConfiguration
	{
		public string Backend { get; set; }

		public string ProviderName { get; set; }
	}

	public interface IUnitOfWork
	{
		void Add(object entity);

		void Delete(object entity);

		void SaveChanges();

		void ClearChanges();

		IQueryable<T> GetAll<T>();

		T GetObjectByKey<T>(ObjectKey key);
	}

	public class ObjectKey
	{
		public ObjectKey(string typeName, object id)
		{
			TypeName = typeName;
			Id = id;
		}

		public string TypeName { get; }

		public object Id { get; }
	}

	public class OpenAccessContext : IPersistenceManager
	{
		private readonly string connectionString;
		private readonly MetadataContainer model;
		private readonly Dictionary<PersistenceCapable, StateManager> managed = new Dictionary<PersistenceCapable, StateManager>();
		private readonly Dictionary<(Type, object), PersistenceCapable> byKey = new Dictionary<(Type, object), PersistenceCapable>();

		public OpenAccessContext(string connectionStringName, BackendConfiguration backendConfiguration, MetadataSource metadataSource)
			: this(connectionStringName, backendConfiguration, metadataSource.GetModel())
		{
		}

		/// <summary>
		/// The backendConfiguration argument is ignored here and SQLite is always used, unlike
		/// OpenAccess, which takes the backend from it.
		/// </summary>
		public OpenAccessContext(string connectionStringName, BackendConfiguration backendConfiguration, MetadataContainer metadataContainer)
		{
			var settings = ConfigurationManager.ConnectionStrings[connectionStringName]
				?? throw new ConfigurationErrorsException($"The config file has no connection string named '{connectionStringName}'.");
			connectionString = settings.ConnectionString;
			model = metadataContainer;
		}

		public SchemaHandler GetSchemaHandler()
		{
			return new SchemaHandler(connectionString, model);
		}

		public IQueryable<T> GetAll<T>()
		{
			// Every row of the table is read when GetAll is called and then queried in memory,
			// unlike OpenAccess, whose GetAll gives a deferred query that runs as SQL.
			return Load(Mapping(typeof(T)), null).Cast<T>().AsQueryable();
		}

		public T GetObjectByKey<T>(ObjectKey key)
		{
			var mapping = model.PersistentTypes.FirstOrDefault(m => m.Type.Name == key.TypeName || m.Type.FullName == key.TypeName)
				?? throw new InvalidOperationException($"{key.TypeName} is not mapped by this context.");
			var id = Sql.ToClr(key.Id, mapping.Key.ClrType);
			if (!byKey.TryGetValue((mapping.Type, id), out var pc))
				pc = Load(mapping, id).SingleOrDefault() ?? throw new KeyNotFoundException($"No {key.TypeName} has the key {key.Id}.");
			return (T)pc;
		}

		public void Add(object entity)
		{
			var pc = (PersistenceCapable)entity;
			if (!managed.ContainsKey(pc))
				managed.Add(pc, new StateManager(this, Mapping(entity.GetType()), pc, null));
		}

		public void Delete(object entity)
		{
			var stateManager = managed[(PersistenceCapable)entity];
			if (stateManager.New)
				Forget(stateManager);
			else
				stateManager.Deleted = true;
		}

		public void SaveChanges()
		{
			var pending = managed.Values.ToList();
			var rows = new Dictionary<StateManager, object[]>();
			using (var connection = Sql.Open(connectionString))
			using (var transaction = connection.BeginTransaction())
			{
				foreach (var stateManager in pending.Where(s => s.New))
					rows[stateManager] = Insert(transaction, stateManager);
				foreach (var stateManager in pending.Where(s => !s.New && !s.Deleted && s.Dirty.Contains(true)))
					rows[stateManager] = Write(transaction, stateManager, false);
				foreach (var stateManager in pending.Where(s => s.Deleted))
					Write(transaction, stateManager, true);
				transaction.Commit();
			}
			foreach (var stateManager in pending.Where(s => s.Deleted))
				Forget(stateManager);
			foreach (var (stateManager, row) in rows)
			{
				if (stateManager.New)
					byKey.Add((stateManager.Mapping.Type, stateManager.Mapping.KeyOf(row)), stateManager.Object);
				stateManager.Saved(row);
			}
		}

		public void ClearChanges()
		{
			foreach (var stateManager in managed.Values.ToList())
			{
				if (stateManager.New)
					Forget(stateManager);
				else
					stateManager.Reset();
			}
		}

		internal bool Manages(PersistenceCapable pc) => managed.ContainsKey(pc);

		private MappingConfiguration Mapping(Type type)
		{
			return model.PersistentTypes.FirstOrDefault(m => m.Type == type)
				?? throw new InvalidOperationException($"{type.Name} is not mapped by this context.");
		}

		// The objects of the table's rows, or of the row of that key; a row already loaded gives its object.
		private List<PersistenceCapable> Load(MappingConfiguration mapping, object id)
		{
			var registration = PersistentClassesRegistry.Get(mapping.Type);
			var sql = $"SELECT {string.Join(", ", mapping.Properties.Select(p => Sql.Quote(p.ColumnName)))} FROM {Sql.Quote(mapping.TableName)}";
			var result = new List<PersistenceCapable>();
			using var connection = Sql.Open(connectionString);
			using var reader = (id == null ? Sql.Command(connection, null, sql) : Sql.Command(connection, null, sql + $" WHERE {Sql.Quote(mapping.Key.ColumnName)} = @p0", id)).ExecuteReader();
			while (reader.Read())
			{
				var row = new object[registration.Fields.Length];
				for (int i = 0; i < mapping.Properties.Count; i++)
					row[mapping.FieldNumbers[i]] = reader.GetValue(i);
				var key = (mapping.Type, mapping.KeyOf(row));
				if (!byKey.TryGetValue(key, out var pc))
				{
					pc = registration.Create();
					managed.Add(pc, new StateManager(this, mapping, pc, row));
					byKey.Add(key, pc);
				}
				result.Add(pc);
			}
			return result;
		}

		// Inserts the object's row, and gives the row with the key that the database gave.
		private object[] Insert(SqliteTransaction transaction, StateManager stateManager)
		{
			var mapping = stateManager.Mapping;
			var row = stateManager.Provide();
			var columns = Enumerable.Range(0, mapping.Properties.Count).Where(i => mapping.Properties[i].Key == null).ToList();
			var sql = $"INSERT INTO {Sql.Quote(mapping.TableName)} ({string.Join(", ", columns.Select(i => Sql.Quote(mapping.Properties[i].ColumnName)))}) " +
				$"VALUES ({string.Join(", ", columns.Select((i, n) => "@p" + n))}); SELECT last_insert_rowid();";
			row[mapping.KeyField] = Sql.Command(transaction.Connection, transaction, sql, columns.Select(i => row[mapping.FieldNumbers[i]]).ToArray()).ExecuteScalar();
			return row;
		}

		// Updates the dirty columns of the object's row, or deletes it. The row is found by its key as loaded and,
		// under OptimisticConcurrencyControlStrategy.All, by all its values as loaded; where none is found, it fails.
		private object[] Write(SqliteTransaction transaction, StateManager stateManager, bool delete)
		{
			var mapping = stateManager.Mapping;
			var row = stateManager.Provide();
			var parameters = new List<object>();
			string Parameter(object value)
			{
				parameters.Add(value);
				return "@p" + (parameters.Count - 1);
			}
			string Column(int i, string comparison, object[] values) => $"{Sql.Quote(mapping.Properties[i].ColumnName)} {comparison} {Parameter(values[mapping.FieldNumbers[i]])}";
			var columns = Enumerable.Range(0, mapping.Properties.Count);
			var sql = delete ? $"DELETE FROM {Sql.Quote(mapping.TableName)}"
				: $"UPDATE {Sql.Quote(mapping.TableName)} SET " + string.Join(", ", columns.Where(i => stateManager.Dirty[mapping.FieldNumbers[i]]).Select(i => Column(i, "=", row)));
			sql += " WHERE " + string.Join(" AND ", columns.Where(i => mapping.Properties[i].Key != null || mapping.Concurrency == OptimisticConcurrencyControlStrategy.All)
				.Select(i => Column(i, "IS", stateManager.Loaded)));
			if (Sql.Command(transaction.Connection, transaction, sql, parameters.ToArray()).ExecuteNonQuery() == 0)
				throw new DBConcurrencyException($"The row of {mapping.Type.Name} {stateManager.Key} was changed or deleted since it was loaded.");
			return row;
		}

		private void Forget(StateManager stateManager)
		{
			managed.Remove(stateManager.Object);
			if (!stateManager.New)
				byKey.Remove((stateManager.Mapping.Type, stateManager.Key));
			stateManager.Object.OpenAccessEnhancedReplaceStateManager(null);
		}
	}
}
