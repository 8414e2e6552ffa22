// Example: a program that uses the data-access library. Its App.config points the shared context
// at a SQLite file through the stand-in for SQL Server (stubs/SqlServerCe); on the first run the
// file is made from the schema that ships with the library.
using System;
using System.IO;
using DataAccess;

class Program
{
    static void Main()
    {
        // Rows queued on db below reach the database only when DataExtensions.Save runs, and the
        // queries at the end also read through db.
        GarreLorIIIDataContext db = DataExtensions.DataContext;
        // DatabaseExists is false on the first run, so the schema script beside the executable is
        // run as one command to create the tables. On later runs this is skipped, and the sample
        // rows below are added again.
        if (!db.DatabaseExists())
            db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarreLorIII.sql")));

        DateTime today = DateTime.Today;
        var resin = new MaterialType { MaterialType1 = "ABS", MaterialVendor = "Resin Supply", CostPerLB = 1.5 };
        var acme = new Customer { Name = "Acme" };
        var bolt = new Customer { Name = "Bolt Works" };
        var lid = new Part { PartNumber = "1001", Description = "Lid", MaterialType = resin };
        var cup = new Part { PartNumber = "1002", Description = "Cup", MaterialType = resin };
        var cap = new Part { PartNumber = "2001", Description = "Cap", MaterialType = resin };
        // Only the three links are queued, but LINQ to SQL also inserts the new entities they
        // reach. So acme, bolt, the three parts and resin are all written by the first Save.
        db.CustomerParts.InsertAllOnSubmit(new[]
        {
            new CustomerPart { Customer = acme, Part = lid },
            new CustomerPart { Customer = acme, Part = cup },
            new CustomerPart { Customer = bolt, Part = cap }
        });
        // order stays in a variable because the run and the last two lines refer to it. PO-2 is
        // marked completed so that it drops out of the open list.
        var order = new WorkOrder { Customer = acme, Part = lid, CustomerPO = "PO-1", QuantityOrdered = 500, DateReceived = today, DateDue = today.AddDays(14) };
        db.WorkOrders.InsertAllOnSubmit(new[]
        {
            order,
            new WorkOrder { Customer = acme, Part = cup, CustomerPO = "PO-2", QuantityOrdered = 200, DateReceived = today, DateDue = today.AddDays(7), WorkOrderCompleted = true },
            new WorkOrder { Customer = bolt, Part = cap, CustomerPO = "PO-3", QuantityOrdered = 300, DateReceived = today, DateDue = today.AddDays(10) }
        });
        // The new press and user are not queued on their own; they are inserted along with the run
        // that references them.
        var run = new MachineProduction
        {
            MachinePress = new MachinePress { MachineNumber = "P-7", PressSize = 150 },
            ApplicationUser = new ApplicationUser(),
            Part = lid,
            WorkOrder = order,
            StartCount = 1000,
            EndCount = 1450,
            StartTime = today.AddHours(6),
            EndTime = today.AddHours(14)
        };
        db.MachineProductions.InsertOnSubmit(run);
        // The first Save inserts every queued and reachable entity and fills the
        // database-generated keys, such as order.WorkOrderId printed below.
        DataExtensions.Save();
        // The context tracks order after the first Save, so the second Save writes this change as
        // an update to the existing row rather than as a new row.
        order.oQuantity = 480;
        DataExtensions.Save();

        Console.WriteLine("Parts of " + acme.Name + ":");
        // Only acme's two parts, Lid and Cup, are listed; Bolt Works' Cap is not.
        foreach (Part part in db.Parts.GetByCustomer(acme))
            Console.WriteLine("  " + part);
        Console.WriteLine("Work orders of " + acme.Name + ":");
        foreach (WorkOrder workOrder in db.WorkOrders.GetByCustomer(acme))
            Console.WriteLine("  " + workOrder + " due " + workOrder.DateDue.ToShortDateString());
        Console.WriteLine("Open work orders:");
        // PO-2 is completed, so only PO-1 and PO-3 are listed, even though they belong to
        // different customers.
        foreach (WorkOrder workOrder in db.WorkOrders.DisplayOnlyOpen())
            Console.WriteLine("  " + workOrder + " due " + workOrder.DateDue.ToShortDateString());
        Console.WriteLine("Work order " + order.WorkOrderId + ": ordered " + order.QuantityOrdered + ", quantity now " + order.oQuantity);
        Console.WriteLine("Run " + run + ": count " + run.RunCount + ", time " + run.RunTime);
    }
}
