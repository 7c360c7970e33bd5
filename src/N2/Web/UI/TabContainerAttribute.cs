using N2.Definitions;

namespace N2.Web.UI
{
	/// <summary>A tab of the editing form that holds the editors placed in it.</summary>
	public class TabContainerAttribute : ContainableAttribute
	{
		public TabContainerAttribute(string name, string tabText, int sortOrder)
			: base(name, sortOrder)
		{
			TabText = tabText;
		}

		public string TabText { get; set; }
	}
}
