using N2.Definitions;

namespace N2.Details
{
	/// <summary>Makes a content item's <see cref="ContentItem.Title"/> editable.</summary>
	public class WithEditableTitleAttribute : ContainableAttribute
	{
		public WithEditableTitleAttribute()
			: base(nameof(ContentItem.Title), 0)
		{
		}
	}
}
