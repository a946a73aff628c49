// Stand-in for the DryIoc container package (not served here): only the members this app calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace DryIoc
{
    /// <summary>
    /// What to do when a service cannot be resolved.
    /// </summary>
    public enum IfUnresolved
    {
        Throw,
        ReturnDefault
    }

    /// <summary>
    /// How long a resolved instance lives.
    /// </summary>
    public interface IReuse
    {
    }

    /// <summary>
    /// The lifetimes: Transient makes a new instance on every resolve, Singleton makes one
    /// instance per registration and hands it out from then on.
    /// </summary>
    public static class Reuse
    {
        public static readonly IReuse Transient = new NamedReuse("Transient");
        public static readonly IReuse Singleton = new NamedReuse("Singleton");

        sealed class NamedReuse : IReuse
        {
            readonly string _name;

            public NamedReuse(string name) => _name = name;

            public override string ToString() => _name;
        }
    }

    public interface IResolver
    {
        object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved);

        bool IsRegistered(Type serviceType, object serviceKey);
    }

    public interface IRegistrator
    {
        void Register(Type serviceType, Type implementationType, IReuse reuse, object serviceKey);

        void RegisterFactory(Type serviceType, Func<IResolver, object> factory, IReuse reuse, object serviceKey);
    }

    public interface IContainer : IResolver, IRegistrator, IDisposable
    {
    }

    /// <summary>
    /// Thrown when a service is not registered, has no constructor whose parameters resolve, or
    /// depends on itself.
    /// </summary>
    public class ContainerException : InvalidOperationException
    {
        public ContainerException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Registers services by type and key (a later registration of the same type and key replaces
    /// the earlier one) and resolves them, building implementations through the public
    /// constructor with the most parameters that all resolve.
    /// </summary>
    public class Container : IContainer
    {
        readonly object _sync = new object();
        readonly Dictionary<(Type, object), Registration> _registrations = new Dictionary<(Type, object), Registration>();
        readonly ThreadLocal<HashSet<Registration>> _resolving = new ThreadLocal<HashSet<Registration>>(() => new HashSet<Registration>());

        public void Register(Type serviceType, Type implementationType, IReuse reuse, object serviceKey)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));
            implementationType ??= serviceType;
            if (implementationType.IsAbstract || implementationType.IsInterface)
                throw new ContainerException($"Unable to register not-implementation type {implementationType}.");
            if (!serviceType.IsAssignableFrom(implementationType))
                throw new ContainerException($"Implementation type {implementationType} is not assignable to service type {serviceType}.");

            // A disposable implementation registered as transient is accepted here, while DryIoc
            // by default refuses such a registration because it would not dispose those instances.
            Add(serviceType, serviceKey, new Registration(implementationType, null, reuse ?? Reuse.Transient));
        }

        public void RegisterFactory(Type serviceType, Func<IResolver, object> factory, IReuse reuse, object serviceKey)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));

            Add(serviceType, serviceKey, new Registration(null, factory, reuse ?? Reuse.Transient));
        }

        public bool IsRegistered(Type serviceType, object serviceKey)
        {
            lock (_sync)
                return _registrations.ContainsKey((serviceType, serviceKey));
        }

        public object Resolve(Type serviceType, object serviceKey, IfUnresolved ifUnresolved)
        {
            if (serviceType == null)
                throw new ArgumentNullException(nameof(serviceType));

            if (serviceKey == null && (serviceType == typeof(IResolver) || serviceType == typeof(IContainer) || serviceType == typeof(Container)))
                return this;

            Registration registration;
            lock (_sync)
                _registrations.TryGetValue((serviceType, serviceKey), out registration);

            if (registration == null)
            {
                if (ifUnresolved == IfUnresolved.ReturnDefault)
                    return null;
                throw new ContainerException(serviceKey == null
                    ? $"Unable to resolve {serviceType}: it is not registered."
                    : $"Unable to resolve {serviceType} with key {serviceKey}: it is not registered.");
            }

            return registration.GetInstance(this);
        }

        public void Dispose()
        {
            List<Registration> registrations;
            lock (_sync)
            {
                registrations = _registrations.Values.Distinct().ToList();
                // Clearing the registrations leaves this container usable: later registrations
                // work and resolves find only them. A disposed DryIoc container throws on any
                // further register or resolve.
                _registrations.Clear();
            }

            foreach (var registration in registrations)
                registration.DisposeSingleton();
        }

        void Add(Type serviceType, object serviceKey, Registration registration)
        {
            lock (_sync)
                _registrations[(serviceType, serviceKey)] = registration;
        }

        object Create(Type implementationType)
        {
            // Every public constructor is tried here, from the most parameters down, and the first
            // whose parameters all resolve is used. DryIoc by default requires a single public
            // constructor and throws otherwise, unless its rules are set to pick constructors with
            // resolvable arguments.
            var constructors = implementationType.GetConstructors(BindingFlags.Public | BindingFlags.Instance)
                .OrderByDescending(c => c.GetParameters().Length)
                .ToList();
            if (constructors.Count == 0)
                throw new ContainerException($"Unable to resolve {implementationType}: it has no public constructor.");

            foreach (var constructor in constructors)
            {
                var parameters = constructor.GetParameters();
                if (!parameters.All(CanResolveParameter))
                    continue;

                var arguments = parameters
                    .Select(p => Resolve(p.ParameterType, null, p.HasDefaultValue ? IfUnresolved.ReturnDefault : IfUnresolved.Throw)
                                 ?? (p.HasDefaultValue ? p.DefaultValue : null))
                    .ToArray();
                try
                {
                    return constructor.Invoke(arguments);
                }
                catch (TargetInvocationException ex) when (ex.InnerException != null)
                {
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                    throw;
                }
            }

            var missing = constructors[0].GetParameters().Where(p => !CanResolveParameter(p)).Select(p => p.ParameterType.Name);
            throw new ContainerException($"Unable to resolve {implementationType}: no constructor whose parameters resolve (missing {string.Join(", ", missing)}).");
        }

        bool CanResolveParameter(ParameterInfo parameter) =>
            parameter.HasDefaultValue
            || parameter.ParameterType == typeof(IResolver)
            || parameter.ParameterType == typeof(IContainer)
            || parameter.ParameterType == typeof(Container)
            || IsRegistered(parameter.ParameterType, null);

        sealed class Registration
        {
            readonly Type _implementationType;
            readonly Func<IResolver, object> _factory;
            readonly IReuse _reuse;
            readonly object _singletonSync = new object();
            bool _created;
            object _singleton;

            public Registration(Type implementationType, Func<IResolver, object> factory, IReuse reuse)
            {
                _implementationType = implementationType;
                _factory = factory;
                _reuse = reuse;
            }

            public object GetInstance(Container container)
            {
                if (_reuse != Reuse.Singleton)
                    return Build(container);

                lock (_singletonSync)
                {
                    if (!_created)
                    {
                        _singleton = Build(container);
                        _created = true;
                    }
                    return _singleton;
                }
            }

            public void DisposeSingleton()
            {
                // Only singletons built from an implementation type are disposed here. DryIoc also
                // disposes disposable singletons made by delegates and registered instances,
                // unless told not to.
                if (_created && _factory == null && _singleton is IDisposable disposable)
                    disposable.Dispose();
            }

            object Build(Container container)
            {
                var resolving = container._resolving.Value;
                if (!resolving.Add(this))
                    throw new ContainerException($"Recursive dependency detected while resolving {_implementationType?.ToString() ?? "a delegate registration"}.");
                try
                {
                    return _factory != null ? _factory(container) : container.Create(_implementationType);
                }
                finally
                {
                    resolving.Remove(this);
                }
            }
        }
    }

    /// <summary>
    /// Typed registration calls.
    /// </summary>
    public static class Registrator
    {
        public static void Register<TService, TImplementation>(this IRegistrator registrator, IReuse reuse = null, object serviceKey = null)
            where TImplementation : TService =>
            registrator.Register(typeof(TService), typeof(TImplementation), reuse, serviceKey);

        public static void Register<TImplementation>(this IRegistrator registrator, IReuse reuse = null, object serviceKey = null) =>
            registrator.Register(typeof(TImplementation), typeof(TImplementation), reuse, serviceKey);

        public static void Register(this IRegistrator registrator, Type serviceType, Type implementationType, IReuse reuse = null, object serviceKey = null) =>
            registrator.Register(serviceType, implementationType, reuse, serviceKey);

        /// <summary>
        /// Registers an instance made elsewhere; every resolve returns that same instance.
        /// </summary>
        public static void RegisterInstance<TService>(this IRegistrator registrator, TService instance, object serviceKey = null) =>
            registrator.RegisterFactory(typeof(TService), _ => instance, Reuse.Singleton, serviceKey);

        /// <summary>
        /// Registers a delegate that makes the instance; with Singleton it runs once.
        /// </summary>
        public static void RegisterDelegate<TService>(this IRegistrator registrator, Func<IResolver, TService> factory, IReuse reuse = null, object serviceKey = null)
        {
            if (factory == null)
                throw new ArgumentNullException(nameof(factory));
            registrator.RegisterFactory(typeof(TService), r => factory(r), reuse, serviceKey);
        }
    }

    /// <summary>
    /// Typed resolve calls.
    /// </summary>
    public static class Resolver
    {
        public static TService Resolve<TService>(this IResolver resolver, IfUnresolved ifUnresolved = IfUnresolved.Throw) =>
            (TService)resolver.Resolve(typeof(TService), null, ifUnresolved);

        public static TService Resolve<TService>(this IResolver resolver, object serviceKey, IfUnresolved ifUnresolved = IfUnresolved.Throw) =>
            (TService)resolver.Resolve(typeof(TService), serviceKey, ifUnresolved);

        public static object Resolve(this IResolver resolver, Type serviceType, IfUnresolved ifUnresolved = IfUnresolved.Throw) =>
            resolver.Resolve(serviceType, null, ifUnresolved);

        public static bool IsRegistered<TService>(this IResolver resolver, object serviceKey = null) =>
            resolver.IsRegistered(typeof(TService), serviceKey);
    }
}
