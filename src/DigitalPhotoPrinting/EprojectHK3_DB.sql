CREATE TABLE Orders (
    OrderID int IDENTITY PRIMARY KEY,
    CreditCard nvarchar(50),
    Email nvarchar(100),
    Address nvarchar(200),
    LocationAddress nvarchar(200)
);
