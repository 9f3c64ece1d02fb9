/*
 * Moves one user's fields between an IAddUserView and the users table through DataAccess. The
 * constructor can copy the stored row for view.UserID into the view. Save checks the input, then
 * inserts or updates depending on whether UserID is 0, and reports the outcome through
 * view.errorMessage. Both steps read view.UserID, so it must be set before the presenter is built
 * with load true, and before Save is called.
 */
using System.Data;
using MySql.Data.MySqlClient;
using AlravanMVP.View;

namespace AlravanMVP.Presenters
{
    public class AddUserPresenter
    {
        private IAddUserView view;
        private DataAccess dataAccess;

        /// <summary>
        /// With load true, fills the view with the stored values of user view.UserID.
        /// </summary>
        public AddUserPresenter(IAddUserView view, DataAccess dataAccess, bool load)
        {
            this.view = view;
            this.dataAccess = dataAccess;
            if (load)
            {
                DataTable users = dataAccess.Select("SELECT username, password, firstname, lastname, active FROM users WHERE id = @id",
                    new MySqlParameter("@id", view.UserID));
                // An id with no stored row leaves the view's fields as they were and sets no
                // message.
                if (users.Rows.Count > 0)
                {
                    DataRow user = users.Rows[0];
                    view.UserName = (string)user["username"];
                    view.Password = (string)user["password"];
                    view.FirstName = (string)user["firstname"];
                    view.LastName = (string)user["lastname"];
                    view.Activate = System.Convert.ToBoolean(user["active"]);
                }
            }
        }

        /// <summary>
        /// Inserts a new user when view.UserID is 0, else updates that user; the outcome goes into
        /// view.errorMessage.
        /// </summary>
        public void Save()
        {
            // An empty user name or password stops Save before any database call, and the view
            // keeps what was typed.
            if (view.UserName.Length == 0 || view.Password.Length == 0)
            {
                view.errorMessage.Text = "User name and password are required.";
                return;
            }
            MySqlParameter[] values =
            {
                new MySqlParameter("@id", view.UserID),
                new MySqlParameter("@username", view.UserName),
                new MySqlParameter("@password", view.Password),
                new MySqlParameter("@firstname", view.FirstName),
                new MySqlParameter("@lastname", view.LastName),
                new MySqlParameter("@active", view.Activate)
            };
            // UserID 0 marks a new user, and the INSERT leaves the id to the database. Any other
            // value rewrites the row with that id. If no row has that id, nothing changes, but the
            // message still reads "User updated.".
            if (view.UserID == 0)
            {
                dataAccess.Execute("INSERT INTO users (username, password, firstname, lastname, active) VALUES (@username, @password, @firstname, @lastname, @active)", values);
                view.errorMessage.Text = "User saved.";
            }
            else
            {
                dataAccess.Execute("UPDATE users SET username = @username, password = @password, firstname = @firstname, lastname = @lastname, active = @active WHERE id = @id", values);
                view.errorMessage.Text = "User updated.";
            }
        }
    }
}
