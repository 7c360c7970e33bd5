/*
 * Dynamic object that answers any member read with the boolean the supplied callback returns for
 * that member's name.
 */
using System;
using System.Dynamic;
using System.Collections.Generic;

namespace N2.Web.Mvc
{
	public class HasValueHelper : DynamicObject
	{
		private Func<string, bool> hasValue;
		public HasValueHelper(Func<string, bool> hasValue)
		{
			this.hasValue = hasValue;
		}
		public override IEnumerable<string> GetDynamicMemberNames() {
			// Lists no members, yet any member name still resolves.
			yield break; 
		}
		public override bool TryGetMember(GetMemberBinder binder, out object result)
		{
			result = hasValue(binder.Name);
			return true;
		}
	}
}
