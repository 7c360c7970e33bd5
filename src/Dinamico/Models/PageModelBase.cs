using System.Xml.Serialization;
using N2;
using N2.Details;
using N2.Web;
using N2.Web.UI;

namespace Dinamico.Models
{
    /// <summary>Base class for page content items.</summary>
    [WithEditableTitle, SidebarContainer("Metadata", 100, HeadingText = "Metadata"), TabContainer("Content", "Content", 1000)]
    [WithEditableName(ContainerName = "Metadata")]
    [WithEditableVisibility(ContainerName = "Metadata")]
    public abstract class PageModelBase : ContentItem
    {
    }
}
