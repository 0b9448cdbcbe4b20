using System;
using System.Data;
using System.Linq;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;
			

namespace TelerikMvcApp2.OpenAccess
{
	#region Context
	public partial interface IFluentModelUnitOfWork : IUnitOfWork
	{
		#region Queryable source

		IQueryable<Customer> Customers {  get; }

		#endregion

	}
	#endregion
	#region Types
	public class Product : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Declarations
		private int productID;

		private decimal price;

		private string productName;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.NonSerialized]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
		
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::System.Int16 OpenAccessEnhancedFlags;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount = 0;

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount = 3;
		#endregion
		#region Constructors
		
		public  Product()
		{
		}
		#endregion

		#region Prototypes

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null) return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null) return null;
			return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}
		#endregion
		#region Accessor

		public int ID 
		{ 
			get
			{
				return global::TelerikMvcApp2.OpenAccess.Product.OpenAccessGetID(this);
			}
			set
			{
				global::TelerikMvcApp2.OpenAccess.Product.OpenAccessSetID(this, value);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessGetID(global::TelerikMvcApp2.OpenAccess.Product owner)
		{
			return owner.productID;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessSetID(global::TelerikMvcApp2.OpenAccess.Product owner, int value)
		{
		  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
		  if (sm != null)
		  {
			sm.SetField<int>(owner, global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount + 0, owner.productID, value);
			return; 
		   }
		  owner.productID = value;
		}

		public decimal Price 
		{ 
			get
			{
				return global::TelerikMvcApp2.OpenAccess.Product.OpenAccessGetPrice(this);
			}
			set
			{
				global::TelerikMvcApp2.OpenAccess.Product.OpenAccessSetPrice(this, value);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static decimal OpenAccessGetPrice(global::TelerikMvcApp2.OpenAccess.Product owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			  if (sm != null)
			  {
				int fieldIndex = global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount + 1;
				if (!sm.IsLoaded(owner, fieldIndex))
					return sm.GetField<decimal>(owner, fieldIndex, owner.price);
			  }
			}
			return owner.price;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessSetPrice(global::TelerikMvcApp2.OpenAccess.Product owner, decimal value)
		{
		  if (owner.OpenAccessEnhancedFlags != 0)
		  {
			  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			  if (sm != null)
			  {
				sm.SetField<decimal>(owner, global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount + 1, owner.price, value);
				return;
			  }
		  }
		  owner.price = value;
		}

		public string ProductName 
		{ 
			get
			{
				return global::TelerikMvcApp2.OpenAccess.Product.OpenAccessGetProductName(this);
			}
			set
			{
				global::TelerikMvcApp2.OpenAccess.Product.OpenAccessSetProductName(this, value);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessGetProductName(global::TelerikMvcApp2.OpenAccess.Product owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			  if (sm != null)
			  {
				int fieldIndex = global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount + 2;
				if (!sm.IsLoaded(owner, fieldIndex))
					return sm.GetStringField(owner, fieldIndex, owner.productName);
			  }
			}
			return owner.productName;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessSetProductName(global::TelerikMvcApp2.OpenAccess.Product owner, string value)
		{
		  if (owner.OpenAccessEnhancedFlags != 0)
		  {
			  global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			  if (sm != null)
			  {
				sm.SetStringField(owner, global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount + 2, owner.productName, value);
				return;
			  }
		  }
		  owner.productName = value;
		}
		#endregion
		#region Raw Accessor


		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.productID = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
					break;
				case 1: 
					this.price = this.OpenAccessEnhancedStateManager.ReplacingField<decimal>(this, fieldNumber);
					break;
				case 2:
					this.productName = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this.productID);
					break;
				case 1: 
					this.OpenAccessEnhancedStateManager.ProvidedField<decimal>(this, fieldNumber,  this.price);
					break;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this.productName);
					break;
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null) return;
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i=0; i < fieldNumbers.Length;  i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i=0; i < fieldNumbers.Length;  i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Product();
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static Product()
		{
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fieldRegistry = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedSlotCount];
			fieldRegistry[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Product).GetField("productID", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), /* primaryKey */ true, /* nonLazyFetch */ false, /* hollowField */ false, /* aliasHint: */ "ID");
			fieldRegistry[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Product).GetField("price", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), /* primaryKey */ false, /* nonLazyFetch */ true, /* hollowField */ false, /* aliasHint: */ "Price");
			fieldRegistry[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Product).GetField("productName", global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), /* primaryKey */ false, /* nonLazyFetch */ true, /* hollowField */ false, /* aliasHint: */ "ProductName");
			System.Type inheritsType = null;
			System.Type idClass = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Product), idClass, fieldRegistry, inheritsType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedCreateInstance));
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedSlotCount + global::TelerikMvcApp2.OpenAccess.Product.OpenAccessEnhancedInheritedFieldCount;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity oid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this.productID = oid.getKey();
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), productID);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Product), idString);
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			global::TelerikMvcApp2.OpenAccess.Product result = new global::TelerikMvcApp2.OpenAccess.Product();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::TelerikMvcApp2.OpenAccess.Product result = new global::TelerikMvcApp2.OpenAccess.Product();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
		#endregion
	}
	#endregion
}
