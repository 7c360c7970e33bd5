using N2.Definitions;

namespace N2.Details
{
	/// <summary>Makes a content item's <see cref="ContentItem.Visible"/> editable.</summary>
	public class WithEditableVisibilityAttribute : ContainableAttribute
	{
		public WithEditableVisibilityAttribute()
			: base(nameof(ContentItem.Visible), 0)
		{
		}
	}
}
