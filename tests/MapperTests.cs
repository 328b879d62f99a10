/*
 * Resolves IMapper from a container set up by MapperDefaults, maps an anonymous object with X = 1
 * into Point, and fails if X differs.
 */
#:project ../src
using Lantenix.Common.Ioc;
using Lantenix.Common.Mapper;
using Lantenix.Common.Mapper.Bootstrapper;

var point = new IocContainer(new MapperDefaults()).Resolve<IMapper>().__.Map<Point>(new { X = 1 });
if (point.X != 1)
{
    throw new Exception($"mapped X = {point.X}");
}
Console.WriteLine("1 passed, 0 failed");

class Point
{
    public int X { get; set; }
}
