/*
 * Test page that, before rendering, optionally waits for the sleep parameter in milliseconds. It
 * copies the linkSleep, fields, links and pages parameters into hidden fields and writes an HTML
 * select named cat with n options into Literal1.
 */
using System;
using System.Text;
using System.Threading;
using System.Web.UI;

namespace BelneVo.Crawler.TestServer {
	public partial class ComboPager : System.Web.UI.Page {
		protected void Page_Load(object sender, EventArgs e) {
		}

		protected void Page_PreRender(object sender, EventArgs e) {
			var sleep = Request.Params["sleep"];
			if (!String.IsNullOrEmpty(sleep))
				Thread.Sleep(int.Parse(sleep));

			Sleep.Value = Request.Params["linkSleep"];
			fields.Value = Request.Params["fields"];
			links.Value = Request.Params["links"];
			pages.Value = Request.Params["pages"];

			int n;
			// A missing or non-numeric n falls back to 10 options, and n of 0 or less gives an
			// empty select; for example, n=3 yields options 0, 1 and 2.
			if (!int.TryParse(Request.Params["n"], out n))
				n = 10;

			var sb = new StringBuilder();
			sb.AppendLine("<select name=cat>");
			for (var i = 0; i < n; i++)
				sb.AppendLine("<option value=" + i + ">Category" + i + "</option>");

			sb.AppendLine("</select>");

			Literal1.Text = sb.ToString();
		}

		protected void FindButton_Click(object sender, EventArgs e) {
		}
	}
}
