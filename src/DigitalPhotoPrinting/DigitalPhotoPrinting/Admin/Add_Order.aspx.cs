/*
 * Admin page that inserts one row into the Orders table from nine text boxes. Clicking Button2
 * calls Submit, which opens a connection from the Conn field, binds each box's raw text as a named
 * parameter and runs the insert. Every value is sent as a string, so SQL Server converts it to the
 * column types.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;


namespace DigitalPhotoPrinting
{
    public partial class Add_Order : System.Web.UI.Page
    {
        //string Connection string please change this wherever you are 
        private string Conn = "server=localhost;database=EprojectHK3_DB;uid=sa;pwd=<password>";

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        public void Submit()
        {
            SqlConnection myConn = new SqlConnection(Conn);
            myConn.Open();


            string myInsertQuery = "INSERT INTO [Orders] ([OrderID], [CustomerID], [ShoppingCartID], [Status], [CreditCard], [Email], [Address], [LocationAddress], [TotalPrice]) VALUES (@OrderID, @CustomerID, @ShoppingCartID, @Status, @CreditCard, @Email, @Address, @LocationAddress, @TotalPrice)";

            SqlCommand myCommand = new SqlCommand(myInsertQuery, myConn);
            // Both using statements dispose the command and the connection once the block exits,
            // including when ExecuteNonQuery throws.
            using (myConn)
            using (myCommand)
            {
                // Each parameter name must match a placeholder in the query above, and
                // AddWithValue infers its type from the string value.
                myCommand.Parameters.AddWithValue("@OrderID", txtOrderID.Text);
                myCommand.Parameters.AddWithValue("@CustomerID", txtCusID.Text);

                myCommand.Parameters.AddWithValue("@ShoppingCartID", txtshopID.Text);
                myCommand.Parameters.AddWithValue("@Status", txtStatus.Text);
                myCommand.Parameters.AddWithValue("@CreditCard", txtCreditCard.Text);
                myCommand.Parameters.AddWithValue("@Email", txtEmail.Text);
                myCommand.Parameters.AddWithValue("@Address", txtAddress.Text);
                myCommand.Parameters.AddWithValue("@LocationAddress", txtLoAddress.Text);
                myCommand.Parameters.AddWithValue("@TotalPrice", txtTotalPrice.Text);
                // The returned row count is ignored, and a constraint violation or failed
                // conversion throws a SqlException that is not caught here.
                myCommand.ExecuteNonQuery();
            }

        }



        protected void Button2_Click(object sender, EventArgs e)
        {
            Submit();
        }


    }
}
