/*
 * Tests that location changes are logged in call order and queried for the latest status, and that
 * stock changes give one record per detail line.
 */
#:package xunit.v3@4.0.3
#:project ../src
using DORDEBEX_Model.Models;
using DrariLio;
using Xunit;

public class RecordTests
{
    [Fact]
    public void LocationRecordsAndState()
    {
        var s = new RecordService().LocationStatusChangeRecordSetvice;
        s.AddLocationStatusChangeRecord(new Dt_LocationInfo(1, 2), 0, 3, "A", 7);
        // The list overload gives one record per location, with each location's own status (2,
        // then 6) as before and 9 as after.
        s.AddLocationStatusChangeRecord([new(1, 2), new(5, 6)], 9, 4, "B", null);
        Assert.Equal([new(1, 0, 2, 3, "A", 7), new(1, 2, 9, 4, "B", null), new(5, 6, 9, 4, "B", null)], s.Repository);
        // Location 1's last after status is 9; location 8 has no record.
        Assert.Equal(new(true, 9), s.GetLocationState(1));
        Assert.False(s.GetLocationState(8).Status);
    }

    [Fact]
    public void StockRecordPerDetail()
    {
        var s = new RecordService().StockQuantityChangeRecordService;
        // Each detail supplies its own code and quantity, while 10 and 13.5 are shared.
        s.AddStockChangeRecord(new(4), [new("M1", 1.5m), new("M2", 2m)], 10m, 13.5m, default, 6);
        Assert.Equal([new(4, "M1", 1.5m, 10m, 13.5m, default, 6), new(4, "M2", 2m, 10m, 13.5m, default, 6)], s.Repository);
    }
}
