/*
 * Backs each record repository with an in-memory list, so records stay in the order they were
 * added.
 */
using DORDEBEX_Model.Models;

namespace DORDEBEX_IRecordRepository
{
    public interface ILocationStatusChangeRecordRepository : IList<Dt_LocationStatusChangeRecord> { }

    public interface IStockQuantityChangeRecordRepository : IList<Dt_StockQuantityChangeRecord> { }

    public class LocationStatusChangeRecordRepository : List<Dt_LocationStatusChangeRecord>, ILocationStatusChangeRecordRepository { }

    public class StockQuantityChangeRecordRepository : List<Dt_StockQuantityChangeRecord>, IStockQuantityChangeRecordRepository { }
}
