/*
 * Groups the location status and stock quantity record services behind one dependency; each
 * RecordService creates its own pair of services, and each service creates its own repository.
 */
using DORDEBEX_Core;

namespace DrariLio
{
    public interface IRecordService: IDependency
    {
        public ILocationStatusChangeRecordSetvice LocationStatusChangeRecordSetvice { get; }

        public IStockQuantityChangeRecordService StockQuantityChangeRecordService { get; }


    }

    public class RecordService : IRecordService
    {
        public ILocationStatusChangeRecordSetvice LocationStatusChangeRecordSetvice { get; } = new LocationStatusChangeRecordSetvice();

        public IStockQuantityChangeRecordService StockQuantityChangeRecordService { get; } = new StockQuantityChangeRecordService();
    }
}
