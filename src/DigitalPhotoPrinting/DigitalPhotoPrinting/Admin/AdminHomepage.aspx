<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="AdminHomepage.aspx.cs" Inherits="DigitalPhotoPrinting.AdminHomepage" %>
<!DOCTYPE html>
<html>
<head><title>Admin</title></head>
<body>
    <h1>Admin Homepage</h1>
    <a href="Add_Order.aspx">Add Order</a>
</body>
</html>
