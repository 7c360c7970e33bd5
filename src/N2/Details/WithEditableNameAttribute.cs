using N2.Definitions;

namespace N2.Details
{
	/// <summary>Makes a content item's <see cref="ContentItem.Name"/> editable.</summary>
	public class WithEditableNameAttribute : ContainableAttribute
	{
		public WithEditableNameAttribute()
			: base(nameof(ContentItem.Name), 0)
		{
		}
	}
}
