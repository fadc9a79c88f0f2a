/*
 * Defines records for locations, stock and their detail lines, plus change logs that keep before
 * and after values with a change type and task number.
 */
using DORDEBEX_Core.Enums;

namespace DORDEBEX_Model.Models
{
    public record Dt_LocationInfo(int Id, int LocationStatus);

    /// <summary>
    /// TaskNum is nullable, so a status change can be logged with no task.
    /// </summary>
    public record Dt_LocationStatusChangeRecord(int LocationId, int BeforeStatus, int AfterStatus, int ChangeType, string OrderNo, int? TaskNum);

    public record Dt_StockInfo(int Id);

    public record Dt_StockInfoDetail(string MaterielCode, decimal StockQuantity);

    public record Dt_StockQuantityChangeRecord(int StockId, string MaterielCode, decimal ChangeQuantity, decimal BeforeQuantity, decimal AfterQuantity, StockChangeType ChangeType, int TaskNum);
}
