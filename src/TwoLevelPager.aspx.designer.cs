namespace BelneVo.Crawler.TestServer {
	public partial class TwoLevelPager {
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::System.Web.UI.WebControls.Label Label1;
		protected global::System.Web.UI.HtmlControls.HtmlGenericControl content;
		protected global::System.Web.UI.WebControls.Button ResetButton;
		protected global::System.Web.UI.WebControls.Button NextButton;
	}
}
