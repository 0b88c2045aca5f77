/*
 * Builds two proxies, each from its own resolver call, and drives them through Add and Poke calls
 * with fixed text.
 */
using ProxyCastle.Classes;
using ProxyCastle.Dependencies;

namespace Client
{
    class Program
    {
        public static void Main()
        {
            var sbProxy = new SpaceBookProxy(DependencyResolver.Disolve());
            sbProxy.Add("Hello world");
            sbProxy.Add("Today I worked 18 hours");
            // The second proxy is built from a separate Disolve() call rather than reusing the
            // first proxy.
            var vpProxy = new SpaceBookProxy(DependencyResolver.Disolve());
            vpProxy.Poke("Veronica");
            // This uses the two-argument Add overload, with the name first.
            vpProxy.Add("Veronica", "Poor you");
            vpProxy.Add("Off to see the Lion King tonight");
        }
    }
}
