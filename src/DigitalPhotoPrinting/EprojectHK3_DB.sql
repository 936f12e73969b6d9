CREATE TABLE Orders (
    OrderID int PRIMARY KEY,
    CustomerID int,
    ShoppingCartID int,
    Status nvarchar(50),
    CreditCard nvarchar(50),
    Email nvarchar(100),
    Address nvarchar(200),
    LocationAddress nvarchar(200),
    TotalPrice money
);
