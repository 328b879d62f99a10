/*
 * Exposes an AutoMapper mapper through the library's IMapper by forwarding every Map call.
 */
namespace Lantenix.Common.Mapper.AutoMapper;

public class AutoMapperAdapter(global::AutoMapper.IMapper mapper) : IMapper
{
    public T Map<T>(object source) => mapper.Map<T>(source);
}
