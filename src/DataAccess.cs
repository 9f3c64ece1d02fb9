using System.Configuration;
using System.Data;
using MySql.Data.MySqlClient;

/// <summary>
/// Runs SQL against the database that two appSettings keys name: one for the server, port and
/// database, one for the user and password.
/// </summary>
public class DataAccess
{
    private string connectionString;

    public DataAccess(string serverKey, string credentialKey)
    {
        connectionString = ConfigurationManager.AppSettings[serverKey] + ConfigurationManager.AppSettings[credentialKey];
    }

    public DataTable Select(string sql, params MySqlParameter[] parameters)
    {
        DataTable table = new DataTable();
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            new MySqlDataAdapter(command).Fill(table);
        }
        return table;
    }

    public int Execute(string sql, params MySqlParameter[] parameters)
    {
        using (MySqlConnection connection = new MySqlConnection(connectionString))
        {
            MySqlCommand command = new MySqlCommand(sql, connection);
            command.Parameters.AddRange(parameters);
            connection.Open();
            return command.ExecuteNonQuery();
        }
    }
}
