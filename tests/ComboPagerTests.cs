/*
 * Drives the combo pager through the shared Site fixture. The combo page lists categories and
 * carries its settings as hidden inputs. Find posts those inputs with a category to the list page,
 * whose Next button is then clicked until it is gone. All checks match exact markup through
 * regular expressions.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace TestServer.Tests {
	[Collection("site")]
	public class ComboPagerTests {
		readonly Site _site;

		public ComboPagerTests(Site site) {
			_site = site;
		}

		/// <summary>
		/// Keeps each option whose text is Category followed by its own value, through the \1
		/// backreference; for example &lt;option value=2&gt;Category2&lt;/option&gt; gives "2", and
		/// an option whose text number differs from its value is skipped.
		/// </summary>
		static List<string> Categories(string page) {
			return Regex.Matches(page, "<option value=(\\d+)>Category\\1</option>").Select(m => m.Groups[1].Value).ToList();
		}

		// Posts the combo's form with a chosen category to the list page, as the Find button's script does.
		async Task<string> Find(string query) {
			var form = Site.HiddenInputs(await _site.Get("ComboPager.aspx?" + query));
			form["cat"] = "2";
			form["FindButton"] = "Find";
			return await _site.Post("ComboPagerList.aspx", form);
		}

		[Fact]
		public async Task ListsCategoriesAndCarriesTheSettings() {
			var page = await _site.Get("ComboPager.aspx?n=3&linkSleep=7&fields=2&links=3&pages=5");
			Assert.Equal(new[] { "0", "1", "2" }, Categories(page));
			var form = Site.HiddenInputs(page);
			// linkSleep comes back under the hidden name Sleep, while fields, links and pages keep
			// their names.
			Assert.Equal(("7", "2", "3", "5"), (form["Sleep"], form["fields"], form["links"], form["pages"]));

			// Without n, and with an n that is not a number, the list falls back to ten
			// categories.
			Assert.Equal(10, Categories(await _site.Get("ComboPager.aspx")).Count);
			Assert.Equal(10, Categories(await _site.Get("ComboPager.aspx?n=many")).Count);
		}

		[Fact]
		public async Task FindListsTheCategoryAndNextPagesToTheLast() {
			// With links=3 and pages=2 the first page holds links 0 to 2, each ending in fields=2;
			// two Next clicks reach page 2, where the button is no longer rendered.
			var page = await Find("fields=2&links=3&pages=2");
			Assert.Equal("Category: 2 Page: 0", Site.Text(page, "Label1"));
			Assert.Equal(Enumerable.Range(0, 3).Select(i => "Content.aspx?category=2&page=0&link=" + i + "&fields=2"), Site.Links(page));

			page = await _site.Click("ComboPagerList.aspx", page, "Button_Next");
			Assert.Equal("Category: 2 Page: 1", Site.Text(page, "Label1"));
			Assert.StartsWith("Content.aspx?category=2&page=1&", Site.Links(page)[0]);

			page = await _site.Click("ComboPagerList.aspx", page, "Button_Next");
			Assert.Equal("Category: 2 Page: 2", Site.Text(page, "Label1"));
			Assert.DoesNotContain("Button_Next", page);
		}

		[Fact]
		public async Task ListDefaultsToTenLinksAndFourPages() {
			var page = await Find("");
			// With no settings, no fields parameter is appended to the links.
			Assert.Equal(Enumerable.Range(0, 10).Select(i => "Content.aspx?category=2&page=0&link=" + i), Site.Links(page));
			for (var pg = 1; pg <= 4; pg++) {
				Assert.Contains("Button_Next", page);
				page = await _site.Click("ComboPagerList.aspx", page, "Button_Next");
			}
			Assert.Equal("Category: 2 Page: 4", Site.Text(page, "Label1"));
			Assert.DoesNotContain("Button_Next", page);
		}
	}
}
