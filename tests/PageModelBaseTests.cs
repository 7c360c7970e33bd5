/*
 * Checks that a class deriving from PageModelBase inherits its editing form: the containers with
 * their sort orders and headings, and where each editor is placed.
 */
using System;
using System.Linq;
using Dinamico.Models;
using N2.Definitions;
using N2.Details;
using N2.Web.UI;
using Xunit;

namespace Dinamico.Tests
{
    public class PageModelBaseTests
    {
        private class TextPage : PageModelBase
        {
        }

        private static T Part<T>() where T : ContainableAttribute
        {
            // Inherited attributes are included; Single throws unless exactly one attribute of
            // that kind is found.
            return (T)Attribute.GetCustomAttributes(typeof(TextPage), typeof(T), true).Single();
        }

        [Fact]
        public void DerivedPageInheritsTheEditingForm()
        {
            Assert.Null(Part<WithEditableTitleAttribute>().ContainerName);
            Assert.Equal("Metadata", Part<WithEditableNameAttribute>().ContainerName);
            Assert.Equal("Metadata", Part<WithEditableVisibilityAttribute>().ContainerName);
            var sidebar = Part<SidebarContainerAttribute>();
            // The tuple compares name, sort order and heading in one assertion.
            Assert.Equal(Tuple.Create("Metadata", 100, "Metadata"), Tuple.Create(sidebar.Name, sidebar.SortOrder, sidebar.HeadingText));
            var tab = Part<TabContainerAttribute>();
            Assert.Equal(Tuple.Create("Content", 1000, "Content"), Tuple.Create(tab.Name, tab.SortOrder, tab.TabText));
            ContainableAttribute[] editors = { Part<WithEditableTitleAttribute>(), Part<WithEditableNameAttribute>(), Part<WithEditableVisibilityAttribute>() };
            // Each editor's Name must match a property on the page, or GetProperty returns null
            // and reading Name throws.
            Assert.Equal(new[] { "Title", "Name", "Visible" }, editors.Select(e => typeof(TextPage).GetProperty(e.Name).Name));
        }
    }
}
