<%@ Page Language="C#" CodeBehind="Default.aspx.cs" Inherits="CustomControls.Default" %>
<%@ Register TagPrefix="cc" Namespace="CustomControls" Assembly="CustomControl" %>
<html>
<body>
    <form id="form1" runat="server">
        <cc:MyControl ID="lksnfl" runat="server" FirstName="Ada" LastName="Lovelace" Email="ada@example.org" />
    </form>
</body>
</html>
