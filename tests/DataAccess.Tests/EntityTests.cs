/*
 * Unit tests pin down the computed members of the data-access entities: how oQuantity reads and
 * writes through QuantityOrdered and CorrectedQuantity, how IsEditable follows completion, how a
 * run derives its count and duration, how adding a run links it to its order, and the exact text
 * each ToString yields.
 */
using System;
using DataAccess;
using Xunit;

public class EntityTests
{
    [Fact]
    public void OQuantity_is_the_ordered_quantity_unless_a_positive_correction_stands()
    {
        var order = new WorkOrder { QuantityOrdered = 500 };
        Assert.Equal(500, order.oQuantity);
        // A zero correction is not treated as a correction, so oQuantity stays at the ordered 500.
        order.CorrectedQuantity = 0;
        Assert.Equal(500, order.oQuantity);
        order.CorrectedQuantity = 480;
        Assert.Equal(480, order.oQuantity);
    }

    [Fact]
    public void OQuantity_writes_the_ordered_quantity_first_and_then_the_correction()
    {
        var order = new WorkOrder();
        order.oQuantity = 500;
        Assert.Equal(500, order.QuantityOrdered);
        Assert.Null(order.CorrectedQuantity);
        // Once QuantityOrdered holds 500, a second write leaves it unchanged and stores 480 as
        // CorrectedQuantity.
        order.oQuantity = 480;
        Assert.Equal(500, order.QuantityOrdered);
        Assert.Equal(480, order.CorrectedQuantity);
    }

    [Fact]
    public void IsEditable_follows_WorkOrderCompleted()
    {
        var order = new WorkOrder();
        Assert.True(order.IsEditable);
        order.WorkOrderCompleted = true;
        Assert.False(order.IsEditable);
    }

    [Fact]
    public void A_run_counts_and_times_from_its_start_to_its_end()
    {
        var run = new MachineProduction { StartCount = 1000, EndCount = 1450, StartTime = new DateTime(2026, 3, 2, 6, 0, 0), EndTime = new DateTime(2026, 3, 2, 14, 30, 0) };
        // The count is 1450 minus 1000, which gives 450, and 06:00 to 14:30 gives 8.5 hours.
        Assert.Equal(450, run.RunCount);
        Assert.Equal(TimeSpan.FromHours(8.5), run.RunTime);
    }

    [Fact]
    public void OcProduction_lists_the_runs_added_to_the_order()
    {
        var order = new WorkOrder();
        var run = new MachineProduction();
        order.MachineProductions.Add(run);
        // Adding the run to the collection also sets the run's WorkOrder back-reference.
        Assert.Same(order, run.WorkOrder);
        Assert.Equal(new[] { run }, order.ocProduction);
    }

    [Fact]
    public void Display_strings_show_what_the_lists_show()
    {
        var lid = new Part { PartNumber = "1001", Description = "Lid" };
        var order = new WorkOrder { Customer = new Customer { Name = "Acme" }, Part = lid, CustomerPO = "PO-1" };
        var press = new MachinePress { MachineNumber = "P-7", PressSize = 150 };
        var run = new MachineProduction { MachinePress = press, StartCount = 10, EndCount = 30, StartTime = new DateTime(2026, 3, 2, 6, 0, 0), EndTime = new DateTime(2026, 3, 2, 7, 0, 0) };

        Assert.Equal("(0) Acme PO-1 1001", order.ToString());
        Assert.Equal("(1001) Lid", lid.ToString());
        Assert.Equal("( P-7 ) 150", press.ToString());
        Assert.Equal("ABS", new MaterialType { MaterialType1 = "ABS" }.ToString());
        Assert.Equal("Lid", new CustomerPart { Part = lid }.ToString());
        Assert.Equal(string.Empty, new CustomerPart().ToString());
        // 30 minus 10 gives 20, and the one-hour span prints as 01:00:00.
        Assert.Equal("(P-7) 20 01:00:00", run.ToString());
        // With no customer or part, their slots print empty, which leaves a double space and a
        // trailing space.
        Assert.Equal("(0)  PO-2 ", new WorkOrder { CustomerPO = "PO-2" }.ToString());
        var unstarted = new MachineProduction { StartCount = 10, EndCount = 30 };
        // With no press the parentheses are empty, and only the prefix is checked because no times
        // are set.
        Assert.StartsWith("() 20 ", unstarted.ToString());
        Assert.Null(unstarted.StartTime);
    }
}
