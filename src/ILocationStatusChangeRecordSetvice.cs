/*
 * Logs location status changes as repository records and reads back a location's latest status;
 * the logic sits in interface default methods, so the class only supplies the repository.
 */
using System.Collections.Generic;
using DORDEBEX_Core;
using DORDEBEX_Core.BaseServices;
using DORDEBEX_IRecordRepository;
using DORDEBEX_Model.Models;

namespace DrariLio
{
    public interface ILocationStatusChangeRecordSetvice : IService<Dt_LocationStatusChangeRecord>, IDependency
    {
        ILocationStatusChangeRecordRepository Repository { get; }

        /// <summary>
        /// The location's current LocationStatus is saved as the new status, so callers set it
        /// before calling.
        /// </summary>
        void AddLocationStatusChangeRecord(Dt_LocationInfo locationInfo, int lastStatus, int changeType,string orderNo,int? taskNum)
            => Repository.Add(new(locationInfo.Id, lastStatus, locationInfo.LocationStatus, changeType, orderNo, taskNum));

        void AddLocationStatusChangeRecord(List<Dt_LocationInfo> locationInfos, int newStatus, int changeType, string orderNo, List<int> taskNums)
        {
            // Each location is copied with newStatus, and its unchanged status is passed as the
            // previous one; a non-null taskNums needs an entry at every index.
            for (int i = 0; i < locationInfos.Count; i++)
                AddLocationStatusChangeRecord(locationInfos[i] with { LocationStatus = newStatus }, locationInfos[i].LocationStatus, changeType, orderNo, taskNums?[i]);
        }

        WebResponseContent GetLocationState(int id)
        {
            // Takes the last matching record; with none, the result is false with a null status.
            var record = Repository.LastOrDefault(x => x.LocationId == id);
            return new(record != null, record?.AfterStatus);
        }

    }

    public class LocationStatusChangeRecordSetvice : ILocationStatusChangeRecordSetvice
    {
        public ILocationStatusChangeRecordRepository Repository { get; } = new LocationStatusChangeRecordRepository();
    }
}
