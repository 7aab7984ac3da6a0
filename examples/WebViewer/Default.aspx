<%@ Page Language="C#" %>
<%@ Register TagPrefix="ll" Namespace="evrilix.ListLabel13" Assembly="evrilix.ListLabel13" %>
<html>
<body>
<ll:ListLabelWebViewer id="viewer" runat="server" FileURL="reports/invoice.ll" Width="100%" ShowThumbnails="false" />
</body>
</html>
