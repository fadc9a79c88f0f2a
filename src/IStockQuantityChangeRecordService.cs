/*
 * Writes stock quantity change records, one for each stock detail.
 */
using System.Collections.Generic;
using DORDEBEX_Core;
using DORDEBEX_Core.BaseServices;
using DORDEBEX_Core.Enums;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DrariLio
{
    public interface IStockQuantityChangeRecordService : IService<Dt_StockQuantityChangeRecord>, IDependency
    {
        IStockQuantityChangeRecordRepository Repository { get; }

        /// <summary>
        /// Each detail gives its own material code and quantity, while the stock id, both totals,
        /// the change type and the task number repeat; for example, three details add three
        /// records, and an empty list adds none.
        /// </summary>
        void AddStockChangeRecord(Dt_StockInfo stockInfo,List<Dt_StockInfoDetail> stockInfoDetails,decimal beforeQuantity,decimal totalQuantity,StockChangeType changeType,int taskNum)
            => stockInfoDetails.ForEach(x => Repository.Add(new(stockInfo.Id, x.MaterielCode, x.StockQuantity, beforeQuantity, totalQuantity, changeType, taskNum)));
    }

    public class StockQuantityChangeRecordService : IStockQuantityChangeRecordService
    {
        public IStockQuantityChangeRecordRepository Repository { get; } = new StockQuantityChangeRecordRepository();
    }
}
