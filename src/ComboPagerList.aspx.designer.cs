namespace BelneVo.Crawler.TestServer {
	public partial class ComboPagerList {
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl content;
		protected global::System.Web.UI.WebControls.HiddenField cat;
		protected global::System.Web.UI.WebControls.HiddenField pg;
		protected global::System.Web.UI.WebControls.HiddenField fields;
		protected global::System.Web.UI.WebControls.HiddenField pages;
		protected global::System.Web.UI.WebControls.HiddenField links;
		protected global::System.Web.UI.WebControls.Button Button_Next;
	}
}
