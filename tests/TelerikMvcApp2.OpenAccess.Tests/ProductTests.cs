/*
 * Runs two products through add, save, edit and listing against a freshly deleted database file,
 * checking the keys that the database gives and that the context returns the same tracked object.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace TelerikMvcApp2.OpenAccess.Tests
{
	public class ProductTests
	{
		[Fact]
		public void Products_are_added_edited_and_listed_with_the_ID_that_the_database_gives()
		{
			File.Delete("TelerikMvcApp2.db");
			var context = new TelerikMvcApp2OpenAccessContext();
			context.UpdateSchema();
			var pen = new Product { ProductName = "Pen", Price = 1.25m };
			var ink = new Product { ProductName = "Ink", Price = 3m };
			context.Add(pen);
			context.Add(ink);
			context.SaveChanges();
			Assert.Equal(new[] { 1, 2 }, new[] { pen.ID, ink.ID });

			pen.Price = 1.5m;
			Assert.True(pen.OpenAccessEnhancedIsDirty("Price"));
			context.SaveChanges();

			var listed = new TelerikMvcApp2OpenAccessContext().Products.OrderBy(p => p.ID).ToList();
			Assert.Equal(new[] { "1 Pen 1.5", "2 Ink 3" }, listed.Select(p => $"{p.ID} {p.ProductName} {p.Price}"));
			// The first context still gives the pen it tracks, not a new object.
			Assert.Same(pen, context.Products.Single(p => p.ProductName == "Pen"));
		}
	}
}
