<%@ Page Language="C#" AutoEventWireup="false" Inherits="Master.TWebForm1" %>
<html>
  <head><title>Накладные</title></head>
  <body>
    <form runat="server">
      <asp:DataGrid id="DataGrid1" runat="server" DataSource="<%# DataSet1 %>" DataMember="NAKLS">
        <Columns>
          <asp:HyperLinkColumn Text="Книги" DataNavigateUrlField="NAKLID" DataNavigateUrlFormatString="../Details/WebForm2.aspx?NaklID={0}" />
        </Columns>
      </asp:DataGrid>
    </form>
  </body>
</html>
