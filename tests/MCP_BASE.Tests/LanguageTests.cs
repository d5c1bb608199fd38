/*
 * Checks the static Language helper: resource lookup per culture with the key returned when no
 * entry exists and null rejected, J_Type detecting Japanese, and a null Culture resolving to
 * CultureInfo.CurrentCulture.
 */
using System;
using System.Globalization;
using Xunit;

namespace MCP_BASE.Tests
{
	public class LanguageTests
	{
		[Fact]
		public void GetLocalizedString_ReadsResourcesForCulture() {
			// Culture is static and shared across tests, so each test sets it first instead of
			// relying on whatever a previous test left.
			Language.Culture = new CultureInfo("ja-JP");
			Assert.Equal("キャンセル", Language.GetLocalizedString("Cancel"));
			Language.Culture = new CultureInfo("en-US");
			Assert.Equal("Cancel", Language.GetLocalizedString("Cancel"));
			// 該当なしは入力値
			Assert.Equal("NoSuchKey", Language.GetLocalizedString("NoSuchKey"));
			Assert.Throws<ArgumentNullException>(() => Language.GetLocalizedString(null));
		}

		[Fact]
		public void J_Type_TrueOnlyForJapanese() {
			Language.Culture = new CultureInfo("ja-JP");
			Assert.True(Language.J_Type());
			Language.Culture = new CultureInfo("en-US");
			Assert.False(Language.J_Type());
		}

		[Fact]
		public void Culture_NullMeansCurrentCulture() {
			Language.Culture = new CultureInfo("ja-JP");
			Language.Culture = null;
			Assert.Equal(CultureInfo.CurrentCulture, Language.Culture);
		}
	}
}
