/*
 * Contracts for an add-user page. IAddUserView supplies the fields that AddUserPresenter loads and
 * saves, and IButtonEvents holds one bool query per form button.
 */
namespace AlravanMVP.View
{
    public interface IAddUserView : MVPClassLib.Views.IView
    {
        string UserName { get; set; }

        string Password { get; set; }

        string FirstName { get; set; }

        string LastName { get; set; }

        bool Activate { get; set; }

        int UserID { get; set; }
    }

    public interface IButtonEvents
    {
        bool AddButtonClicked();

        bool EditButtonClicked();

        bool DeleteButtonClicked();

        bool SaveButtonClicked();

        bool CancelButtonClicked();
    }
}
