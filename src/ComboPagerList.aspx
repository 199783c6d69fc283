<%@ Page Language="C#" AutoEventWireup="true" Inherits="BelneVo.Crawler.TestServer.ComboPagerList" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Category list</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Label ID="Label1" runat="server" />
		<div id="content" runat="server"></div>
		<asp:HiddenField ID="cat" runat="server" />
		<asp:HiddenField ID="pg" runat="server" />
		<asp:HiddenField ID="fields" runat="server" />
		<asp:HiddenField ID="pages" runat="server" />
		<asp:HiddenField ID="links" runat="server" />
		<asp:Button ID="Button_Next" runat="server" Text="Next" OnClick="Next_Click" />
	</form>
</body>
</html>
