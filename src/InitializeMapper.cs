/*
 * Registers IMapper in the container with a factory strategy that builds an AutoMapper
 * configuration, creates its mapper and wraps it in an adapter returned as non-nullable.
 */
using AutoMapper;
using Lantenix.Common.Ioc;
using Lantenix.Common.Mapper.AutoMapper;
using static Lantenix.Common.NonNullable.NonNullableObjectExtensions;

namespace Lantenix.Common.Mapper.Bootstrapper
{
    public class InitializeMapper
    {
        public void Go()
        {
        }
    }

    public class MapperDefaults : IocDefault
    {

        protected override void InitDefaults(NonNullable._<IIocContainerRegister> ioc)
        {
            ioc.__.Register<IMapper>().WithStrategy(CreateMapper);
        }

        private NonNullable._<IMapper> CreateMapper(NonNullable._<IIocContainer> ioc)
        {
            return ((IMapper)new AutoMapperAdapter(new MapperConfiguration(configuration =>
            {
                // Lets unconfigured type pairs map by creating their map when first used.
                configuration.CreateMissingTypeMaps = true;
            }).CreateMapper())).AsNonNullable();
        }
    }
}
