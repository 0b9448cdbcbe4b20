// Stand-in for Telerik OpenAccess's runtime, written from what the enhanced classes Customer and Product call:
// the contract they implement (PersistenceCapable), the state manager that their gets and sets go through,
// the registry of persistent classes and the int identity. One StateManager keeps one object of one context:
// its state, its values as loaded from its row, and which of its fields were set since.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

namespace Telerik.OpenAccess
{
	public interface IObjectId
	{
	}
}

namespace Telerik.OpenAccess.SPI
{
	public interface IPersistenceManager
	{
	}
}

namespace Telerik.OpenAccess.SPI.dataobjects
{
	public interface PersistenceCapable
	{
		void OpenAccessEnhancedReplaceStateManager(StateManager stateManager);

		void OpenAccessEnhancedReplaceFlags();

		void OpenAccessEnhancedReplaceFields(int[] fieldNumbers);

		void OpenAccessEnhancedProvideFields(int[] fieldNumbers);

		IObjectId OpenAccessEnhancedNewObjectIdInstance();
	}

	public class StateManager
	{
		// Every field is read with its row, so reads go straight to the fields (flags below zero)
		// and writes come to this state manager (flags not zero).
		private const short ReadOk = -1;

		private readonly OpenAccessContext context;
		internal readonly MappingConfiguration Mapping;
		internal readonly PersistenceCapable Object;
		internal readonly bool[] Dirty;
		internal object[] Loaded;
		internal bool New;
		internal bool Deleted;
		private object[] slots;

		// Takes the object into the context: new where no row is given, else filled from the row's values.
		internal StateManager(OpenAccessContext context, MappingConfiguration mapping, PersistenceCapable pc, object[] row)
		{
			this.context = context;
			Mapping = mapping;
			Object = pc;
			Dirty = new bool[PersistentClassesRegistry.Get(mapping.Type).Fields.Length];
			slots = new object[Dirty.Length];
			New = row == null;
			pc.OpenAccessEnhancedReplaceStateManager(this);
			pc.OpenAccessEnhancedReplaceFlags();
			if (row != null)
				Saved(row);
		}

		internal object Key => Mapping.KeyOf(Loaded);

		// The values of the object's fields, by field number.
		internal object[] Provide()
		{
			slots = new object[Dirty.Length];
			Object.OpenAccessEnhancedProvideFields(Mapping.FieldNumbers);
			return slots;
		}

		// Puts the given fields of the object back to these values.
		internal void Replace(int[] fieldNumbers, object[] values)
		{
			slots = (object[])values.Clone();
			Object.OpenAccessEnhancedReplaceFields(fieldNumbers);
		}

		// The object now stands as its row holds it.
		internal void Saved(object[] row)
		{
			Replace(Mapping.FieldNumbers, row);
			Loaded = row;
			New = false;
			Array.Clear(Dirty);
		}

		internal void Reset()
		{
			Deleted = false;
			Replace(Enumerable.Range(0, Dirty.Length).Where(i => Dirty[i]).ToArray(), Loaded);
			Array.Clear(Dirty);
		}

		private int FieldNumber(string fieldName) => PersistentClassesRegistry.FieldNumber(Mapping.Type, fieldName);

		private T Slot<T>(int fieldNumber) => (T)(Sql.ToClr(slots[fieldNumber], typeof(T)) ?? default(T));

		private void Set(PersistenceCapable pc, int fieldNumber, object value)
		{
			Dirty[fieldNumber] = true;
			slots[fieldNumber] = value;
			pc.OpenAccessEnhancedReplaceFields(new[] { fieldNumber });
		}

		public bool IsPersistent(PersistenceCapable pc) => context.Manages(pc);

		public bool IsTransactional(PersistenceCapable pc) => context.Manages(pc);

		public bool IsNew(PersistenceCapable pc) => New;

		public bool IsDeleted(PersistenceCapable pc) => Deleted;

		public bool IsDirty(PersistenceCapable pc, string fieldName) => Dirty[FieldNumber(fieldName)];

		public void MakeDirty(PersistenceCapable pc, string fieldName) => Dirty[FieldNumber(fieldName)] = true;

		public IPersistenceManager GetPersistenceManager(PersistenceCapable pc) => context;

		public IObjectId GetObjectId(PersistenceCapable pc) => pc.OpenAccessEnhancedNewObjectIdInstance();

		public StateManager ReplacingStateManager(PersistenceCapable pc, StateManager stateManager) => stateManager;

		public short ReplacingFlags(PersistenceCapable pc) => ReadOk;

		// Every field is loaded already: there is nothing to fetch before the object is serialized.
		public void PreSerialize(PersistenceCapable pc)
		{
		}

		public bool IsLoaded(PersistenceCapable pc, int fieldNumber) => true;

		public T GetField<T>(PersistenceCapable pc, int fieldNumber, T current) => current;

		public T? GetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? current) where T : struct => current;

		public string GetStringField(PersistenceCapable pc, int fieldNumber, string current) => current;

		public void SetField<T>(PersistenceCapable pc, int fieldNumber, T current, T value) => Set(pc, fieldNumber, value);

		public void SetNullableField<T>(PersistenceCapable pc, int fieldNumber, T? current, T? value) where T : struct => Set(pc, fieldNumber, value);

		public void SetStringField(PersistenceCapable pc, int fieldNumber, string current, string value) => Set(pc, fieldNumber, value);

		public T ReplacingField<T>(PersistenceCapable pc, int fieldNumber) => Slot<T>(fieldNumber);

		public T? ReplacingNullableField<T>(PersistenceCapable pc, int fieldNumber) where T : struct => Slot<T?>(fieldNumber);

		public string ReplacingStringField(PersistenceCapable pc, int fieldNumber) => Slot<string>(fieldNumber);

		public void ProvidedField<T>(PersistenceCapable pc, int fieldNumber, T value) => slots[fieldNumber] = value;

		public void ProvidedNullableField<T>(PersistenceCapable pc, int fieldNumber, T? value) where T : struct => slots[fieldNumber] = value;

		public void ProvidedStringField(PersistenceCapable pc, int fieldNumber, string value) => slots[fieldNumber] = value;
	}
}

namespace Telerik.OpenAccess.RT
{
	public static class PersistentClassesRegistry
	{
		public delegate PersistenceCapable CreateInstance();

		public class RegistryFieldInfo
		{
			internal readonly FieldInfo Field;
			internal readonly string Alias;

			// Every field is fetched with its row, so nonLazyFetch and hollowField change nothing here.
			public RegistryFieldInfo(FieldInfo field, bool primaryKey, bool nonLazyFetch, bool hollowField, string aliasHint)
			{
				Field = field;
				Alias = aliasHint;
			}
		}

		private static readonly ConcurrentDictionary<Type, (RegistryFieldInfo[] Fields, CreateInstance Create)> registered = new ConcurrentDictionary<Type, (RegistryFieldInfo[], CreateInstance)>();

		public static void RegisterType(Type type, Type idType, RegistryFieldInfo[] fields, Type baseType, CreateInstance createInstance)
		{
			registered[type] = (fields, createInstance);
		}

		// Registers each class of an assembly: its static constructor calls RegisterType.
		public static void RegisterAssembly(Type[] types)
		{
			foreach (var type in types)
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
		}

		internal static (RegistryFieldInfo[] Fields, CreateInstance Create) Get(Type type)
		{
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			return registered[type];
		}

		// The number of the field of that name or alias.
		internal static int FieldNumber(Type type, string name) => Array.FindIndex(Get(type).Fields, f => f.Field.Name == name || f.Alias == name);
	}
}

namespace Telerik.OpenAccess.RT.OID
{
	public class IntIdentity : IObjectId
	{
		private readonly int key;

		public IntIdentity(Type type, int key)
		{
			this.key = key;
		}

		public IntIdentity(Type type, string key)
			: this(type, int.Parse(key, CultureInfo.InvariantCulture))
		{
		}

		public int getKey()
		{
			return key;
		}
	}
}
