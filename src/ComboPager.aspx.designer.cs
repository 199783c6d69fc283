namespace BelneVo.Crawler.TestServer {
	public partial class ComboPager {
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.Literal Literal1;
		protected global::System.Web.UI.WebControls.HiddenField fields;
		protected global::System.Web.UI.WebControls.HiddenField Sleep;
		protected global::System.Web.UI.WebControls.HiddenField links;
		protected global::System.Web.UI.WebControls.HiddenField pages;
		protected global::System.Web.UI.WebControls.Button FindButton;
	}
}
