/*
 * Checks the Const values: price-list object names depend on the article id, every route name
 * registers and is found again by name, and session keys never repeat.
 */
using System.Linq;
using System.Web.Routing;
using Dinamico.Service;
using Xunit;

namespace Dinamico.Tests
{
    public class ConstTests
    {
        [Fact]
        public void PriceListObjectNameIsPerArticle()
        {
            Assert.Equal("PriceList_for_42", Const.Article.GetJsPriceListObjNameByArticleID(42));
            Assert.NotEqual(Const.Article.GetJsPriceListObjNameByArticleID(1), Const.Article.GetJsPriceListObjNameByArticleID(2));
        }

        [Fact]
        public void EveryRouteNameRegistersAndIsFoundByName()
        {
            // GetFields returns the public fields; CategoryRouteDataKey is left out, and the cast
            // requires every other field to be a string.
            var names = typeof(Const.Route).GetFields()
                .Where(f => f.Name != nameof(Const.Route.CategoryRouteDataKey))
                .Select(f => (string)f.GetValue(null)).ToList();
            var routes = new RouteCollection();
            foreach (var name in names)
            {
                // Each name doubles as its URL, so 82 can compare names with URLs directly;
                // RouteCollection.Add throws on a repeated name.
                routes.Add(name, new Route(name, new StopRoutingHandler()));
            }
            Assert.Equal(names, names.Select(name => ((Route)routes[name]).Url));
        }

        [Fact]
        public void SessionKeysAreDistinct()
        {
            var keys = typeof(Const.Session).GetFields().Select(f => f.GetValue(null)).ToList();
            // Distinct compares values, so two fields holding the same string shrink the count and
            // fail.
            Assert.Equal(keys.Count, keys.Distinct().Count());
        }
    }
}
