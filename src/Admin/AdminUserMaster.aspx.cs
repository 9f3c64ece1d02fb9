/*
 * Binds every user row, ordered by id, to the rptusers repeater on each request, then sets the
 * master page's heading label to "Users".
 */
using System;
using System.Web.UI.WebControls;

public partial class Admin_AdminUserMaster : System.Web.UI.Page
{
    #region Events

    protected void Page_Load(object sender, EventArgs e)
    {
        rptusers.DataSource = new DataAccess("DBServer", "DBCredential").Select("SELECT id, username, firstname, lastname, active FROM users ORDER BY id");
        rptusers.DataBind();
        Label lblpageheading = Master.FindControl("lblPageHEading") as Label;
        lblpageheading.Text = "Users";
    }
    #endregion
}
