/*
 * Provides a second data context over an mssql backend that exposes Products. Its metadata
 * container and backend configuration are built once and shared by every instance, and
 * UpdateSchema brings the database schema up to date.
 */
using System.Linq;
using System.Linq.Expressions;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using System.Data.Common;

namespace TelerikMvcApp2.OpenAccess {
	public class TelerikMvcApp2OpenAccessContext: OpenAccessContext {
		private const string DbConnection = "connectionID";
		private static Telerik.OpenAccess.Metadata.MetadataContainer metadataContainer = new TelerikMvcApp2OpenAccessMetadataSource().GetModel();
		private static BackendConfiguration backendConfiguration = new BackendConfiguration() { Backend = "mssql" };
		
		public TelerikMvcApp2OpenAccessContext() 
			: base(DbConnection, backendConfiguration, metadataContainer) {
		}
		
        public IQueryable<Product> Products
		{
			get
			{
				return this.GetAll<Product>();
			}
		}
				
		/// <summary>
		/// Update the database schema
		/// </summary>
		public void UpdateSchema()
		{
  			// First an incremental update script is requested. If that throws, the method creates
  			// the database and a full creation script, and it rethrows the first exception when
  			// this fallback also fails. A null or empty script means no change is needed, so
  			// nothing is executed.
  			var handler = this.GetSchemaHandler();
			string script = null;
  			try
  			{
    			script = handler.CreateUpdateDDLScript(null);
  			}
  			catch
  			{
    			bool complete = false;
    			try 
    			{
      				handler.CreateDatabase();
      				script = handler.CreateDDLScript();
      				complete = true;
    			}
    			catch 
    			{}
    			if (!complete) throw;
  			}			
  			if (!string.IsNullOrEmpty(script))
  			{
    			handler.ExecuteDDLScript(script);
  			}
		}
	}
}
