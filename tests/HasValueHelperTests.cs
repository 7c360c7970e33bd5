/*
 * Checks that a dynamic member read calls the helper's function with the exact member name, case
 * included, and returns its answer.
 */
using System.Collections.Generic;
using N2.Web.Mvc;
using Xunit;

namespace Dinamico.Tests
{
    public class HasValueHelperTests
    {
        [Fact]
        public void MemberReadReturnsTheFunctionsAnswerForThatExactName()
        {
            var asked = new List<string>();
            dynamic has = new HasValueHelper(name => { asked.Add(name); return name == "Title"; });
            Assert.True((bool)has.Title);
            Assert.False((bool)has.title);
            Assert.False((bool)has.Unknown);
            // One call is recorded per read, in order, which shows no answer is cached.
            Assert.Equal(new[] { "Title", "title", "Unknown" }, asked);
            Assert.Empty(((HasValueHelper)has).GetDynamicMemberNames());
        }
    }
}
