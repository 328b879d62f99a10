/*
 * Keeps one factory delegate per type and runs it on request, and the constructor lets an
 * IocDefault subclass register factories before the container is used.
 */
using Lantenix.Common.NonNullable;

namespace Lantenix.Common.Ioc;

public interface IIocContainer
{
    _<T> Resolve<T>();
}

public interface IIocContainerRegister
{
    IocRegistration<T> Register<T>();
}

public class IocRegistration<T>(Dictionary<Type, Delegate> strategies)
{
    /// <summary>
    /// Assigning by key means a later registration for the same T replaces the earlier one.
    /// </summary>
    public void WithStrategy(Func<_<IIocContainer>, _<T>> strategy) => strategies[typeof(T)] = strategy;
}

public abstract class IocDefault
{
    protected abstract void InitDefaults(_<IIocContainerRegister> ioc);

    internal void Init(IocContainer ioc) => InitDefaults(new(ioc));
}

public class IocContainer : IIocContainer, IIocContainerRegister
{
    private readonly Dictionary<Type, Delegate> strategies = [];

    public IocContainer(IocDefault defaults) => defaults.Init(this);

    public IocRegistration<T> Register<T>() => new(strategies);

    /// <summary>
    /// The factory runs on every call with no caching, and a T with no registered factory throws
    /// KeyNotFoundException.
    /// </summary>
    public _<T> Resolve<T>() => ((Func<_<IIocContainer>, _<T>>)strategies[typeof(T)])(new(this));
}
