/*
 * Fetches Content.aspx directly and checks three things: the labels and title show the query
 * values, there are as many Field/Value pairs as fields asks for, and label text is HTML-encoded.
 * It also checks that sleep delays the answer.
 */
using System.Diagnostics;
using Xunit;

namespace TestServer.Tests {
	[Collection("site")]
	public class ContentTests {
		readonly Site _site;

		public ContentTests(Site site) {
			_site = site;
		}

		[Fact]
		public async Task ShowsCategoryPageLinkAndFields() {
			var page = await _site.Get("Content.aspx?category=3&page=4&link=5&fields=2");
			Assert.Equal("Category: 3", Site.Text(page, "Label_Category"));
			Assert.Equal("Page: 4", Site.Text(page, "Label_Page"));
			Assert.Equal("Link: 5", Site.Text(page, "Label_Link"));
			Assert.Contains("Content Page - Category: 3 Page: 4 Link: 5", page);
			// fields=2 yields Field0 and Field1 only; without fields no pairs appear at all.
			Assert.Contains("<b>Field0:</b>\n<span>Value0</span>", page);
			Assert.Contains("<b>Field1:</b>\n<span>Value1</span>", page);
			Assert.DoesNotContain("Field2", page);

			Assert.DoesNotContain("Field0", await _site.Get("Content.aspx?category=3&page=4&link=5"));
		}

		[Fact]
		public async Task LabelsEncodeWhatTheyShow() {
			// %26 reaches the page as &, so the raw label HTML must show &amp;.
			var page = await _site.Get("Content.aspx?category=A%26B");
			Assert.Contains("<span id=\"Label_Category\">Category: A&amp;B</span>", page);
		}

		[Fact]
		public async Task SleepDelaysTheAnswer() {
			var clock = Stopwatch.StartNew();
			await _site.Get("Content.aspx?sleep=1500");
			// Only a lower bound is checked; a slower answer still passes.
			Assert.True(clock.ElapsedMilliseconds >= 1500);
		}
	}
}
