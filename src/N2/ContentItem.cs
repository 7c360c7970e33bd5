namespace N2
{
	/// <summary>A content item, such as a page, with the details that its editors edit.</summary>
	public abstract class ContentItem
	{
		public string Title { get; set; }
		public string Name { get; set; }
		public bool Visible { get; set; }
	}
}
