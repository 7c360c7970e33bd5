using System;

namespace N2.Definitions
{
	/// <summary>
	/// Base of the editing form's editors and containers: a named part, placed in the container
	/// named by <see cref="ContainerName"/> (none places it on the form itself) at its sort order.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public abstract class ContainableAttribute : Attribute
	{
		protected ContainableAttribute(string name, int sortOrder)
		{
			Name = name;
			SortOrder = sortOrder;
		}

		/// <summary>The edited property's name, or the container's own name.</summary>
		public string Name { get; set; }
		public string ContainerName { get; set; }
		public int SortOrder { get; set; }
	}
}
