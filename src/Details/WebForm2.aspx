<%@ Page Language="C#" AutoEventWireup="false" Inherits="Details.TWebForm2" %>
<html>
  <head><title>Книги по накладной</title></head>
  <body>
    <form runat="server">
      <asp:Label id="Label1" runat="server" />
      <asp:DataGrid id="DataGrid1" runat="server" />
    </form>
  </body>
</html>
