<%@ Page Language="C#" AutoEventWireup="true" Inherits="BelneVo.Crawler.TestServer.OneLevelPager" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>One-level pager</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Label ID="Label1" runat="server" />
		<asp:Button ID="Button1" runat="server" Text="Next" OnClick="Button1_Click" />
		<asp:Button ID="Button2" runat="server" Text="Reset" OnClick="Button2_Click" />
		<br />
		<asp:Label ID="Label2" runat="server" />
	</form>
</body>
</html>
