/*
 * Clicks the one-level pager's buttons. The first page must carry a long Label2 text, each Button1
 * postback must raise the fetch counter in Label1 by one, and Button2 must replace the counter
 * with a reset message.
 */
using Xunit;

namespace TestServer.Tests {
	[Collection("site")]
	public class OneLevelPagerTests {
		readonly Site _site;

		public OneLevelPagerTests(Site site) {
			_site = site;
		}

		[Fact]
		public async Task NextCountsFetchesAndResetClearsTheCounter() {
			var page = await _site.Get("OneLevelPager.aspx");
			Assert.True(Site.Text(page, "Label2").Length >= 5000);

			page = await _site.Click("OneLevelPager.aspx", page, "Button1");
			// The starting count is read rather than assumed, so only the step of one is checked.
			var first = int.Parse(Site.Text(page, "Label1").Replace("Page fetch counter : ", ""));
			page = await _site.Click("OneLevelPager.aspx", page, "Button1");
			Assert.Equal("Page fetch counter : " + (first + 1), Site.Text(page, "Label1"));

			page = await _site.Click("OneLevelPager.aspx", page, "Button2");
			Assert.Equal("Counter reseted", Site.Text(page, "Label1"));
		}
	}
}
