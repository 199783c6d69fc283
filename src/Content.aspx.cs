/*
 * Leaf page that shows the category, page and link parameters HTML-encoded in labels and also
 * places them in the page title. It optionally sleeps for sleep milliseconds, and when fields is
 * given it writes that many bold FieldN labels with ValueN spans.
 */
using System;
using System.Text;

namespace BelneVo.Crawler.TestServer {
	public partial class Content : System.Web.UI.Page {
		protected void Page_Load(object sender, EventArgs e) {
			Label_Category.Text = "Category: " + Server.HtmlEncode(Request.Params["category"]);
			Label_Page.Text = "Page: " + Server.HtmlEncode(Request.Params["page"]);
			Label_Link.Text = "Link: " + Server.HtmlEncode(Request.Params["link"]);
			this.Title = "Content Page - Category: " + Request.Params["category"] + " Page: " + Request.Params["page"] +
						" Link: " + Request.Params["link"];

			var sleep = Request.Params["sleep"];
			if (!String.IsNullOrEmpty(sleep))
				System.Threading.Thread.Sleep(int.Parse(sleep));

			var fields = Request.Params["fields"];
			if (!String.IsNullOrEmpty(fields)) {
				var sb = new StringBuilder();
				// fields is parsed again on every loop test; for example, fields=2 yields
				// Field0/Value0 and Field1/Value1.
				for (var i = 0; i < int.Parse(fields); i++) {
					sb.AppendLine("<b>Field" + i + ":</b>");
					sb.AppendLine("<span>Value" + i + "</span>");
					sb.AppendLine("<br/>");
				}
				Literal1.Text = sb.ToString();
			}
		}
	}
}
