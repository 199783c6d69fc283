<%@ Page Language="C#" AutoEventWireup="true" Inherits="BelneVo.Crawler.TestServer.Content" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Content</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Label ID="Label_Category" runat="server" /><br />
		<asp:Label ID="Label_Page" runat="server" /><br />
		<asp:Label ID="Label_Link" runat="server" /><br />
		<asp:Literal ID="Literal1" runat="server" />
	</form>
</body>
</html>
