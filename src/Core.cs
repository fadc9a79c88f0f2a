/*
 * Declares an empty marker interface and enum plus a status-and-data result record.
 */
namespace DORDEBEX_Core
{
    public interface IDependency { }

    public record WebResponseContent(bool Status, object Data);
}

namespace DORDEBEX_Core.BaseServices
{
    public interface IService<T> { }
}

namespace DORDEBEX_Core.Enums
{
    public enum StockChangeType { }
}
