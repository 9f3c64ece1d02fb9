/*
 * End-to-end tests that fetch and post the Admin pages over HTTP on port 8080, then check the
 * users table directly through MySQL on port 3317. Post replays a WebForms postback, and Rows
 * reads the stored rows back as text. Each test makes a fresh random name, so rows left by earlier
 * runs don't interfere.
 */
using System.Text.RegularExpressions;
using MySqlConnector;
using Xunit;

// Drives the site that test.sh starts, as a browser does, and reads what the database holds.
public class AddUserPageTests
{
    const string Site = "http://127.0.0.1:8080/Admin/";
    /// <summary>
    /// WebForms prefixes controls inside the master page's ContentPlaceHolder1 with this, which
    /// gives their posted field names.
    /// </summary>
    const string Field = "ctl00$ContentPlaceHolder1$";
    /// <summary>
    /// Redirects are not followed, so the Cancel test can read the Location header of the redirect
    /// response itself.
    /// </summary>
    static readonly HttpClient Client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });

    static string Get(string page) => Client.GetStringAsync(Site + page).Result;

    // Opens the page, then posts its form back with the fields typed in and the button pressed.
    static HttpResponseMessage Post(string page, string button, string user, string password, string last = "Smith")
    {
        // Gathers the hidden fields whose names start with two underscores, such as __VIEWSTATE,
        // from a fresh GET. The post then carries the page state that ASP.NET expects of a
        // postback.
        var form = Regex.Matches(Get(page), "name=\"(__\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"")
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        form[Field + "txtusername"] = user;
        form[Field + "txtpasswrd"] = password;
        form[Field + "txtfirstname"] = "Ann";
        form[Field + "txtlstname"] = last;
        form[Field + "ckact"] = "on";
        // Posting a submit button's name as a field is how the page learns which button was
        // pressed.
        form[Field + button] = button;
        return Client.PostAsync(Site + page, new FormUrlEncodedContent(form)).Result;
    }

    static string Body(HttpResponseMessage response) => response.Content.ReadAsStringAsync().Result;

    // The stored rows whose user name or last name is name, one "username password firstname lastname active id" line each.
    static List<string> Rows(string name)
    {
        using var connection = new MySqlConnection("Server=127.0.0.1;Port=3317;Database=admin;Uid=admin;Pwd=admin");
        connection.Open();
        var command = new MySqlCommand("SELECT username, password, firstname, lastname, active, id FROM users WHERE username = @name OR lastname = @name", connection);
        command.Parameters.AddWithValue("@name", name);
        using var reader = command.ExecuteReader();
        var rows = new List<string>();
        while (reader.Read())
            rows.Add(string.Join(" ", Enumerable.Range(0, 6).Select(i => reader.GetValue(i))));
        return rows;
    }

    /// <summary>
    /// The result is "u" plus the first ten hex digits of a new GUID, e.g. u3f9a0c1b2d.
    /// </summary>
    static string NewName() => "u" + Guid.NewGuid().ToString("N")[..10];

    [Fact]
    public void FormShowsHeadingAndWatermarks()
    {
        string html = Get("AddUser.aspx?UID=0");
        Assert.Contains(">Add User</span>", html);
        Assert.Matches("txtfirstname\"[^>]*placeholder=\"First Name\"", html);
        Assert.Matches("txtlstname\"[^>]*placeholder=\"Last Name\"", html);
    }

    [Fact]
    public void SaveAddsOneUser()
    {
        string user = NewName();
        Assert.Contains("User saved.", Body(Post("AddUser.aspx?UID=0", "btnsave", user, "secret")));
        var rows = Rows(user);
        Assert.Single(rows);
        Assert.StartsWith(user + " secret Ann Smith True ", rows[0]);
    }

    [Theory]
    [InlineData("", "secret")]
    [InlineData("ann", "")]
    public void SaveWithoutUserNameOrPasswordSavesNothing(string user, string password)
    {
        // The user name may be empty here, so a unique last name is what lets Rows show that
        // nothing was stored.
        string last = NewName();
        Assert.Contains("User name and password are required.", Body(Post("AddUser.aspx?UID=0", "btnsave", user, password, last)));
        Assert.Empty(Rows(last));
    }

    [Fact]
    public void EditShowsStoredValuesAndUpdatesThatRow()
    {
        string user = NewName();
        Post("AddUser.aspx?UID=0", "btnsave", user, "secret");
        // Field 5 of a Rows line is the id, taken from the first matching row.
        string id = Rows(user)[0].Split(' ')[5];
        string html = Get("AddUser.aspx?UID=" + id);
        Assert.Matches("value=\"" + user + "\"[^>]*txtusername", html);
        Assert.Matches("value=\"Smith\"[^>]*txtlstname", html);
        Assert.Contains("checked=\"checked\"", html);
        Assert.Contains("User updated.", Body(Post("AddUser.aspx?UID=" + id, "btnsave", user, "secret", "Jones")));
        // Comparing with a one-element list shows the edit changed the same row rather than adding
        // another.
        Assert.Equal(new[] { user + " secret Ann Jones True " + id }, Rows(user));
    }

    [Fact]
    public void CancelReturnsToUserListWhichLinksToTheNewUser()
    {
        Assert.Contains("href=\"AddUser.aspx?UID=0\"", Get("AdminUserMaster.aspx"));
        string user = NewName();
        Post("AddUser.aspx?UID=0", "btnsave", user, "secret");
        var cancel = Post("AddUser.aspx?UID=0", "btncancel", "", "");
        Assert.Equal("/Admin/AdminUserMaster.aspx", cancel.Headers.Location?.OriginalString);
        string id = Rows(user)[0].Split(' ')[5];
        // The lazy match ties the user's table cell to the nearest following edit link, which must
        // carry that user's id.
        Assert.Matches(user + "</td>[\\s\\S]*?href=\"AddUser.aspx\\?UID=" + id + "\"", Get("AdminUserMaster.aspx"));
    }
}
