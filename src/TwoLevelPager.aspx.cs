/*
 * Page that renders 100 links to Content.aspx tagged with a page number after an optional sleep,
 * passing linkSleep on as sleep and passing fields through. The Next button advances a static
 * counter shared across requests and stores the new value in the per-request _pageCounter, which
 * PreRender then uses in the links; Reset sets both to zero.
 */
using System;
using System.Threading;

namespace BelneVo.Crawler.TestServer {
	public partial class TwoLevelPager : System.Web.UI.Page {
		static int _globalPageCounter;
		/// <summary>
		/// Instance field, so it starts at 0 on every request that does not click Next.
		/// </summary>
		int _pageCounter;

		protected void Page_Load(object sender, EventArgs e) {
		}

		protected void Page_PreRender(object sender, EventArgs e) {
			var sleep = Request.Params["sleep"];
			if (!String.IsNullOrEmpty(sleep))
				Thread.Sleep(int.Parse(sleep));

			var linkSleepParam = "";

			var linkSleepValue = Request.Params["linkSleep"];
			if (!String.IsNullOrEmpty(linkSleepValue))
				linkSleepParam = "&sleep=" + linkSleepValue;

			var fields = Request.Params["fields"];
			if (!String.IsNullOrEmpty(fields))
				fields = "&fields=" + fields;
			else 
				fields = "";

			// Creating some dummy links
			for (var i = 0; i < 100; i++) {
				var link = new System.Web.UI.WebControls.HyperLink();
				link.Text = "Link #" + i;
				link.NavigateUrl = "Content.aspx?page=" + _pageCounter + "&link=" + i + linkSleepParam + fields;

				var container = new System.Web.UI.HtmlControls.HtmlGenericControl("p");
				container.Controls.Add(link);

				content.Controls.Add(container);
			}
			Label1.Text = _globalPageCounter.ToString();
		}

		protected void NextButton_Click(object sender, EventArgs e) {
			_pageCounter = Interlocked.Increment(ref _globalPageCounter);
		}

		protected void ResetButton_Click(object sender, EventArgs e) {
			_pageCounter = _globalPageCounter = 0;
		}
	}
}
