/*
 * Checks the two-level pager's hundred content links. NextButton and ResetButton postbacks must
 * move the page number shown in Label1 and in the links. A listed link must open the matching
 * content page.
 */
using Xunit;

namespace TestServer.Tests {
	[Collection("site")]
	public class TwoLevelPagerTests {
		readonly Site _site;

		public TwoLevelPagerTests(Site site) {
			_site = site;
		}

		[Fact]
		public async Task ListsHundredContentLinksPassingLinkSleepAndFieldsOn() {
			var expected = Enumerable.Range(0, 100).Select(i => "Content.aspx?page=0&link=" + i).ToList();
			Assert.Equal(expected, Site.Links(await _site.Get("TwoLevelPager.aspx")));
			// linkSleep=5 arrives on each link as sleep=5, after page and link and before fields.
			Assert.Equal(expected.Select(link => link + "&sleep=5&fields=2"),
				Site.Links(await _site.Get("TwoLevelPager.aspx?linkSleep=5&fields=2")));
		}

		[Fact]
		public async Task NextStepsThePageAndResetGoesBackToZero() {
			// Reset comes first so the steps start from a known page 0.
			var page = await _site.Click("TwoLevelPager.aspx", await _site.Get("TwoLevelPager.aspx"), "ResetButton");
			Assert.Equal("0", Site.Text(page, "Label1"));

			page = await _site.Click("TwoLevelPager.aspx", page, "NextButton");
			Assert.Equal("1", Site.Text(page, "Label1"));
			Assert.All(Site.Links(page), link => Assert.StartsWith("Content.aspx?page=1&", link));

			page = await _site.Click("TwoLevelPager.aspx", page, "ResetButton");
			Assert.Equal("0", Site.Text(page, "Label1"));
			Assert.All(Site.Links(page), link => Assert.StartsWith("Content.aspx?page=0&", link));
		}

		[Fact]
		public async Task LinkOpensItsContentPage() {
			// Index 7 is the eighth link; it is fetched as a relative path and must show page 0,
			// link 7 and one field.
			var link = Site.Links(await _site.Get("TwoLevelPager.aspx?fields=1"))[7];
			var page = await _site.Get(link);
			Assert.Equal("Page: 0", Site.Text(page, "Label_Page"));
			Assert.Equal("Link: 7", Site.Text(page, "Label_Link"));
			Assert.Contains("<b>Field0:</b>", page);
		}
	}
}
