/*
 * Declares a mapping contract that turns any source object into a requested type T.
 */
namespace Lantenix.Common.Mapper;

public interface IMapper
{
    T Map<T>(object source);
}
