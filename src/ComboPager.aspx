<%@ Page Language="C#" AutoEventWireup="true" Inherits="BelneVo.Crawler.TestServer.ComboPager" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Category combo</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Literal ID="Literal1" runat="server" />
		<asp:HiddenField ID="fields" runat="server" />
		<asp:HiddenField ID="Sleep" runat="server" />
		<asp:HiddenField ID="links" runat="server" />
		<asp:HiddenField ID="pages" runat="server" />
		<asp:Button ID="FindButton" runat="server" Text="Find" OnClick="FindButton_Click" PostBackUrl="ComboPagerList.aspx" />
	</form>
</body>
</html>
