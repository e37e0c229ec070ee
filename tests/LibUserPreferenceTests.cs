/*
 * Tests that the preference manager stores values per name and key. A value written through the
 * shared Preference instance must be read back by a separately created manager.
 */
using System;
using LibUserPreference;
using Xunit;

namespace Tests
{
	public class LibUserPreferenceTests
	{
		[Fact]
		public void ValuesSetAreReadBackByANewReader()
		{
			var preference = MFUserPreferenceManager.Preference;
			preference.SetValue<bool>("PreferenceTests", "Bool", true);
			preference.SetValue<int>("PreferenceTests", "Int", -7);
			// A value of 2^40 is outside the int range, so this checks that a long round-trips in
			// full.
			preference.SetValue<long>("PreferenceTests", "Long", 1L << 40);
			preference.SetValue<double>("PreferenceTests", "Double", 35.681236);
			preference.SetValue<string>("PreferenceTests", "String", "東京駅");
			// Writing Int again replaces -7, so 3 is expected below.
			preference.SetValue<int>("PreferenceTests", "Int", 3);

			// The app reads its settings again on its next start: a reader of its own sees them.
			var reader = (MFUserPreferenceManager)Activator.CreateInstance(typeof(MFUserPreferenceManager), true);
			// The separately created manager shares no in-memory state with the one that wrote, so
			// each value must come from storage.
			Assert.True(reader.GetValue<bool>("PreferenceTests", "Bool", false));
			Assert.Equal(3, reader.GetValue<int>("PreferenceTests", "Int", 0));
			Assert.Equal(1L << 40, reader.GetValue<long>("PreferenceTests", "Long", 0L));
			Assert.Equal(35.681236, reader.GetValue<double>("PreferenceTests", "Double", 0d));
			Assert.Equal("東京駅", reader.GetValue<string>("PreferenceTests", "String", null));
		}

		[Fact]
		public void AKeyNotSetGivesTheDefaultAndNamesDoNotMix()
		{
			var preference = MFUserPreferenceManager.Preference;
			preference.SetValue<string>("PreferenceTestsA", "Key", "a");
			// The same key under another name is not found, so the default is returned.
			Assert.Equal("default", preference.GetValue<string>("PreferenceTestsB", "Key", "default"));
			// A key never set under a known name also gives the caller's default.
			Assert.Equal(9, preference.GetValue<int>("PreferenceTestsA", "Other", 9));
			Assert.Equal("a", preference.GetValue<string>("PreferenceTestsA", "Key", "default"));
		}
	}
}
