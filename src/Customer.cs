/*
 * Maps a customer record onto the OpenAccess persistence runtime. Each public property forwards to
 * a static accessor pair. That pair either touches a private backing field directly or sends the
 * read or write to an attached state manager, identified by a slot number. The same slot numbers,
 * 0 to 14 in ordinal name order of the fields, link the accessors, the ReplaceField and
 * ProvideField switches (which move values into and out of the object) and the field table built
 * in the static constructor. A fresh Customer has no manager and zero flags, so it acts as a plain
 * object until a manager is attached and flags are loaded, in the order NewInstance uses.
 */
namespace TelerikMvcApp2.OpenAccess {
using System;

	/// <summary>
	/// Implements PersistenceCapable so the runtime can create, fill, query and track instances.
	/// Each of the fifteen private fields below holds one persistent value and owns one slot
	/// number. That number must match across the getter, the setter, both switches and the registry
	/// table, or values land in the wrong field.
	/// </summary>
	public class Customer : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		
		/// <summary>
		/// Slot 11. The only persistent field declared as a plain int. It is filled from an
		/// identity object by CopyKeyFieldsFromObjectId and read by its getter without any load
		/// check.
		/// </summary>
		private int _customer_Id;
		
		private string _code;
		
		private string _name;
		
		/// <summary>
		/// Slot 10. Nullable, so null is a legal stored value here, unlike the key field.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _cust_Number;
		
		private string _address1;
		
		private string _address2;
		
		private string _address3;
		
		private string _address4;
		
		/// <summary>
		/// Slot 7, a nullable int that goes through the GetNullableField&lt;int&gt; and
		/// SetNullableField&lt;int&gt; calls.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _city_Id;
		
		/// <summary>
		/// Slot 0, a nullable Int16. The accessors and both switches use the short type argument,
		/// so changing this field's type means changing all four places.
		/// </summary>
		private global::System.Nullable<global::System.Int16> _active;
		
		private string _contact_Name;
		
		private string _bus_Phone;
		
		private string _cell_Phone;
		
		private string _fax_Phone;
		
		/// <summary>
		/// Slot 14, the last slot. A new persistent field needs a new slot number, a larger
		/// SlotCount, new switch cases and a new registry entry.
		/// </summary>
		private global::System.Nullable<global::System.Int32> _type_Id;

		/// <summary>
		/// Offset added to every local slot number to get the absolute field number the manager
		/// uses. Nothing in this class assigns it, so it stays at its default of zero and local and
		/// absolute numbers coincide. For example, Name uses 13 + 0 = 13.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		
		/// <summary>
		/// Null until ReplaceStateManager runs. While it is null, the accessors fall back to plain
		/// field access and the status queries answer false or null. It is NonSerialized, so a copy
		/// made by a formatter that honours that attribute comes back with no manager.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

		
		/// <summary>
		/// Set only by ReplaceFlags, from the manager's ReplacingFlags answer. At zero, every
		/// non-key accessor ignores the manager. Getters consult the manager only when the value is
		/// positive, while setters do so whenever it is nonzero. It is also NonSerialized, so it
		/// resets to zero alongside the manager.
		/// </summary>
		[global::System.NonSerialized]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected global::System.Int16 OpenAccessEnhancedFlags;

		/// <summary>
		/// Set to 15 in the static constructor. It sizes the registry array and feeds
		/// GetManagedFieldCount, so it has to equal the number of switch cases and registry
		/// entries.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;
		
		/// <summary>
		/// Each virtual property holds no logic of its own and forwards to the static accessor pair
		/// for its field, where the slot handling lives. This one reaches the key accessors, which
		/// treat slot 11 differently from the rest.
		/// </summary>
		public virtual int Customer_Id
		{
			get {
				return OpenAccessEnhancedGet_customer_Id(this);
			}
			set {
				OpenAccessEnhancedSet_customer_Id(this, value);
			}
		}
		
		/// <summary>
		/// Slot 8. Reads and writes pass through the string variants of the manager calls.
		/// </summary>
		public virtual string Code
		{
			get {
				return OpenAccessEnhancedGet_code(this);
			}
			set {
				OpenAccessEnhancedSet_code(this, value);
			}
		}
		
		public virtual string Name
		{
			get {
				return OpenAccessEnhancedGet_name(this);
			}
			set {
				OpenAccessEnhancedSet_name(this, value);
			}
		}
		
		/// <summary>
		/// Slot 10. The nullable type must match the Nullable&lt;int&gt; used by its accessors.
		/// </summary>
		public virtual System.Nullable<int> Cust_Number
		{
			get {
				return OpenAccessEnhancedGet_cust_Number(this);
			}
			set {
				OpenAccessEnhancedSet_cust_Number(this, value);
			}
		}
		
		public virtual string Address1
		{
			get {
				return OpenAccessEnhancedGet_address1(this);
			}
			set {
				OpenAccessEnhancedSet_address1(this, value);
			}
		}
		
		public virtual string Address2
		{
			get {
				return OpenAccessEnhancedGet_address2(this);
			}
			set {
				OpenAccessEnhancedSet_address2(this, value);
			}
		}
		
		public virtual string Address3
		{
			get {
				return OpenAccessEnhancedGet_address3(this);
			}
			set {
				OpenAccessEnhancedSet_address3(this, value);
			}
		}
		
		public virtual string Address4
		{
			get {
				return OpenAccessEnhancedGet_address4(this);
			}
			set {
				OpenAccessEnhancedSet_address4(this, value);
			}
		}
		
		public virtual System.Nullable<int> City_Id
		{
			get {
				return OpenAccessEnhancedGet_city_Id(this);
			}
			set {
				OpenAccessEnhancedSet_city_Id(this, value);
			}
		}
		
		/// <summary>
		/// Slot 0. The Int16 type here must match the short type argument used throughout its
		/// accessors and switch cases.
		/// </summary>
		public virtual System.Nullable<short> Active
		{
			get {
				return OpenAccessEnhancedGet_active(this);
			}
			set {
				OpenAccessEnhancedSet_active(this, value);
			}
		}
		
		public virtual string Contact_Name
		{
			get {
				return OpenAccessEnhancedGet_contact_Name(this);
			}
			set {
				OpenAccessEnhancedSet_contact_Name(this, value);
			}
		}
		
		public virtual string Bus_Phone
		{
			get {
				return OpenAccessEnhancedGet_bus_Phone(this);
			}
			set {
				OpenAccessEnhancedSet_bus_Phone(this, value);
			}
		}
		
		public virtual string Cell_Phone
		{
			get {
				return OpenAccessEnhancedGet_cell_Phone(this);
			}
			set {
				OpenAccessEnhancedSet_cell_Phone(this, value);
			}
		}
		
		public virtual string Fax_Phone
		{
			get {
				return OpenAccessEnhancedGet_fax_Phone(this);
			}
			set {
				OpenAccessEnhancedSet_fax_Phone(this, value);
			}
		}
		
		public virtual System.Nullable<int> Type_Id
		{
			get {
				return OpenAccessEnhancedGet_type_Id(this);
			}
			set {
				OpenAccessEnhancedSet_type_Id(this, value);
			}
		}

		
		
		/// <summary>
		/// Leaves the manager null and the flags at zero, so a Customer built here reads and writes
		/// its fields directly. The factory method and both NewInstance overloads begin from this
		/// constructor.
		/// </summary>
		public Customer()
		{
		}
		
		/// <summary>
		/// The status queries share one pattern: without a manager they return false instead of
		/// throwing. An object that only went through the constructor therefore reports itself as
		/// non-persistent, non-transactional, not new, clean and not deleted.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsPersistent()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsPersistent(this);
		}

		/// <summary>
		/// Delegates to the manager's IsTransactional when one is attached; detached objects get
		/// false.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsTransactional()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		/// <summary>
		/// Even an object just built by the constructor reports false here, because the answer
		/// comes only from an attached manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsNew()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// fieldName is passed through unchecked. Which names the manager recognises is decided
		/// there, not in this class.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		/// <summary>
		/// False when detached, so deletion state exists only while a manager is attached.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public bool OpenAccessEnhancedIsDeleted()
		{
			if (OpenAccessEnhancedStateManager == null) return false;
			return OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing when detached, so marking a field dirty on a plain object leaves no record
		/// for later.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null when detached, so callers have to check before using the result.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}

		/// <summary>
		/// Null when detached. NewObjectIdInstance, by contrast, always builds an identity from the
		/// raw key field.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (OpenAccessEnhancedStateManager == null) return null;
			return OpenAccessEnhancedStateManager.GetObjectId(this);
		}

		/// <summary>
		/// Read path shared by every nullable and string getter. When flags are positive and a
		/// manager is attached, IsLoaded is asked about slot 0 plus the offset. If the slot is not
		/// loaded, the result is whatever GetNullableField returns, with the current field value
		/// passed along. Otherwise, or when detached, the field is returned as is.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<short> OpenAccessEnhancedGet_active(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 0 + OpenAccessEnhancedInheritedFieldCount;
					// The value the manager returns is handed back without being stored in _active
					// by this method.
					if (!sm.IsLoaded(owner, index)) return sm.GetNullableField<short>(owner, index, owner._active);
				}
			}
			return owner._active;
		}

		/// <summary>
		/// Write path shared by the non-key setters. With nonzero flags and a manager, the old and
		/// new values go to SetNullableField and the method returns without assigning _active
		/// itself. The field is assigned directly only when detached or when the flags are zero.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_active(Customer owner, global::System.Nullable<short> value)
		{
			// This test is != 0 while the getter tests > 0. A negative flags value therefore skips
			// the load check on reads but still sends writes to the manager.
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<short>(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._active, value); 
					return;
				}
			}
			owner._active = value;
		}

		/// <summary>
		/// Slot 1. String fields use GetStringField in place of GetNullableField but follow the
		/// same load-check pattern.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_address1(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 1 + OpenAccessEnhancedInheritedFieldCount;
					// With offset 0, reading Address1 on an attached object with positive flags
					// calls IsLoaded(owner, 1). A false answer means the value comes from
					// GetStringField(owner, 1, _address1).
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._address1);
				}
			}
			return owner._address1;
		}

		/// <summary>
		/// Slot 1. It must match the getter's index, case 1 in both switches and registry entry 1.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_address1(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._address1, value); 
					return;
				}
			}
			owner._address1 = value;
		}

		/// <summary>
		/// Slot 2, same load-check pattern as the other string getters.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_address2(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 2 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._address2);
				}
			}
			return owner._address2;
		}

		/// <summary>
		/// Slot 2. Writes go to SetStringField when attached with nonzero flags.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_address2(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._address2, value); 
					return;
				}
			}
			owner._address2 = value;
		}

		/// <summary>
		/// Slot 3.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_address3(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 3 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._address3);
				}
			}
			return owner._address3;
		}

		/// <summary>
		/// Slot 3, matching case 3 of both switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_address3(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._address3, value); 
					return;
				}
			}
			owner._address3 = value;
		}

		/// <summary>
		/// Slot 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_address4(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 4 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._address4);
				}
			}
			return owner._address4;
		}

		/// <summary>
		/// Slot 4, matching registry entry 4.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_address4(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (4 + OpenAccessEnhancedInheritedFieldCount), owner._address4, value); 
					return;
				}
			}
			owner._address4 = value;
		}

		/// <summary>
		/// Slot 5, placed after the four address fields because slots follow the ordinal order of
		/// the field names.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_bus_Phone(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 5 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._bus_Phone);
				}
			}
			return owner._bus_Phone;
		}

		/// <summary>
		/// Slot 5. A detached object simply stores the value in _bus_Phone.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_bus_Phone(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (5 + OpenAccessEnhancedInheritedFieldCount), owner._bus_Phone, value); 
					return;
				}
			}
			owner._bus_Phone = value;
		}

		/// <summary>
		/// Slot 6.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_cell_Phone(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 6 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._cell_Phone);
				}
			}
			return owner._cell_Phone;
		}

		/// <summary>
		/// Slot 6, matching case 6 in both switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cell_Phone(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (6 + OpenAccessEnhancedInheritedFieldCount), owner._cell_Phone, value); 
					return;
				}
			}
			owner._cell_Phone = value;
		}

		/// <summary>
		/// Slot 7, a nullable int read through GetNullableField&lt;int&gt; when not loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_city_Id(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 7 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetNullableField<int>(owner, index, owner._city_Id);
				}
			}
			return owner._city_Id;
		}

		/// <summary>
		/// Slot 7. SetNullableField&lt;int&gt; receives the old and new values, and the field
		/// itself is left untouched on that path.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_city_Id(Customer owner, global::System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, (7 + OpenAccessEnhancedInheritedFieldCount), owner._city_Id, value); 
					return;
				}
			}
			owner._city_Id = value;
		}

		/// <summary>
		/// Slot 8.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_code(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 8 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._code);
				}
			}
			return owner._code;
		}

		/// <summary>
		/// Slot 8, matching registry entry 8 for the Code property.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_code(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (8 + OpenAccessEnhancedInheritedFieldCount), owner._code, value); 
					return;
				}
			}
			owner._code = value;
		}

		/// <summary>
		/// Slot 9.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_contact_Name(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 9 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._contact_Name);
				}
			}
			return owner._contact_Name;
		}

		/// <summary>
		/// Slot 9, matching case 9 in both switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_contact_Name(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (9 + OpenAccessEnhancedInheritedFieldCount), owner._contact_Name, value); 
					return;
				}
			}
			owner._contact_Name = value;
		}

		/// <summary>
		/// Slot 10. It sits before the key's slot 11 because in ordinal order the underscore in
		/// _cust_Number sorts before the letter o in _customer_Id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_cust_Number(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 10 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetNullableField<int>(owner, index, owner._cust_Number);
				}
			}
			return owner._cust_Number;
		}

		/// <summary>
		/// Slot 10. A null value is stored as null, whether directly or through the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_cust_Number(Customer owner, global::System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, (10 + OpenAccessEnhancedInheritedFieldCount), owner._cust_Number, value); 
					return;
				}
			}
			owner._cust_Number = value;
		}

		/// <summary>
		/// Skips both the flags and the manager, so the key is never checked with IsLoaded. It
		/// returns whatever was last stored by the constructor, CopyKeyFieldsFromObjectId,
		/// ReplaceField case 11 or the detached branch of the setter.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_customer_Id(Customer owner)
		{
			// Primary key and therefore managed in the constructor and therefore already loaded, so access it directly
			return owner._customer_Id;
		}

		/// <summary>
		/// Unlike the other setters, this one ignores the flags and uses SetField&lt;int&gt; at
		/// slot 11 whenever a manager is attached. That includes the moment after
		/// ReplaceStateManager and before ReplaceFlags.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_customer_Id(Customer owner, int value)
		{
			// Primary key and therefore managed in the constructor and setting it should fire the dirty notification.
			global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.SetField<int>(owner, (11 + OpenAccessEnhancedInheritedFieldCount), owner._customer_Id, value); 
				return;
			}
			owner._customer_Id = value;
		}

		/// <summary>
		/// Slot 12.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_fax_Phone(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 12 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._fax_Phone);
				}
			}
			return owner._fax_Phone;
		}

		/// <summary>
		/// Slot 12, matching registry entry 12.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_fax_Phone(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (12 + OpenAccessEnhancedInheritedFieldCount), owner._fax_Phone, value); 
					return;
				}
			}
			owner._fax_Phone = value;
		}

		/// <summary>
		/// Slot 13, the slot used in the offset example on the field above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.String OpenAccessEnhancedGet_name(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 13 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetStringField(owner, index, owner._name);
				}
			}
			return owner._name;
		}

		/// <summary>
		/// Slot 13. A detached or zero-flag object stores the name directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_name(Customer owner, global::System.String value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetStringField(owner, (13 + OpenAccessEnhancedInheritedFieldCount), owner._name, value); 
					return;
				}
			}
			owner._name = value;
		}

		/// <summary>
		/// Slot 14, the highest valid slot. Anything above it hits the default branch of the
		/// switches.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::System.Nullable<int> OpenAccessEnhancedGet_type_Id(Customer owner)
		{
			if (owner.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if ((sm != null))
				{
					int index = 14 + OpenAccessEnhancedInheritedFieldCount;
					if (!sm.IsLoaded(owner, index)) return sm.GetNullableField<int>(owner, index, owner._type_Id);
				}
			}
			return owner._type_Id;
		}

		/// <summary>
		/// Slot 14, using SetNullableField&lt;int&gt; like the other nullable int fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSet_type_Id(Customer owner, global::System.Nullable<int> value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.SetNullableField<int>(owner, (14 + OpenAccessEnhancedInheritedFieldCount), owner._type_Id, value); 
					return;
				}
			}
			owner._type_Id = value;
		}

		
		/// <summary>
		/// An attached manager decides the outcome: whatever its ReplacingStateManager returns,
		/// given this object and the proposed manager, is stored. Only a detached object takes the
		/// argument as it is, null included.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (OpenAccessEnhancedStateManager != null) OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Lets the manager push a value into one field. The absolute field number minus the offset
		/// selects the slot, and the result of the matching Replacing call is stored directly. This
		/// bypasses the setters, so no change is reported back. An attached manager is required;
		/// with none, the call on a null reference throws NullReferenceException. For example,
		/// fieldNumber 13 with offset 0 assigns _name from ReplacingStringField(this, 13).
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				this._active = OpenAccessEnhancedStateManager.ReplacingNullableField<short>(this, fieldNumber);
				return;
				
				case 1:
				this._address1 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 2:
				this._address2 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 3:
				this._address3 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 4:
				this._address4 = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 5:
				this._bus_Phone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 6:
				this._cell_Phone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 7:
				this._city_Id = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
				
				case 8:
				this._code = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 9:
				this._contact_Name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 10:
				this._cust_Number = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
				
				// Uses the plain ReplacingField<int> because the key field is not nullable.
				case 11:
				this._customer_Id = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				return;
				
				case 12:
				this._fax_Phone = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 13:
				this._name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;
				
				case 14:
				this._type_Id = OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
				return;
				
				// Any number outside 0 to 14 after subtracting the offset, such as 15 or -1,
				// throws MemberAccessException. The message text is the same whatever number was
				// passed.
				default:
				throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// The reverse of ReplaceField: it hands the raw field value to the manager through the
		/// matching Provided call. Fields are read directly, so no load check happens. It uses the
		/// same numbering, needs an attached manager and throws the same exception for unknown
		/// numbers.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				OpenAccessEnhancedStateManager.ProvidedNullableField<short>(this, fieldNumber, this._active);
				return;
				
				case 1:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address1);
				return;
				
				case 2:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address2);
				return;
				
				case 3:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address3);
				return;
				
				case 4:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._address4);
				return;
				
				case 5:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bus_Phone);
				return;
				
				case 6:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._cell_Phone);
				return;
				
				case 7:
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._city_Id);
				return;
				
				case 8:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._code);
				return;
				
				case 9:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._contact_Name);
				return;
				
				case 10:
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._cust_Number);
				return;
				
				// The key is provided through ProvidedField<int>, matching its non-nullable type.
				case 11:
				OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._customer_Id);
				return;
				
				case 12:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._fax_Phone);
				return;
				
				case 13:
				OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
				return;
				
				case 14:
				OpenAccessEnhancedStateManager.ProvidedNullableField<int>(this, fieldNumber, this._type_Id);
				return;
				
				// Out-of-range numbers fail here the same way they do in ReplaceField.
				default:
				throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}
		
		/// <summary>
		/// Forwards to the attached manager's PreSerialize; detached objects skip the call.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Pulls the flags from the manager. When detached it returns early and leaves the flags
		/// unchanged, so it has to run after ReplaceStateManager for the non-key accessors to start
		/// using the manager.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (OpenAccessEnhancedStateManager == null) return;
			OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}
		
		/// <summary>
		/// Applies ReplaceField to each number in array order. An empty array does nothing, and a
		/// duplicate number replaces the same field twice. An invalid number throws after the
		/// earlier entries have already been written, and a null array throws when Length is read.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Same pattern as ReplaceFields, calling ProvideField for each number. A bad number stops
		/// the loop after the earlier fields were provided.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; ++i)
			{
				OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Factory passed to RegisterType as a CreateInstance delegate. It returns a detached
		/// Customer with no manager, zero flags and key 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new Customer();
		}

		/// <summary>
		/// Runs once before Customer is first used. It registers a fifteen-entry field table
		/// indexed by slot, the IntIdentity id type, no base type and the factory above.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static Customer()
		{
			OpenAccessEnhancedSlotCount = 15;
			// The array length comes from SlotCount, so the index of each entry below is its slot
			// number.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessRegistryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Each entry pairs a private field, found by its exact name, with its property name.
			// Renaming a backing field without updating this string makes GetDeclaredField return
			// null for that entry.
			openAccessRegistryFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_active"), false, true, false, "Active");
			openAccessRegistryFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_address1"), false, true, false, "Address1");
			openAccessRegistryFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_address2"), false, true, false, "Address2");
			openAccessRegistryFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_address3"), false, true, false, "Address3");
			openAccessRegistryFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_address4"), false, true, false, "Address4");
			openAccessRegistryFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_bus_Phone"), false, true, false, "Bus_Phone");
			openAccessRegistryFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_cell_Phone"), false, true, false, "Cell_Phone");
			openAccessRegistryFields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_city_Id"), false, true, false, "City_Id");
			openAccessRegistryFields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_code"), false, true, false, "Code");
			openAccessRegistryFields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_contact_Name"), false, true, false, "Contact_Name");
			openAccessRegistryFields[10] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_cust_Number"), false, true, false, "Cust_Number");
			// Entry 11 is the only one whose first two flags are true and false instead of false
			// and true. It is also the field whose accessors skip the flags check.
			openAccessRegistryFields[11] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_customer_Id"), true, false, false, "Customer_Id");
			openAccessRegistryFields[12] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_fax_Phone"), false, true, false, "Fax_Phone");
			openAccessRegistryFields[13] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_name"), false, true, false, "Name");
			openAccessRegistryFields[14] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(Customer)).GetDeclaredField("_type_Id"), false, true, false, "Type_Id");
			// No base type is passed, which fits the inherited field offset staying at zero.
			System.Type baseType = null;
			// The single-int identity type is the same one CopyKeyFieldsFromObjectId casts to and
			// NewObjectIdInstance creates.
			System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Customer), idType, openAccessRegistryFields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
			// Registers the list of persistent types, here Customer and Product, from inside
			// Customer's static constructor.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new System.Type[]{typeof(Customer), typeof(Product)});
		}

		/// <summary>
		/// Returns local slots plus inherited ones: 15 + 0 = 15 here. This is one more than the
		/// highest valid field number.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Always throws. With a single-field integer identity, the key flows only from an identity
		/// into the object or from the object into a new identity.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}
		
		/// <summary>
		/// The cast to IntIdentity means any other id type throws InvalidCastException, and a null
		/// id throws NullReferenceException at getKey. The key is written straight into
		/// _customer_Id, bypassing the setter, so the manager is not told of the change.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
		{
			global::Telerik.OpenAccess.RT.OID.IntIdentity openAccessOid = (global::Telerik.OpenAccess.RT.OID.IntIdentity)id;
			this._customer_Id = openAccessOid.getKey();
		}
		
		/// <summary>
		/// Builds a fresh identity from the raw key field. On a Customer whose key was never set,
		/// this yields an identity with key 0.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Customer), this._customer_Id);
		}

		/// <summary>
		/// Leaves the reading of idString to the IntIdentity constructor; this object's key field
		/// is not used.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
		{
			return new global::Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Customer), idString);
		}
		
		/// <summary>
		/// Order matters here. The manager is attached first so ReplaceFlags has something to ask,
		/// then the flags are loaded, and the key is copied last, straight into the field. Swapping
		/// the first two steps would leave the flags at zero, so the non-key accessors would bypass
		/// the manager. The receiving instance serves only for dispatch, and none of its own fields
		/// are copied.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
		{
			Customer persistenceCapable = new Customer();
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			persistenceCapable.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return persistenceCapable;
		}
		
		/// <summary>
		/// Same steps as the overload above but without a key, so _customer_Id stays 0 until it is
		/// set or replaced through slot 11.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			Customer persistenceCapable = new Customer();
			persistenceCapable.OpenAccessEnhancedReplaceStateManager(stateManager);
			persistenceCapable.OpenAccessEnhancedReplaceFlags();
			return persistenceCapable;
		}
	}

}
