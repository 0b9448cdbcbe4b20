/*
 * Supplies the persistence mapping for Product: its ID, Price and ProductName properties map to
 * the Products table, and the method returns a list holding that single configuration.
 */
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Metadata.Fluent;
using System.Collections.Generic;

namespace TelerikMvcApp2.OpenAccess
{
    public class TelerikMvcApp2OpenAccessMetadataSource : FluentMetadataSource
    {
        protected override IList<MappingConfiguration> PrepareMapping()
        {
            var mappingConfigurations = new List<MappingConfiguration>();

            var productConfig = new MappingConfiguration<Product>();

            productConfig.MapType(x => new
            {
                ID = x.ID,
                Price = x.Price,
                ProductName = x.ProductName
            }).ToTable("Products");
            // Marks ID as the key, with its value generated by the database's autoincrement on
            // insert rather than set by the caller.
            productConfig.HasProperty(x => x.ID).IsIdentity(KeyGenerator.Autoinc);

            mappingConfigurations.Add(productConfig);

            return mappingConfigurations;
        }
    }
}
