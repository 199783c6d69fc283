/*
 * Page padded with repeated filler text of at least 5000 characters, which is built per instance
 * in the constructor. It has an optional sleep delay and buttons that increment or reset a fetch
 * counter shared by all requests in the process.
 */
using System;
using System.Text;

using System.Threading;

namespace BelneVo.Crawler.TestServer {
	public partial class OneLevelPager : System.Web.UI.Page {
		static int _counter;
		StringBuilder sb = new StringBuilder();

		public OneLevelPager() {
			while (sb.Length < 5000) {
				sb.AppendLine("blablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablablabla<br />");
			}
		}

		protected void Page_Load(object sender, EventArgs e) {
			Label2.Text = sb.ToString();

			var sleep = Request.Params["sleep"];
			if (!String.IsNullOrEmpty(sleep)) 
				Thread.Sleep(int.Parse(sleep));
		}

		protected void Button1_Click(object sender, EventArgs e) {
			// Interlocked keeps concurrent increments from being lost.
			Interlocked.Increment(ref _counter);
			Label1.Text = "Page fetch counter : " + _counter;
		}

		protected void Button2_Click(object sender, EventArgs e) {
			_counter = 0;
			Label1.Text = "Counter reseted";
		}
	}
}
