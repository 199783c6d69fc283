/*
 * Paged list of links: each request optionally sleeps, then builds a given number of hyperlinks to
 * Content.aspx that carry the category, the current page and the link index. Each link also passes
 * linkSleep on as sleep and passes fields through. Hidden fields carry cat, the next page number,
 * fields, pages and links forward, and the Next button is hidden once pg equals pages.
 */
using System;
using System.Threading;

namespace BelneVo.Crawler.TestServer {
	public partial class ComboPagerList : System.Web.UI.Page {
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

			var pages = Request.Params["pages"];
			if (String.IsNullOrEmpty(pages)) 
				pages = "4";

			// A missing or non-numeric links value defaults to 10 links per page.
			int links;
			if (!int.TryParse(Request.Params["links"], out links)) 
				links = 10;

			var cat = Request.Params["cat"];
			var curr_pg = Request.Params["pg"];
			// No pg means the first page, numbered 0; pages is compared as a string, so pg=4 with
			// the default pages of 4 hides Next.
			if (String.IsNullOrEmpty(curr_pg))
			{
				curr_pg = "0";
				Button_Next.Visible = true;
			}
			else
			{
				if (curr_pg == pages)
					Button_Next.Visible = false;
			}
			
			// Add links
			for (var i = 0; i < links; i++) {
				var link = new System.Web.UI.WebControls.HyperLink();
				
				link.Text = "Link #" + i;
				link.NavigateUrl = "Content.aspx?category=" + cat + "&page=" + curr_pg + "&link=" + i + linkSleepParam + fields;

				var container = new System.Web.UI.HtmlControls.HtmlGenericControl("p");
				container.Controls.Add(link);

				content.Controls.Add(container);
			}

			// curr_pg is never empty at this point, so next_pg is always curr_pg plus one, and a
			// non-numeric pg makes int.Parse throw.
			var next_pg = 1;
			if (!String.IsNullOrEmpty(curr_pg))
				next_pg = int.Parse(curr_pg) + 1;

			// Update hidden fields and page title
			pg.Value = next_pg.ToString();
			this.cat.Value = cat;
			this.fields.Value = Request.Params["fields"];
			this.pages.Value = pages;
			this.links.Value = links.ToString();
			this.Title = "Category: " + cat + " Page: " + curr_pg;
			Label1.Text = Server.HtmlEncode(this.Title);
		}

		protected void Next_Click(object sender, EventArgs e) {
		}
	}
}
