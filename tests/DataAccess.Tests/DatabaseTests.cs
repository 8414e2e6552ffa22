/*
 * Runs the data-access layer against a real database file. The Database fixture recreates the file
 * from the shipped schema once for the class; each test then queues entities, saves them and
 * checks keys, associations or query results. All tests write to the same file, so none assumes
 * empty tables: each uses its own new customers and parts, and the open-order list is checked with
 * Contains rather than an exact match. Reads that must come from the database go through
 * NewContext, a second context on the same connection string, because the shared context hands
 * back objects it already tracks.
 */
using System;
using System.IO;
using System.Linq;
using DataAccess;
using Xunit;

// The shared context from testhost.net48.exe.config, on a file made anew from the shipped schema.
public class Database
{
    /// <summary>
    /// Deleting the file first and then running the script gives each test run a fresh database;
    /// File.Delete does not throw when the file is absent, as on the first run. xUnit builds this
    /// fixture once, before the first test of DatabaseTests.
    /// </summary>
    public Database()
    {
        File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tests.sdf"));
        DataExtensions.DataContext.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GarreLorIII.sql")));
    }
}

public class DatabaseTests : IClassFixture<Database>
{
    /// <summary>
    /// A fixed date keeps the due dates, and so the order in which work orders come back, the same
    /// on every run.
    /// </summary>
    private static readonly DateTime Today = new DateTime(2026, 3, 2);

    private static GarreLorIIIDataContext NewContext()
    {
        return new GarreLorIIIDataContext(DataExtensions.DataContext.Connection.ConnectionString);
    }

    private static Part NewPart(Customer customer, string description, double? price = null, GarreLorIIIDataContext context = null)
    {
        // PartNumber is the upper-cased description. Only the link is queued; the part and
        // customer go in with it. Passing a context queues the link there instead of on the shared
        // context, and the caller must then submit that context.
        var part = new Part { PartNumber = description.ToUpperInvariant(), Description = description, Price = price };
        (context ?? DataExtensions.DataContext).CustomerParts.InsertOnSubmit(new CustomerPart { Customer = customer, Part = part });
        return part;
    }

    private static WorkOrder NewOrder(Customer customer, Part part, int dueInDays, bool completed = false)
    {
        // Every order is for 100 pieces received on Today; only the due date and the completed
        // flag vary.
        var order = new WorkOrder { Customer = customer, Part = part, QuantityOrdered = 100, DateReceived = Today, DateDue = Today.AddDays(dueInDays), WorkOrderCompleted = completed };
        DataExtensions.DataContext.WorkOrders.InsertOnSubmit(order);
        return order;
    }

    private static MachineProduction NewRun(WorkOrder order)
    {
        // The run is never queued itself; the first test shows it still gets a LogId once its
        // order is saved. Each run has its own new press and user.
        return new MachineProduction { WorkOrder = order, Part = order.Part, MachinePress = new MachinePress { MachineNumber = "P-7" }, ApplicationUser = new ApplicationUser() };
    }

    [Fact]
    public void Save_gives_the_keys_back_and_the_foreign_keys_follow_the_references()
    {
        var customer = new Customer { Name = "Acme" };
        Part part = CostingTests.CostedPart();
        var link = new CustomerPart { Customer = customer, Part = part };
        DataExtensions.DataContext.CustomerParts.InsertOnSubmit(link);
        MachineProduction run = NewRun(NewOrder(customer, part, 7));
        DataExtensions.Save();

        // The material, reached only through the part, is inserted too, and the part's MaterialId
        // follows the material's generated key.
        Assert.NotEqual(0, part.MaterialType.MaterialId);
        Assert.Equal(part.MaterialType.MaterialId, part.MaterialId);
        Assert.NotEqual(0, customer.CustomerId);
        Assert.NotEqual(0, part.PartsId);
        Assert.Equal(customer.CustomerId, link.CustomerId);
        Assert.Equal(part.PartsId, link.PartsId);
        Assert.NotEqual(0, run.WorkOrder.WorkOrderId);
        Assert.Equal(customer.CustomerId, run.WorkOrder.CustomerId);
        Assert.Equal(part.PartsId, run.WorkOrder.PartId);
        Assert.NotEqual(0, run.LogId);
        Assert.Equal(run.WorkOrder.WorkOrderId, run.WorkOrderId);
        Assert.Equal(part.PartsId, run.PartId);
        Assert.Equal(run.MachinePress.PressId, run.PressId);
        Assert.Equal(run.ApplicationUser.UserId, run.UserId);
    }

    [Fact]
    public void Associations_load_from_the_database_when_first_read()
    {
        var customer = new Customer { Name = "Bolt Works" };
        Part part = CostingTests.CostedPart();
        MachineProduction run = NewRun(NewOrder(customer, part, 3));
        DataExtensions.Save();

        // A fresh context has none of these objects cached, so each association below is loaded
        // from the database on first read.
        using (GarreLorIIIDataContext context = NewContext())
        {
            WorkOrder order = context.WorkOrders.Single(w => w.WorkOrderId == run.WorkOrderId);
            Assert.Equal("Bolt Works", order.Customer.Name);
            Assert.Equal(part.PartNumber, order.Part.PartNumber);
            Assert.Equal("ABS", order.Part.MaterialType.MaterialType1);
            // The customer is new in this test, so this order is its only one.
            Assert.Equal(new[] { order }, order.Customer.WorkOrders);
            MachinePress press = context.MachinePresses.First(p => p.PressId == run.PressId);
            MachineProduction read = press.MachineProductions.Single();
            Assert.Equal(run.LogId, read.LogId);
            Assert.Equal(new[] { read }, read.ApplicationUser.MachineProductions);
            // Each run gets its own new press, so this press has no box counts or downtimes.
            Assert.Empty(press.BoxCounts);
            Assert.Empty(press.Downtimes);
        }
    }

    [Fact]
    public void A_customers_parts_are_only_its_own_by_description()
    {
        var customer = new Customer { Name = "Cask" };
        // The parts are saved through a second context that is then disposed, so the shared
        // context below can only find them by querying.
        using (GarreLorIIIDataContext context = NewContext())
        {
            NewPart(customer, "Mug", 1.1, context);
            NewPart(customer, "Cap", 0.35, context);
            NewPart(new Customer { Name = "Other" }, "Bowl", 2.5, context);
            context.SubmitChanges();
        }

        var parts = DataExtensions.DataContext.Parts.GetByCustomer(customer);
        // Bowl belongs to the other customer and is left out. Cap comes before Mug, sorted by
        // description, and the prices come back in the same order.
        Assert.Equal(new[] { "Cap", "Mug" }, parts.Select(p => p.Description));
        Assert.Equal(new double?[] { 0.35, 1.1 }, parts.Select(p => p.Price));
    }

    [Fact]
    public void Work_orders_by_customer_and_the_open_ones_come_by_due_date()
    {
        var customer = new Customer { Name = "Dell Mold" };
        Part part = NewPart(customer, "Tray");
        WorkOrder late = NewOrder(customer, part, 20);
        WorkOrder done = NewOrder(customer, part, 5, completed: true);
        WorkOrder soon = NewOrder(customer, part, 10);
        WorkOrder elsewhere = NewOrder(new Customer { Name = "Else" }, part, 1);
        DataExtensions.Save();

        // By customer, the completed order is still included, and the orders come by due date: 5,
        // 10, then 20 days. elsewhere, due in 1 day, belongs to another customer and is left out.
        Assert.Equal(new[] { done, soon, late }, DataExtensions.DataContext.WorkOrders.GetByCustomer(customer));
        var open = DataExtensions.DataContext.WorkOrders.DisplayOnlyOpen();
        Assert.DoesNotContain(done, open);
        Assert.Contains(elsewhere, open);
        Assert.Contains(soon, open);
        // Open orders of every customer, including those from earlier tests, are listed, so only
        // membership and the sort by DateDue are checked.
        Assert.Equal(open.OrderBy(o => o.DateDue), open);
    }

    [Fact]
    public void A_recalculated_part_keeps_its_figures_when_read_back()
    {
        Part part = CostingTests.CostedPart();
        DataExtensions.DataContext.Parts.InsertOnSubmit(part);
        // The part is inserted before Recalc runs, so the figures reach the database through the
        // second Save's update.
        DataExtensions.Save();
        part.Recalc();
        DataExtensions.Save();

        using (GarreLorIIIDataContext context = NewContext())
        {
            Part read = context.Parts.Single(p => p.PartsId == part.PartsId);
            Assert.Equal(part.OpCostPerPart, read.OpCostPerPart);
            Assert.Equal(part.TTLCostPartAverage, read.TTLCostPartAverage);
            Assert.Equal(part.TTLCostRunTarget, read.TTLCostRunTarget);
            Assert.Equal(part.BoxesPerPallet, read.BoxesPerPallet);
        }
    }
}
