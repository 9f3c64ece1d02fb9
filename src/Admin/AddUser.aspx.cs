/*
 * Code-behind for an admin page that collects a user's name, password and active flag and hands
 * saving to an AddUserPresenter. The page is the presenter's view: the presenter reads and writes
 * the form controls through properties such as UserName, Password and Activate. Page_Load builds
 * the presenter on every request, so it exists before the save click calls Save. Cancel returns to
 * the user master list.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using AlravanMVP.View;
using AlravanMVP.Presenters;

public partial class Admin_AddUser : System.Web.UI.Page, IAddUserView, MVPClassLib.Views.IView, IButtonEvents
{
    #region members
    public int Userid;
    private AddUserPresenter ADDP;
    private string filename1 = "";
    private MVPClassLib.General.Message ErrMsg = new MVPClassLib.General.Message();
    private AlravanMVP.General.AdminCommonFunctions objACF = new AlravanMVP.General.AdminCommonFunctions(new DataAccess("DBServer", "DBCredential"));
    
    #endregion

    #region Events

    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (IsPostBack == false)
        {
            // The UID query value must be present and numeric, or this conversion throws. On a
            // first load with a nonzero UID, the presenter is built with the flag set to true.
            if (Convert.ToInt32(Request.QueryString["UID"].ToString()) != 0)
            {
                ADDP = new AddUserPresenter(this, new DataAccess("DBServer", "DBCredential"), true);
            }
        }
        // This runs on every request, postbacks included, and replaces any presenter made above.
        // It sets ADDP before btnsave_Click runs later in the page cycle.
        ADDP = new AddUserPresenter(this, new DataAccess("DBServer", "DBCredential"), false);
        // The master page must contain a control with this ID, or the chained lookup returns null
        // and the next line throws.
        Label lblpageheading = Master.FindControl("lblPageHEading").FindControl("lblPageHEading") as Label;
        lblpageheading.Text = "Add User";
        
    }
    #endregion
    #region IView Members

    public bool AddButtonClicked()
    {
        return true;
    }

    public bool EditButtonClicked()
    {
        return true;
    }

    public bool DeleteButtonClicked()
    {
        return true;
    }

    /// <summary>
    /// Save pulls its input from this page's view properties. The method reports true whatever the
    /// save does.
    /// </summary>
    public bool SaveButtonClicked()
    {
        ADDP.Save();
        return true;
    }

    public bool CancelButtonClicked()
    {
        // Redirect ends the response by default, so the return below is normally not reached.
        Response.Redirect("AdminUserMaster.aspx");
        return true;
    }

    public string Password
    {
        get { return txtpasswrd.Text; }
        set { txtpasswrd.Text = value; }
    }

    

    public string UserName
    {
        get { return txtusername.Text; }
        set { txtusername.Text = value; }
    }

    public string FirstName
    {
        get { return txtfirstname.Text; }
        set { txtfirstname.Text = value; }
    }

    public string LastName
    {
        get { return txtlstname.Text; }
        set { txtlstname.Text = value; }
    }

    #endregion
    public void ClearVariables()
    {
        throw new NotImplementedException();
    }

    public int KeyId
    {
        get { throw new NotImplementedException(); }
    }

    /// <summary>
    /// UserId is the logged-in user's id, and assignments to it are ignored. UserID further down is
    /// the user taken from the query string.
    /// </summary>
    public int UserId
    {
        get
        {
            return MVPClassLib.General.CurrentUser.LoggedInUserId;
        }
        set
        {
        }
    }

    public MVPClassLib.General.Message errorMessage
    {
        get
        {
            return ErrMsg;
        }
        set
        {
            ErrMsg = value;
        }
    }

    public bool validateUI()
    {
        return true;
    }

    #region IAddUserView Members
    /// <summary>
    /// Activate is backed directly by the ckact checkbox state.
    /// </summary>
    public bool Activate
    {
        get
        {
            return ckact.Checked;
        }
        set
        {
            ckact.Checked = value;
        }
    }
    #endregion

    /// <summary>
    /// This reads UID on each access, with the same rule as Page_Load: a missing or non-numeric
    /// value throws.
    /// </summary>
    public int UserID
    {
        get { return Convert.ToInt32(Request.QueryString["UID"].ToString()); }
        set { }
    }
    protected void btnsave_Click(object sender, EventArgs e)
    {
        SaveButtonClicked();
    }
    protected void btncancel_Click(object sender, EventArgs e)
    {
        CancelButtonClicked();
    }
}
