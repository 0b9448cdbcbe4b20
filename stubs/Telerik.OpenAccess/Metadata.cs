// Stand-in for Telerik OpenAccess's metadata and fluent mapping API, written from what src/ calls.
// The model that GetModel() builds holds the mapping configurations: each gives its type, its table,
// its concurrency strategy and the columns of its mapped properties, in SQLite's terms (SQLite stands
// in for MS SQL Server; the column types keep their SQL Server names, which give SQLite its affinities).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
using Telerik.OpenAccess.RT;

namespace Telerik.OpenAccess.Metadata
{
	public enum NamingSourceStrategy { Property }

	public enum KeyGenerator { Autoinc }

	public enum OptimisticConcurrencyControlStrategy { None, All }

	public class NameGenerator
	{
		public NamingSourceStrategy SourceStrategy { get; set; }

		public bool RemoveCamelCase { get; set; }
	}

	public class MetadataContainer
	{
		public string Name { get; set; }

		public string DefaultNamespace { get; set; }

		public NameGenerator NameGenerator { get; } = new NameGenerator();

		public IList<MappingConfiguration> PersistentTypes { get; } = new List<MappingConfiguration>();
	}

	public abstract class MetadataSource
	{
		public abstract MetadataContainer GetModel();
	}
}

namespace Telerik.OpenAccess.Metadata.Fluent
{
	public abstract class FluentMetadataSource : MetadataSource
	{
		public override MetadataContainer GetModel()
		{
			var container = new MetadataContainer();
			SetContainerSettings(container);
			foreach (var mapping in PrepareMapping())
				container.PersistentTypes.Add(mapping);
			return container;
		}

		protected abstract IList<MappingConfiguration> PrepareMapping();

		protected virtual void SetContainerSettings(MetadataContainer container)
		{
		}
	}

	public abstract class MappingConfiguration
	{
		internal Type Type;
		internal string TableName;
		internal OptimisticConcurrencyControlStrategy Concurrency;
		internal readonly List<PropertyConfiguration> Properties = new List<PropertyConfiguration>();
		private int[] fieldNumbers;

		internal PropertyConfiguration Key => Properties.Find(p => p.Key != null);

		internal int KeyField => FieldNumbers[Properties.IndexOf(Key)];

		// The key of a row whose values stand by field number.
		internal object KeyOf(object[] row) => Sql.ToClr(row[KeyField], Key.ClrType);

		// The registry's field number of each mapped property, in the order of Properties.
		internal int[] FieldNumbers => fieldNumbers ??= Properties.Select(p => PersistentClassesRegistry.FieldNumber(Type, p.FieldName ?? p.Property)).ToArray();

		protected PropertyConfiguration Property(MemberExpression member)
		{
			var property = Properties.Find(p => p.Property == member.Member.Name);
			if (property == null)
				Properties.Add(property = new PropertyConfiguration(member.Member.Name, member.Type));
			return property;
		}
	}

	public class MappingConfiguration<T> : MappingConfiguration
	{
		public MappingConfiguration()
		{
			Type = typeof(T);
			TableName = typeof(T).Name;
		}

		// Maps the members of the anonymous type that the expression creates, as in x => new { ID = x.ID }.
		public MappingConfiguration<T> MapType(Expression<Func<T, object>> members)
		{
			foreach (var member in ((NewExpression)members.Body).Arguments)
				Property((MemberExpression)member);
			return this;
		}

		public MappingConfiguration<T> WithConcurencyControl(OptimisticConcurrencyControlStrategy strategy)
		{
			Concurrency = strategy;
			return this;
		}

		public MappingConfiguration<T> ToTable(string tableName)
		{
			TableName = tableName;
			return this;
		}

		public PropertyConfiguration HasProperty<TProperty>(Expression<Func<T, TProperty>> property)
		{
			return Property((MemberExpression)property.Body);
		}
	}
}

namespace Telerik.OpenAccess.Metadata.Fluent.Advanced
{
	public class PropertyConfiguration
	{
		internal readonly string Property;
		internal readonly Type ClrType;
		internal string FieldName;
		internal string ColumnName;
		internal string ColumnType;
		internal int? Length;
		internal int? Precision;
		internal int? Scale;
		internal bool? AllowsNull;
		internal KeyGenerator? Key;

		internal PropertyConfiguration(string property, Type clrType)
		{
			Property = ColumnName = property;
			ClrType = clrType;
		}

		public PropertyConfiguration IsIdentity(KeyGenerator keyGenerator)
		{
			Key = keyGenerator;
			return this;
		}

		public PropertyConfiguration HasFieldName(string fieldName)
		{
			FieldName = fieldName;
			return this;
		}

		// ReadWrite, the only kind there is, is how every mapped column is used.
		public PropertyConfiguration WithDataAccessKind(DataAccessKind dataAccessKind)
		{
			// The argument is dropped here. In Telerik Data Access, a kind such as ReadOnly keeps
			// a column out of writes.
			return this;
		}

		public PropertyConfiguration ToColumn(string columnName)
		{
			ColumnName = columnName;
			return this;
		}

		public PropertyConfiguration IsNotNullable()
		{
			AllowsNull = false;
			return this;
		}

		public PropertyConfiguration IsNullable()
		{
			AllowsNull = true;
			return this;
		}

		public PropertyConfiguration HasColumnType(string columnType)
		{
			ColumnType = columnType;
			return this;
		}

		public PropertyConfiguration HasPrecision(int precision)
		{
			Precision = precision;
			return this;
		}

		public PropertyConfiguration HasScale(int scale)
		{
			Scale = scale;
			return this;
		}

		public PropertyConfiguration HasLength(int length)
		{
			Length = length;
			return this;
		}

		internal string SqlType
		{
			get
			{
				if (ColumnType == null)
					return ClrType == typeof(string) ? "nvarchar(255)" : ClrType == typeof(decimal) ? "decimal(20,10)" : "int";
				if (Length != null)
					return $"{ColumnType}({Length})";
				return Precision > 0 ? $"{ColumnType}({Precision},{Scale ?? 0})" : ColumnType;
			}
		}

		// The column as CREATE TABLE and ADD COLUMN give it.
		internal string Definition => Key == KeyGenerator.Autoinc ? "INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT" : SqlType + (AllowsNull == false ? " NOT NULL" : "");
	}
}
