/*
 * Reads the editing-form attributes a page type inherits, prints each container with the editors
 * placed in it, and then fills a new page's properties through those editors' names by reflection.
 * A dynamic helper then reports whether named properties hold a value. Routes are registered under
 * the shop's route names and read back by name, and per-article price-list object names are
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Routing;
using Dinamico.Models;
using Dinamico.Service;
using N2.Definitions;
using N2.Web.Mvc;
using N2.Web.UI;

namespace Example
{
    /// <summary>Uses the library as a site would: a page type, its editing form, a view helper and the shop keys.</summary>
    public static class Program
    {
        private class NewsPage : PageModelBase
        {
        }

        public static void Main()
        {
            var parts = typeof(NewsPage).GetCustomAttributes(typeof(ContainableAttribute), true).Cast<ContainableAttribute>().ToList();
            // Everything except sidebar and tab containers counts as an editor, so the containers
            // left at 25 are only those two kinds, which the cast at 27 relies on.
            var editors = parts.Where(p => !(p is SidebarContainerAttribute || p is TabContainerAttribute)).ToList();
            // Except leaves the containers; ordering by SortOrder prints a lower number first, for
            // example 100 before 1000.
            foreach (var container in parts.Except(editors).OrderBy(p => p.SortOrder))
            {
                var text = container is TabContainerAttribute tab ? tab.TabText : ((SidebarContainerAttribute)container).HeadingText;
                // An editor belongs to a container when its ContainerName equals that container's
                // Name.
                var placed = editors.Where(e => e.ContainerName == container.Name).Select(e => e.Name);
                Console.WriteLine("{0} {1} \"{2}\": {3}", container.SortOrder, container.Name, text, string.Join(", ", placed));
            }
            Console.WriteLine("outside any container: " + string.Join(", ", editors.Where(e => e.ContainerName == null).Select(e => e.Name)));

            var page = new NewsPage();
            var values = new Dictionary<string, object> { { "Title", "Spring sale" }, { "Name", "spring-sale" }, { "Visible", true } };
            foreach (var editor in editors)
            {
                // Each editor's Name serves as both property name and dictionary key, so a missing
                // property makes SetValue fail on null and a missing key throws
                // KeyNotFoundException.
                typeof(NewsPage).GetProperty(editor.Name).SetValue(page, values[editor.Name]);
            }
            Console.WriteLine("page: Title={0}, Name={1}, Visible={2}", page.Title, page.Name, page.Visible);

            // A property that does not exist yields null through ?. and therefore reads as false,
            // the same as a property holding null.
            dynamic has = new HasValueHelper(name => typeof(NewsPage).GetProperty(name)?.GetValue(page) != null);
            Console.WriteLine("has Title: {0}, has Summary: {1}", has.Title, has.Summary);

            var routes = new RouteCollection();
            foreach (var name in new[] { Const.Route.Article_List, Const.Route.Article_Details, Const.Route.Basket_List })
            {
                // Registering under the name is what lets 49 look the route up by that name.
                routes.Add(name, new Route(name.ToLowerInvariant(), new StopRoutingHandler()));
            }
            Console.WriteLine("route {0}: {1}", Const.Route.Basket_List, ((Route)routes[Const.Route.Basket_List]).Url);
            Console.WriteLine("price lists: {0}, {1}", Const.Article.GetJsPriceListObjNameByArticleID(42), Const.Article.GetJsPriceListObjNameByArticleID(43));
        }
    }
}
