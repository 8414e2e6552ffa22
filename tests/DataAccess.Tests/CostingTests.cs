/*
 * Checks Part's cost calculations in memory, with no database. CostedPart fills every input a full
 * Recalc needs, and DatabaseTests also uses it to get a part with a material. The first test runs
 * Recalc and checks each derived figure; the others call single Calc methods on parts with only
 * some inputs set, to pin down nulls, truncation and fallbacks. The third argument of Assert.Equal
 * on doubles is the number of decimal places both sides are rounded to before they are compared.
 */
using DataAccess;
using Xunit;

public class CostingTests
{
    /// <summary>
    /// Each call builds a new Part with a new MaterialType, so tests that save it never share those
    /// rows.
    /// </summary>
    internal static Part CostedPart()
    {
        return new Part
        {
            PartNumber = "1001",
            Price = 40,
            PressOpCost = 45,
            AverageCycleTime_AS = 9,
            TargetCycleTime = 8,
            PartsPerShot = 2,
            PartsPerBox = 25,
            PartsPerPallet = 250,
            BoxPrice = 1.20,
            PricePerBox = 0.48,
            AQ41Price = 0.02,
            MaterialCost = 0.1,
            PartWeight = 50,
            DyeMixRatio = 2,
            DyeCostPerLB = 10,
            MoldSetupTime = 2.5,
            StartupScrap = 50,
            MaterialType = new MaterialType { MaterialType1 = "ABS", MaterialVendor = "Resin Supply", CostPerLB = 1.5 }
        };
    }

    [Fact]
    public void Recalc_works_out_every_figure_in_the_order_of_its_inputs()
    {
        Part part = CostedPart();
        part.Recalc();

        // 800 and 900 fit 3600 seconds over AverageCycleTime_AS (9) and TargetCycleTime (8), times
        // PartsPerShot (2). 0.05625 equals PressOpCost 45 over the 800, not over the 900.
        Assert.Equal(800, part.PartsPerHour_AS.Value, 9);
        Assert.Equal(900, part.PartsPerHour.Value, 9);
        Assert.Equal(0.05625, part.OpCostPerPart.Value, 9);
        Assert.Equal(10, part.BoxesPerPallet);
        Assert.Equal(0.1, part.DyeCostPerPart.Value, 9);
        Assert.Equal(75, part.NaturalResin.Value, 9);
        Assert.Equal(0.18, part.OverheadFactor.Value, 9);
        Assert.Equal(36.048, part.ResinDyePricePerPart.Value, 9);
        Assert.Equal(0.1032, part.TTLPackagingPiecePerPart.Value, 9);
        Assert.Equal(36.2512, part.TTLCostPrePartMaterialPackaging.Value, 9);
        Assert.Equal(4.5, part.LaborSecondPerPart.Value, 9);
        Assert.Equal(0.0189, part.LaborTTLPerPart.Value, 9);
        Assert.Equal(50, part.MoldSetupCost.Value, 9);
        Assert.Equal(75.1, part.StartupScrapPrice.Value, 9);
        Assert.Equal(125.1, part.CostStartPress.Value, 9);
        Assert.Equal(36.32635, part.TTLPrePartMaterialPackagingLabor.Value, 9);
        Assert.Equal(36.45145, part.TTLCostPartAverage.Value, 9);
        Assert.Equal(3193.695, part.TTLCostRunTarget.Value, 6);
        Assert.Equal(2838.84, part.TTLCostAvgCycleTime.Value, 6);
        Assert.Equal(3261.33, part.AfterSetupRunTarget.Value, 6);
        Assert.Equal(2898.96, part.AfterSetupAvgCycleTime.Value, 6);
        Assert.Equal(3373.92, part.AfterMaterialsRunTarget.Value, 6);
        Assert.Equal(2999.04, part.AfterMaterialsAvgCycleTime.Value, 6);
    }

    [Fact]
    public void A_missing_input_makes_the_figure_null()
    {
        // Only CostPerLB is set, so each of these figures lacks an input and stays null rather
        // than being worked out as zero.
        var part = new Part { MaterialType = new MaterialType { CostPerLB = 1.5 } };
        part.CalcPartsPerHour_AS();
        part.CalcPartsPerHour();
        part.CalcDyeCostPerPart();
        part.CalcNaturalResin();
        part.CalcStartupScrapPrice();
        part.CalcCostStartPress();
        part.CalcTTLCostRunTarget();
        Assert.Null(part.PartsPerHour_AS);
        Assert.Null(part.PartsPerHour);
        Assert.Null(part.DyeCostPerPart);
        Assert.Null(part.NaturalResin);
        Assert.Null(part.StartupScrapPrice);
        Assert.Null(part.CostStartPress);
        Assert.Null(part.TTLCostRunTarget);
    }

    [Fact]
    public void BoxesPerPallet_counts_no_parts_per_box_as_one_and_truncates()
    {
        var part = new Part { PartsPerPallet = 250 };
        // With PartsPerBox unset, and then with it set to 0, a box counts as one part, giving 250.
        // With 24 per box, 10.4 boxes are cut to 10.
        part.CalcBoxesPerPallet();
        Assert.Equal(250, part.BoxesPerPallet);
        part.PartsPerBox = 0;
        part.CalcBoxesPerPallet();
        Assert.Equal(250, part.BoxesPerPallet);
        part.PartsPerBox = 24;
        part.CalcBoxesPerPallet();
        Assert.Equal(10, part.BoxesPerPallet);
    }

    [Fact]
    public void PartsPerHour_keeps_the_fraction_of_a_shot()
    {
        var part = new Part { TargetCycleTime = 7, PartsPerShot = 4 };
        part.CalcPartsPerHour();
        // A 7-second cycle with 4 parts a shot gives 3600 / 7 × 4 = 2057.14…, kept as a fraction
        // rather than rounded to whole parts.
        Assert.Equal(14400.0 / 7, part.PartsPerHour.Value, 9);
    }

    [Fact]
    public void OpCostPerPart_falls_back_to_one_without_parts_per_hour()
    {
        // PressOpCost is 45, yet the figure is 1 both when PartsPerHour_AS is unset and when it is
        // 0, so there is no division by zero.
        var part = new Part { PressOpCost = 45 };
        part.CalcOpCostPerPart();
        Assert.Equal(1, part.OpCostPerPart);
        part.PartsPerHour_AS = 0;
        part.CalcOpCostPerPart();
        Assert.Equal(1, part.OpCostPerPart);
    }
}
