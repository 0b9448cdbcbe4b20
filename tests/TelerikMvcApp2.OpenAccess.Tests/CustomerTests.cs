/*
 * Runs customers through add, load, edit, delete and ClearChanges against the database file that
 * the constructor rebuilds, then reads the rows back through a fresh FluentModel, so each result
 * comes from the database and not from the first context's tracked objects.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT.OID;
using Xunit;

namespace TelerikMvcApp2.OpenAccess.Tests
{
	public class CustomerTests
	{
		/// <summary>
		/// xUnit makes a new instance for each fact, so each one starts from a deleted file and a
		/// freshly created database and tables.
		/// </summary>
		public CustomerTests()
		{
			File.Delete("VWVortex.db");
			var schema = new FluentModel().GetSchemaHandler();
			schema.CreateDatabase();
			schema.ExecuteDDLScript(schema.CreateDDLScript());
		}

		/// <summary>
		/// Returns the context that did the saving, so a test can go on editing or deleting the
		/// same tracked objects through it.
		/// </summary>
		private static IFluentModelUnitOfWork Saved(params Customer[] customers)
		{
			IFluentModelUnitOfWork model = new FluentModel();
			foreach (var customer in customers)
				model.Add(customer);
			model.SaveChanges();
			return model;
		}

		[Fact]
		public void Customers_lists_what_the_Customer_table_holds_one_object_a_row()
		{
			// Bolt has no City_Id, which prints as nothing and leaves the trailing space in its
			// expected line.
			Saved(new Customer { Code = "A", Name = "Acme", City_Id = 7 }, new Customer { Code = "B", Name = "Bolt" });
			IFluentModelUnitOfWork model = new FluentModel();

			var listed = model.Customers.OrderBy(c => c.Code).ToList();

			Assert.Equal(new[] { "A Acme 7", "B Bolt " }, listed.Select(c => $"{c.Code} {c.Name} {c.City_Id}"));
			Assert.True(listed[0].OpenAccessEnhancedIsPersistent());
			Assert.False(listed[0].OpenAccessEnhancedIsNew());
			// A second query gives the same object for the same row, not a copy.
			Assert.Same(listed[0], model.Customers.Single(c => c.Code == "A"));
		}

		[Fact]
		public void Add_then_SaveChanges_stores_the_customer_and_gives_it_its_key()
		{
			IFluentModelUnitOfWork model = new FluentModel();
			var customer = new Customer { Code = "A", Name = "Acme" };
			model.Add(customer);
			Assert.True(customer.OpenAccessEnhancedIsNew());

			model.SaveChanges();

			Assert.False(customer.OpenAccessEnhancedIsNew());
			// The first row in the fresh table gets key 1, and SaveChanges writes that key back
			// into the object.
			Assert.Equal(1, customer.Customer_Id);
			Assert.Equal("Acme", new FluentModel().Customers.Single(c => c.Customer_Id == 1).Name);
		}

		[Fact]
		public void An_edit_is_marked_dirty_and_SaveChanges_writes_it()
		{
			Saved(new Customer { Code = "A", Name = "Acme" });
			IFluentModelUnitOfWork model = new FluentModel();
			var customer = model.Customers.Single();

			customer.Name = "Acme Corp";
			Assert.True(customer.OpenAccessEnhancedIsDirty("Name"));
			Assert.False(customer.OpenAccessEnhancedIsDirty("Code"));
			model.SaveChanges();

			Assert.False(customer.OpenAccessEnhancedIsDirty("Name"));
			Assert.Equal("Acme Corp", new FluentModel().Customers.Single().Name);
		}

		[Fact]
		public void Delete_then_SaveChanges_removes_the_row()
		{
			var customer = new Customer { Code = "A", Name = "Acme" };
			var model = Saved(customer);

			model.Delete(customer);
			Assert.True(customer.OpenAccessEnhancedIsDeleted());
			model.SaveChanges();

			Assert.False(customer.OpenAccessEnhancedIsPersistent());
			Assert.Empty(new FluentModel().Customers);
		}

		[Fact]
		public void ClearChanges_drops_adds_and_deletes_and_puts_edited_fields_back()
		{
			var kept = new Customer { Code = "A", Name = "Acme" };
			var model = Saved(kept);
			var added = new Customer { Code = "B", Name = "Bolt" };
			model.Add(added);
			model.Delete(kept);
			kept.Name = "Changed";

			// ClearChanges drops the pending add, cancels the delete and puts the edited Name back
			// to its loaded value, so the SaveChanges below writes nothing.
			model.ClearChanges();

			Assert.Equal("Acme", kept.Name);
			Assert.False(kept.OpenAccessEnhancedIsDeleted());
			Assert.False(kept.OpenAccessEnhancedIsDirty("Name"));
			Assert.False(added.OpenAccessEnhancedIsPersistent());
			model.SaveChanges();
			Assert.Equal(new[] { "Acme" }, new FluentModel().Customers.Select(c => c.Name));
		}

		[Fact]
		public void GetObjectByKey_gives_the_customer_of_that_key_and_fails_on_an_unknown_key()
		{
			var customer = new Customer { Code = "A", Name = "Acme" };
			var model = Saved(customer);

			Assert.Same(customer, model.GetObjectByKey<Customer>(new ObjectKey("Customer", customer.Customer_Id)));
			Assert.Equal(customer.Customer_Id, ((IntIdentity)customer.OpenAccessEnhancedGetObjectId()).getKey());
			Assert.Equal("Acme", new FluentModel().GetObjectByKey<Customer>(new ObjectKey("Customer", customer.Customer_Id)).Name);
			// Key 999 has no row, so the lookup throws and names the key.
			var error = Assert.Throws<KeyNotFoundException>(() => model.GetObjectByKey<Customer>(new ObjectKey("Customer", 999)));
			Assert.Contains("999", error.Message);
		}

		[Fact]
		public void Under_concurrency_All_a_save_over_a_row_changed_since_it_was_loaded_fails_and_stores_nothing()
		{
			Saved(new Customer { Code = "A", Name = "Acme", Cust_Number = 5 });
			IFluentModelUnitOfWork mine = new FluentModel(), theirs = new FluentModel();
			var customer = mine.Customers.Single();
			// Another context saves a change to the same row, so the values that mine loaded no
			// longer match it.
			theirs.Customers.Single().Cust_Number = 6;
			theirs.SaveChanges();

			customer.Name = "Mine";
			// Under concurrency All the update matches the row by all its loaded values, finds
			// none, and fails.
			Assert.Throws<DBConcurrencyException>(() => mine.SaveChanges());
			Assert.Equal("Acme 6", new FluentModel().Customers.Select(c => $"{c.Name} {c.Cust_Number}").Single());

			// ClearChanges puts Name back but keeps the values as loaded, so the delete still
			// matches no row.
			mine.ClearChanges();
			mine.Delete(customer);
			Assert.Throws<DBConcurrencyException>(() => mine.SaveChanges());
			Assert.Single(new FluentModel().Customers);
		}

		[Fact]
		public void A_customer_without_Name_is_refused_and_nothing_of_that_save_is_stored()
		{
			IFluentModelUnitOfWork model = new FluentModel();
			var valid = new Customer { Code = "A", Name = "Acme" };
			model.Add(valid);
			// This customer has no Name, which the database refuses.
			model.Add(new Customer { Code = "B" });

			Assert.Throws<SqliteException>(() => model.SaveChanges());

			// Both inserts ran in one transaction, so neither is stored, and the valid customer
			// stays new.
			Assert.Empty(new FluentModel().Customers);
			Assert.True(valid.OpenAccessEnhancedIsNew());
		}
	}
}
