namespace BelneVo.Crawler.TestServer {
	public partial class Content {
		protected global::System.Web.UI.WebControls.Label Label_Category;
		protected global::System.Web.UI.WebControls.Label Label_Page;
		protected global::System.Web.UI.WebControls.Label Label_Link;
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.Literal Literal1;
	}
}
