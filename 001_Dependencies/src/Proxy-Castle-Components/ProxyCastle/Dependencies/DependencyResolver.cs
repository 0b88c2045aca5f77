/*
 * Builds a Castle Windsor container that maps ISpaceBook to SpaceBook, then resolves and returns
 * one instance from it.
 */
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using ProxyCastle.Classes;
using ProxyCastle.Interfaces;

namespace ProxyCastle.Dependencies
{
    public class DependencyResolver
    {

        private static WindsorContainer _container;

        public static ISpaceBook Disolve()
        {

            // Every call replaces the shared static container with a new, empty one.
            _container = new WindsorContainer();

            _container.Register(Component.For<ISpaceBook>().ImplementedBy<SpaceBook>().LifeStyle.Transient);

            return _container.Resolve<ISpaceBook>();
        }
    }
}
