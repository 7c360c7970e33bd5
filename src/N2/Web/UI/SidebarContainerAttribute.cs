using N2.Definitions;

namespace N2.Web.UI
{
	/// <summary>A box beside the editing form that holds the editors placed in it.</summary>
	public class SidebarContainerAttribute : ContainableAttribute
	{
		public SidebarContainerAttribute(string name, int sortOrder)
			: base(name, sortOrder)
		{
		}

		public string HeadingText { get; set; }
	}
}
