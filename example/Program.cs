// Does the host app's part with the connection strings of src/App.config: updates the schema of
// TelerikMvcApp2OpenAccessContext's database.
using System;
using TelerikMvcApp2.OpenAccess;

var products = new TelerikMvcApp2OpenAccessContext();
products.UpdateSchema();
Console.WriteLine("UpdateSchema: the database and its Products table are up to date.");
