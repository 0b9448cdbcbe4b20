// Does the host app's part with the connection strings of src/App.config: creates the tables, then uses
// customers through FluentModel as the app's IFluentModelUnitOfWork, and products through
// TelerikMvcApp2OpenAccessContext, printing each result.
using System;
using System.Linq;
using Telerik.OpenAccess;
using TelerikMvcApp2.OpenAccess;

// Brings both schemas up to date first, because every later step reads or writes those tables.
// Customer work then runs on one FluentModel reached through the interface, while fresh
// FluentModel instances only read back what was saved. Products go through their own context,
// saved once on add and again after the price edit.
var products = new TelerikMvcApp2OpenAccessContext();
products.UpdateSchema();
Console.WriteLine("UpdateSchema: the database and its Products table are up to date.");

var model = new FluentModel();
var schema = model.GetSchemaHandler();
schema.CreateDatabase();
schema.ExecuteDDLScript(schema.CreateUpdateDDLScript(null));
Console.WriteLine("Customer table: created where it was missing.");

// The same object as model, so the changes tracked here are those model will save.
IFluentModelUnitOfWork customers = model;
var acme = new Customer { Code = "ACME", Name = "Acme Ltd", City_Id = 7 };
var globex = new Customer { Code = "GLOBEX", Name = "Globex Inc" };
customers.Add(acme);
customers.Add(globex);
customers.SaveChanges();
Console.WriteLine($"Added: {acme.Name} has key {acme.Customer_Id}, {globex.Name} has key {globex.Customer_Id}.");

var nameless = new Customer { Code = "NONAME" };
customers.Add(nameless);
try
{
	customers.SaveChanges();
}
catch (Exception e)
{
	Console.WriteLine($"Refused, a customer without Name: {e.Message}");
}
// The refused customer is still pending after the failed save; clearing it keeps later SaveChanges
// calls from sending it again.
customers.ClearChanges();

Console.WriteLine("Customers: " + string.Join(", ", customers.Customers.OrderBy(c => c.Customer_Id).Select(c => $"{c.Customer_Id} {c.Code} {c.Name}")));

acme.Name = "Acme Corporation";
customers.SaveChanges();
// A new context reads the stored row rather than the first context's cached object.
var fetched = new FluentModel().GetObjectByKey<Customer>(new ObjectKey(nameof(Customer), acme.Customer_Id));
Console.WriteLine($"Edited and fetched by key {fetched.Customer_Id}: {fetched.Name}");

customers.Delete(globex);
customers.SaveChanges();
Console.WriteLine($"Deleted {globex.Code}: {new FluentModel().Customers.Count(c => c.Code == globex.Code)} left of that code.");

acme.Name = "Pending name";
// Discards the unsaved edit, so the printed name is the last saved one.
customers.ClearChanges();
Console.WriteLine($"ClearChanges put the name back: {acme.Name}");

var pen = new Product { ProductName = "Pen", Price = 1.25m };
products.Add(pen);
products.SaveChanges();
pen.Price = 1.5m;
products.SaveChanges();
Console.WriteLine("Products: " + string.Join(", ", new TelerikMvcApp2OpenAccessContext().Products.Select(p => $"{p.ID} {p.ProductName} {p.Price}")));
