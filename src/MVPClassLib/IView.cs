/*
 * Members every view offers: clearing fields, ids, a message and UI validation.
 */
namespace MVPClassLib.Views
{
    public interface IView
    {
        void ClearVariables();

        int KeyId { get; }

        int UserId { get; set; }

        MVPClassLib.General.Message errorMessage { get; set; }

        bool validateUI();
    }
}
