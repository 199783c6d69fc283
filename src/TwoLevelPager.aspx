<%@ Page Language="C#" AutoEventWireup="true" Inherits="BelneVo.Crawler.TestServer.TwoLevelPager" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Two-level pager</title>
</head>
<body>
	<form id="form1" runat="server">
		<asp:Label ID="Label1" runat="server" />
		<div id="content" runat="server"></div>
		<asp:Button ID="ResetButton" runat="server" Text="Reset" OnClick="ResetButton_Click" />
		<asp:Button ID="NextButton" runat="server" Text="Next" OnClick="NextButton_Click" />
	</form>
</body>
</html>
