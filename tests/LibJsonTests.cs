/*
 * Checks that a key path walks nested objects and that a missing middle key yields null.
 */
using LibJson;
using Xunit;

namespace Tests
{
	public class LibJsonTests
	{
		[Fact]
		public void ReadsAValueByKeyPathAndNullForAMissingKey()
		{
			var json = "{\"a\":{\"b\":{\"c\":\"found\"}}}";
			Assert.Equal("found", MFJsonManager.GetValueFromJsonString(json, "a", "b", "c"));
			Assert.Null(MFJsonManager.GetValueFromJsonString(json, "a", "x", "c"));
		}
	}
}
