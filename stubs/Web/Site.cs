// Web stand-in: the sites it answers for (see Program.cs). Each site is one class in Sites/, found here.
using System;
using System.Linq;

namespace Web
{
    /// <summary>One outside site (or one kind of URL). Handle answers the site's URLs and returns null for
    /// any other, so the next site is asked. Every non-abstract subclass in this assembly is found and asked
    /// in ascending Order (then by class name); a URL that none answers gets 404.</summary>
    public abstract class Site
    {
        /// <summary>0 for ordinary sites; catch-alls such as Images use a higher number.</summary>
        public virtual int Order => 0;

        public abstract Response Handle(Request req);

        internal static readonly Site[] All = typeof(Site).Assembly.GetTypes()
            .Where(t => t.IsSubclassOf(typeof(Site)) && !t.IsAbstract)
            .Select(t => (Site)Activator.CreateInstance(t))
            .OrderBy(s => s.Order).ThenBy(s => s.GetType().Name, StringComparer.Ordinal)
            .ToArray();

        internal static Response Dispatch(Request req)
        {
            foreach (Site site in All)
            {
                Response res = site.Handle(req);
                if (res != null) return res;
            }
            return Response.NotFound();
        }
    }
}
