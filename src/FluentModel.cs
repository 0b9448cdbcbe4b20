/*
 * Defines a data context for a SQL Server database with one mapped entity, Customer, along with
 * the fluent metadata that maps it. Each constructor hands a connection name, backend settings and
 * a metadata source to the base context, using shared static defaults for any it does not receive,
 * and then calls OnCreated. FluentModelMetadataSource builds the Customer mapping in two steps: a
 * class-level part first, then the property-level columns on the same object. The Customers query
 * and the explicit unit-of-work members all forward to the base context, so code that holds only
 * IFluentModelUnitOfWork reaches the same operations.
 */
namespace TelerikMvcApp2.OpenAccess {
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.Linq;
	using Telerik.OpenAccess;
	using Telerik.OpenAccess.Metadata;
	using Telerik.OpenAccess.Metadata.Fluent;
	using Telerik.OpenAccess.Metadata.Fluent.Advanced;
	
	
	// ---------------------------------- Class FluentModel ---------------------------------
	
	/// <summary>
	/// The OpenAccessContext class that represents the database mapped through the following connection: 
	///<p>Connection: \'VWVortexConnection\'</p>
	/// </summary>
	public partial class FluentModel : OpenAccessContext, IFluentModelUnitOfWork {
		/// <summary>
		/// These statics are initialized in textual order when the type is first used, and every
		/// instance shares them; backend is one object returned by a single GetBackendConfiguration
		/// call.
		/// </summary>
		private static string connectionStringName = @"VWVortexConnection";
		private static BackendConfiguration backend = GetBackendConfiguration();
		private static MetadataSource metadataSource = new FluentModelMetadataSource();
		
		public FluentModel() 
			: 
				base(connectionStringName, backend, metadataSource) {
			// Every constructor ends with this call; if no other part of the partial class
			// supplies a body, the call does nothing.
			OnCreated();
		}
		
		/// <summary>
		/// The given connection replaces the default name, while backend and metadata keep the
		/// shared static values.
		/// </summary>
		public FluentModel(string connection) : 
				base(connection, backend, metadataSource) {
			OnCreated();
		}
		
		public FluentModel(BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource) {
			OnCreated();
		}
		
		/// <summary>
		/// The parameter hides the static field of the same name, so the caller's metadata source
		/// is passed on and the static one is not.
		/// </summary>
		public FluentModel(string connection, MetadataSource metadataSource) : 
				base(connection, backend, metadataSource) {
			OnCreated();
		}
		
		public FluentModel(string connection, BackendConfiguration backendConfiguration, MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource) {
			OnCreated();
		}
		
		public System.Linq.IQueryable<Customer> Customers {
			get {
				// The result is an IQueryable, so filters composed on it are translated into the
				// database query, which runs only when enumerated.
				return this.GetAll<Customer>();
			}
		}
		
		/// <summary>
		/// Specifies the Backend and ProviderName to be used when connecting to the underlying database. You change the underlying provider by changing the return value of this function.
		/// <p>By default the value 'MsSql' is returned and the 'System.Data.SqlClient' <see cref="System.Data.Common.DbProviderFactory"/> will be used when connecting to the underlying database.</p>
		/// </summary>
		public static BackendConfiguration GetBackendConfiguration() {
			// Each call builds a new object, so changing a returned configuration does not alter
			// the one held in the static backend field.
			BackendConfiguration backend = new BackendConfiguration();
			backend.Backend = "MsSql";
			backend.ProviderName = "System.Data.SqlClient";
			return backend;
		}
		
		/// <summary>
		/// These explicit interface members forward each call to the matching base method, so the
		/// unit-of-work interface and the context share one set of tracked changes.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.Delete(object o) {
			base.Delete(o);
		}
		
		void Telerik.OpenAccess.IUnitOfWork.SaveChanges() {
			base.SaveChanges();
		}
		
		void Telerik.OpenAccess.IUnitOfWork.ClearChanges() {
			base.ClearChanges();
		}
		
		void Telerik.OpenAccess.IUnitOfWork.Add(object o) {
			base.Add(o);
		}
		
		IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>() {
			return base.GetAll<T>();
		}
		
		T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(ObjectKey o) {
			return base.GetObjectByKey<T>(o);
		}
					
		/// <summary>
		/// This is a hook with no body here; another part of the partial class may implement it to
		/// run setup after construction.
		/// </summary>
		static partial void OnCreated() ;
	}

	public partial interface IFluentModelUnitOfWork : Telerik.OpenAccess.IUnitOfWork {
	}

	
	/// <summary>
	/// Metadata source class for the FluentModel Model
	/// </summary>
	public class FluentModelMetadataSource : FluentMetadataSource {
		/// <summary>
		/// The list holds exactly one mapping, so Customer is the only type this source maps.
		/// </summary>
		protected override IList<MappingConfiguration> PrepareMapping() {
			List<MappingConfiguration> mappingConfigurations = new List<MappingConfiguration>();
			MappingConfiguration<Customer> customerMapping = this.GetCustomerMappingConfiguration();
			mappingConfigurations.Add(customerMapping);
			return mappingConfigurations;
		}
		
		protected override void SetContainerSettings(MetadataContainer container) {
			container.Name = "FluentModel";
			container.DefaultNamespace = "TelerikMvcApp2.OpenAccess";
			// Generated names follow property names, and RemoveCamelCase is off, so the casing of
			// those names is kept.
			container.NameGenerator.SourceStrategy = NamingSourceStrategy.Property;
			container.NameGenerator.RemoveCamelCase = false;
		}
						
		public MappingConfiguration<Customer> GetCustomerMappingConfiguration() {
			MappingConfiguration<Customer> configuration = this.GetCustomerClassConfiguration();
			// The order matters: the class-level mapping has to exist before columns are added to
			// the same configuration object.
			this.PrepareCustomerPropertyConfigurations(configuration);
			return configuration;
		}
		
		public MappingConfiguration<Customer> GetCustomerClassConfiguration() {
			MappingConfiguration<Customer> configuration = new MappingConfiguration<Customer>();
			// The empty anonymous projection maps no members at this point, and the columns come
			// from PrepareCustomerPropertyConfigurations. The All concurrency strategy and the
			// Customer table apply to the whole class.
			configuration.MapType( x => new {}).WithConcurencyControl(OptimisticConcurrencyControlStrategy.All).ToTable("Customer");
			
			// any other changes on the class mapping configuration can go here.
			return configuration;
		}
		
		public void PrepareCustomerPropertyConfigurations(MappingConfiguration<Customer> configuration) {
			// Customer_Id is an auto-increment identity, so the database assigns the key when a
			// row is inserted. Only Customer_Id, Code and Name are non-nullable, and every other
			// column accepts null. Name, at nvarchar(50), is the only Unicode text column, while
			// the others are varchar, for example Code at 30 and the address lines at 80.
			configuration.HasProperty(x => x.Customer_Id).IsIdentity(KeyGenerator.Autoinc).HasFieldName("_customer_Id").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Customer_Id").IsNotNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
			configuration.HasProperty(x => x.Code).HasFieldName("_code").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Code").IsNotNullable().HasColumnType("varchar").HasLength(30);
			configuration.HasProperty(x => x.Name).HasFieldName("_name").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Name").IsNotNullable().HasColumnType("nvarchar").HasLength(50);
			configuration.HasProperty(x => x.Cust_Number).HasFieldName("_cust_Number").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Cust_Number").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
			configuration.HasProperty(x => x.Address1).HasFieldName("_address1").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Address1").IsNullable().HasColumnType("varchar").HasLength(80);
			configuration.HasProperty(x => x.Address2).HasFieldName("_address2").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Address2").IsNullable().HasColumnType("varchar").HasLength(80);
			configuration.HasProperty(x => x.Address3).HasFieldName("_address3").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Address3").IsNullable().HasColumnType("varchar").HasLength(80);
			configuration.HasProperty(x => x.Address4).HasFieldName("_address4").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Address4").IsNullable().HasColumnType("varchar").HasLength(80);
			configuration.HasProperty(x => x.City_Id).HasFieldName("_city_Id").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("City_Id").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
			// Active is stored as a nullable smallint and not as a bit column.
			configuration.HasProperty(x => x.Active).HasFieldName("_active").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Active").IsNullable().HasColumnType("smallint").HasPrecision(0).HasScale(0);
			configuration.HasProperty(x => x.Contact_Name).HasFieldName("_contact_Name").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Contact_Name").IsNullable().HasColumnType("varchar").HasLength(80);
			configuration.HasProperty(x => x.Bus_Phone).HasFieldName("_bus_Phone").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Bus_Phone").IsNullable().HasColumnType("varchar").HasLength(30);
			configuration.HasProperty(x => x.Cell_Phone).HasFieldName("_cell_Phone").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Cell_Phone").IsNullable().HasColumnType("varchar").HasLength(30);
			configuration.HasProperty(x => x.Fax_Phone).HasFieldName("_fax_Phone").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Fax_Phone").IsNullable().HasColumnType("varchar").HasLength(30);
			configuration.HasProperty(x => x.Type_Id).HasFieldName("_type_Id").WithDataAccessKind(Telerik.OpenAccess.DataAccessKind.ReadWrite).ToColumn("Type_Id").IsNullable().HasColumnType("int").HasPrecision(0).HasScale(0);
		}
	}
}
