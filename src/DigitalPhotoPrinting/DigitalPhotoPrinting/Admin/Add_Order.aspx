<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Add_Order.aspx.cs" Inherits="DigitalPhotoPrinting.Add_Order" %>
<!DOCTYPE html>
<html>
<head><title>Add Order</title></head>
<body>
    <form id="form1" runat="server">
        <h1><asp:Label ID="Label1" runat="server" Text="Add Order" /></h1>
        <p><asp:Label ID="Label2" runat="server" Text="Order ID" /> <asp:TextBox ID="txtOrderID" runat="server" /></p>
        <p><asp:Label ID="Label3" runat="server" Text="Customer ID" /> <asp:TextBox ID="txtCusID" runat="server" /></p>
        <p><asp:Label ID="Label4" runat="server" Text="Shopping Cart ID" /> <asp:TextBox ID="txtshopID" runat="server" /></p>
        <p><asp:Label ID="Label5" runat="server" Text="Status" /> <asp:TextBox ID="txtStatus" runat="server" /></p>
        <p><asp:Label ID="Label6" runat="server" Text="Credit Card" /> <asp:TextBox ID="txtCreditCard" runat="server" /></p>
        <p><asp:Label ID="Label7" runat="server" Text="Email" /> <asp:TextBox ID="txtEmail" runat="server" /></p>
        <p><asp:Label ID="Label8" runat="server" Text="Address" /> <asp:TextBox ID="txtAddress" runat="server" /></p>
        <p><asp:Label ID="Label9" runat="server" Text="Location Address" /> <asp:TextBox ID="txtLoAddress" runat="server" /></p>
        <p><asp:Label ID="Label11" runat="server" Text="Total Price" /> <asp:TextBox ID="txtTotalPrice" runat="server" /></p>
        <asp:Button ID="Button2" runat="server" Text="Submit" OnClick="Button2_Click" />
        <asp:Button ID="Button1" runat="server" Text="Back" PostBackUrl="AdminHomepage.aspx" />
        <asp:Button ID="Button4" runat="server" Text="Reset" OnClientClick="for (var e of this.form.elements) if (e.type == 'text') e.value = ''; return false;" />
    </form>
</body>
</html>
