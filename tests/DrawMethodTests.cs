/*
 * Checks the TLJy drawing method through the in-memory stub: once with explicit dimensions and a
 * station, once with none, where two objects are expected.
 */
using MainFormWithIterface;
using Mrx.Plugin;
using Xunit;

public class DrawMethodTests
{
    /// <summary>
    /// The stub's static stores outlive each test, so objects are looked up by the ids that a call
    /// returns.
    /// </summary>
    readonly IDrawMethod method = new DrawMethod_TLJy.DrawMethod_TLJy();

    [Fact]
    public void DrawsTheStripTurnedAndMovedWithItsInputsAsExtendedData()
    {
        // Names and values pair by position: 14 names, 14 values.
        var d = "PDH PDW W1 H1 LMH PJH2 PJW2 TLJH1 TLJW1 x y z 北偏角 右偏角".Split(' ')
            .Zip(new[] { 0.3, 1.5, 7.5, 0.8, 0.2, 0.25, 0.5, 0.1, 0.75, 100, 200, 10, 0, 180 }).ToDictionary();
        var (names, draw) = method.DrawMethod();
        var ids = new List<ulong>();
        draw(new Dictionary<string, string> { ["桩号"] = "K0+100" }, d, ids);
        Assert.Equal(new[] { "TLJy" }, names);
        Point fifth = CCreateObject.Plines[Assert.Single(ids)][4];
        // Z is rounded so floating-point error from the stub's transforms cannot fail the exact
        // comparison.
        Assert.Equal((100, 207.5, 9.2), (fifth.X, fifth.Y, Math.Round(fifth.Z, 9)));
        Assert.Equal("K0+100", Tools.XData[ids[0]]["桩号"]);
        Assert.Equal("7.5", Tools.XData[ids[0]]["W1"]);
    }

    [Fact]
    public void EmptyDimensionsDrawEveryStationOfTheRoad()
    {
        var ids = new List<ulong>();
        method.DrawMethod().DrawMethod(new Dictionary<string, string>(), new Dictionary<string, double>(), ids);
        Assert.Equal(2, ids.Count);
        Point fifth = CCreateObject.Plines[ids[^1]][4];
        Assert.Equal((107.5, 240, 9.6), (fifth.X, fifth.Y, Math.Round(fifth.Z, 9)));
    }
}
