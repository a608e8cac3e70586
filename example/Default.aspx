<%@ Page Language="C#" %>
<%@ Register TagPrefix="dt" Namespace="DrameTec.SlideMenu" Assembly="DrameTec.SlideMenu" %>
<script runat="server">
	void Item_Click(object sender, EventArgs e)
	{
		Clicked.Text = "Clicked: " + ((DrameTec.SlideMenu.SlideMenuItem)sender).InnerHtml;
	}
</script>
<html>
<body>
<form runat="server">
	<dt:SlideMenu ID="Menu" runat="server">
		<dt:Parent runat="server" InnerHtml="Links"/>
		<dt:Child runat="server" InnerHtml="Example.com" Url="https://example.com/" UrlTarget="_blank" UrlTitle="Opens in a new window"/>
		<dt:Child runat="server" InnerHtml="Say hello" OnClientClick="alert('Hello')"/>
		<dt:Parent runat="server" InnerHtml="Actions"/>
		<dt:Child runat="server"><b>Inner markup</b></dt:Child>
		<dt:Child runat="server" InnerHtml="First" OnClick="Item_Click"/>
		<dt:Child runat="server" InnerHtml="Second" OnClick="Item_Click"/>
	</dt:SlideMenu>
	<asp:Label ID="Clicked" runat="server"/>
</form>
</body>
</html>
