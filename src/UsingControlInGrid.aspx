<%@ Page Language="C#" Inherits="RichTextBox.UsingControlInGrid" AutoEventWireup="false" ValidateRequest="false" %>
<%@ Register TagPrefix="rt" Namespace="aspNetControls" Assembly="RichTextBox" %>
<html>
<body>
<form runat="server">
<asp:DataGrid id="DataGrid1" runat="server" AutoGenerateColumns="False">
<Columns>
<asp:BoundColumn DataField="SrNo"/>
<asp:TemplateColumn><ItemTemplate><rt:RichTextControl id="RichText" runat="server"/></ItemTemplate></asp:TemplateColumn>
</Columns>
</asp:DataGrid>
<asp:Button id="btnGetText" runat="server" Text="Get Text"/>
<p><asp:Label id="Label1" runat="server" Text="Row 1:"/> <asp:Label id="lblRow1" runat="server"/></p>
<p><asp:Label id="Label2" runat="server" Text="Row 2:"/> <asp:Label id="lblRow2" runat="server"/></p>
</form>
</body>
</html>
