/*
 * Drives the admin pages through a Browser session and checks both the HTML that comes back and
 * the rows stored. Each test signs in afresh and creates what it needs, through the forms or by
 * direct inserts. It then inserts a row and updates it, usually after finding the row's id by its
 * unique title and picking that row with SelectRow. Unique keeps titles distinct so that lookups
 * by title find one row, and the assertions on grid HTML expect the exact order of cells.
 */
using System;
using NUnit.Framework;

namespace CMS.Tests
{
    /// <summary>Jobs 13 to 22: the admin area, through HTTP against the started site.</summary>
    public class AdminTests
    {
        /// <summary>
        /// Role ids. The user test posts Member as the role dropdown value and expects the grid to
        /// show the role name Member for it.
        /// </summary>
        private const int Member = 1, Administrator = 2;

        /// <summary>
        /// Signs in at the admin login page, with password pw, as the user named for the
        /// Administrator role id, so each test gets its own session.
        /// </summary>
        private static Browser Admin()
        {
            return new Browser().AdminLogIn(Db.User(Administrator), "pw");
        }

        /// <summary>
        /// Appends the first six characters of a new Guid in "N" form, which has no hyphens, so
        /// "Section" becomes something like "Section3f9a1c" and differs between runs.
        /// </summary>
        private static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 6);
        }

        /// <summary>
        /// Convert.ToInt32 takes whatever integer type the scalar comes back as, so callers need
        /// not know whether the column reads as int or long.
        /// </summary>
        private static int Id(string sql, string title)
        {
            return Convert.ToInt32(Db.Scalar(sql, title));
        }

        [Test]
        public void AdminLoginLetsOnlyARoleThatMayManageIntoTheControlPanel()
        {
            // Wrong credentials stay on the login page and show its error text.
            Browser wrong = new Browser().AdminLogIn("admin", "wrong");
            StringAssert.Contains("Error Login", wrong.Html);

            // Relies on an account named admin with password admin whose role may manage the site.
            Browser admin = new Browser().AdminLogIn("admin", "admin");
            Assert.That(admin.Url.AbsolutePath, Is.EqualTo("/Admin/Default.aspx"));
            StringAssert.Contains("<a href='/Admin/User/Default.aspx'>Users</a>", admin.Html);
            // Opening the login page while already signed in as admin leads straight back to the
            // dashboard.
            admin.Get("/Admin/Login.aspx");
            Assert.That(admin.Url.AbsolutePath, Is.EqualTo("/Admin/Default.aspx"));

            // A member has valid credentials but no right to manage, so the admin login ends on
            // AccessDenied rather than on the login error.
            Browser member = new Browser().AdminLogIn(Db.User(Member), "pw");
            Assert.That(member.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"));

            // Being signed in on the public site is not enough either: the admin login page sends
            // this member to AccessDenied as well.
            Browser siteMember = new Browser().LogIn(Db.User(Member), "pw");
            siteMember.Get("/Admin/Login.aspx");
            Assert.That(siteMember.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"));

            Browser anonymous = new Browser();
            // Without any session, an admin page leads to the admin login page.
            anonymous.Get("/Admin/Role/Default.aspx");
            Assert.That(anonymous.Url.AbsolutePath, Is.EqualTo("/Admin/Login.aspx"));
        }

        [Test]
        public void AnAdminWhoLoggedInThereSendsMessagesAndLogsOut()
        {
            Browser admin = Admin();
            // The admin session also works on the public message pages, and a successful send ends
            // on the inbox.
            admin.Get("/Message/Action.aspx");
            admin.Post("InsertButton", "TitleTextBox", "From the admin", "BodyTextBox", "Hello");
            Assert.That(admin.Url.AbsolutePath, Is.EqualTo("/Message/Default.aspx"));

            admin.Get("/Admin/Default.aspx");
            // The "__doPostBack:" form names the link button whose postback is raised. Afterwards
            // the dashboard must lead back to the login page.
            admin.Post("__doPostBack:LogoutLinkButton");
            admin.Get("/Admin/Default.aspx");
            Assert.That(admin.Url.AbsolutePath, Is.EqualTo("/Admin/Login.aspx"));
        }

        [Test]
        public void ArticlesAreAddedAndEditedKeepingTheirCategory()
        {
            // Two categories in one section make the later check meaningful: if the edit form fell
            // back to its first option, the article would move to Alpha instead of keeping Beta.
            int section = Db.Insert("INSERT INTO Sections (Title, ArticleCount) VALUES ('Admin news', 2)");
            Db.Insert("INSERT INTO Category (SectionId, Title, ArticleComment, NewToOld) VALUES (@p0, 'Alpha', 0, 0)", section);
            int category = Db.Insert("INSERT INTO Category (SectionId, Title, ArticleComment, NewToOld) VALUES (@p0, 'Beta', 0, 0)", section);
            string title = Unique("Article");
            Browser admin = Admin();

            admin.Get("/Admin/Article/Action.aspx");
            // The section is chosen first in a postback of its own, so the category dropdown holds
            // that section's categories before the insert posts one of them.
            admin.Post("__doPostBack:SectionDropDownList", "SectionDropDownList", section.ToString());
            admin.Post("InsertButton", "CategoryDropDownList", category.ToString(), "TitleTextBox", title, "IntroTextBox", "Short", "BodyCKEditor", "<b>Long</b>", "PublishCheckBox", "on");
            Assert.That(admin.Url.AbsolutePath, Is.EqualTo("/Admin/Article/Default.aspx"));
            StringAssert.Contains(">" + title + "</a>", admin.Html);

            // Also confirms that the checked PublishCheckBox was stored as Publish = 1.
            int article = Id("SELECT ArticleId FROM Article WHERE Title = @p0 AND Publish = 1", title);
            admin.Get("/Admin/Article/Action.aspx?id=" + article);
            StringAssert.Contains("<option selected=\"selected\" value=\"" + category + "\">Beta</option>", admin.Html);
            // The update names only the title. The categoryId check below shows that the selected
            // Beta is kept, not reset.
            admin.Post("UpdateButton", "TitleTextBox", title + " again");

            StringAssert.Contains(">" + title + " again</a>", admin.Html);
            Assert.That(Db.Scalar("SELECT categoryId FROM Article WHERE ArticleId = @p0", article), Is.EqualTo(category));
        }

        [Test]
        public void CategoriesAreAddedAndEdited()
        {
            int section = Db.Insert("INSERT INTO Sections (Title, ArticleCount) VALUES ('Holder', 1)");
            string title = Unique("Category");
            Browser admin = Admin();

            admin.Get("/Admin/Category/Action.aspx");
            admin.Post("InsertButton", "TitleTextBox", title, "DescriptionTextBox", "Described", "SectionDropDownList", section.ToString(), "NewToOldCheckBox", "on");
            // The grid shows the section by its title, Holder, not by its id.
            StringAssert.Contains("<td>" + title + "</td><td>Holder</td>", admin.Html);

            // The image field was left empty on insert, and this query expects ImagSrc to be
            // stored as NULL, not as an empty string.
            int category = Id("SELECT CategoryId FROM Category WHERE Title = @p0 AND NewToOld = 1 AND ImagSrc IS NULL", title);
            // Selecting the grid row must open the edit page for that id, as the next assert
            // checks.
            admin.SelectRow("CategoryGridView", category);
            Assert.That(admin.Url.PathAndQuery, Is.EqualTo("/Admin/Category/Action.aspx?id=" + category));
            // NewToOldCheckBox is not named here, yet the query below still requires NewToOld = 1,
            // so the update must keep the flag.
            admin.Post("UpdateButton", "TitleTextBox", title + "b", "DescriptionTextBox", "Now described", "ImagSrcTextBox", "/a.png");

            StringAssert.Contains("<td>" + title + "b</td><td>Holder</td>", admin.Html);
            Assert.That(Db.Scalar("SELECT Description FROM Category WHERE CategoryId = @p0 AND NewToOld = 1", category), Is.EqualTo("Now described"));
            // The public category route takes the id before "~", so the slug part "x" can be
            // anything. The page shows the new image and description.
            StringAssert.Contains("<img src=\"/a.png\" ><p>Now described</p>", new Browser().Get("/Category/" + category + "~x.aspx"));
        }

        [Test]
        public void SectionsAreAddedAndEditedOnOnePage()
        {
            string title = Unique("Section");
            Browser admin = Admin();

            admin.Get("/Admin/Section/Default.aspx");
            // Sections are inserted on the list page itself, with no separate Action page.
            admin.Post("InsertButton", "TitleTextBox", title, "DescriptionTextBox", "Plain", "ArticleCountTextBox", "4");
            StringAssert.Contains("<td>" + title + "</td><td>Plain</td><td>4</td>", admin.Html);

            admin.SelectRow("SectionGridView", Id("SELECT SectionId FROM Sections WHERE Title = @p0", title));
            // ArticleCount is not posted, and the row must still show 4 after the update.
            admin.Post("UpdateButton", "TitleTextBox", title + "b", "DescriptionTextBox", "Described");

            StringAssert.Contains("<td>" + title + "b</td><td>Described</td><td>4</td>", admin.Html);
        }

        [Test]
        public void PagesAreAddedAndEdited()
        {
            string title = Unique("Page");
            Browser admin = Admin();

            admin.Get("/Admin/Page/Action.aspx");
            admin.Post("InsertButton", "TitleTextBox", title, "BodyCKEditor", "<p>First</p>");
            StringAssert.Contains("<td>" + title + "</td>", admin.Html);

            int page = Id("SELECT PageId FROM Page WHERE Title = @p0", title);
            admin.SelectRow("PageGridView", page);
            // The edit form holds the stored body HTML-encoded inside the editor's textarea,
            // directly followed by the file browser link.
            StringAssert.Contains("&lt;p&gt;First&lt;/p&gt;</textarea><a href=\"/ckfinder/ckfinder.html\"", admin.Html);
            admin.Post("UpdateButton", "TitleTextBox", title + "b", "BodyCKEditor", "<p>Second</p>");

            StringAssert.Contains("<td>" + title + "b</td>", admin.Html);
            // The public page renders the updated body as raw HTML.
            StringAssert.Contains("<p>Second</p>", new Browser().Get("/Page/" + page + "~x.aspx"));
        }

        [Test]
        public void MenusStoreTheirLocationAndLinkThePublicMenuThere()
        {
            // The target category and page are inserted directly so that their titles, and so
            // their slugs, are known.
            int category = Db.Insert("INSERT INTO Category (Title, Description, ArticleComment, NewToOld) VALUES ('Menu Target', 'Reached', 0, 0)");
            int page = Db.Insert("INSERT INTO Page (Title, Body) VALUES ('Menu Page', 'Paged')");
            string name = Unique("Menu");
            Browser admin = Admin();

            admin.Get("/Admin/Menu/Action.aspx");
            // Choosing the type posts back and fills the source dropdown with categories before
            // the insert posts the category id.
            admin.Post("__doPostBack:TypeDropDownList", "TypeDropDownList", "Category");
            admin.Post("InsertButton", "NameTextBox", name, "SourceDropDownList", category.ToString(), "PublishCheckBox", "on");
            // The stored location is the type, the id, "~" and the lowercased title with its space
            // turned into "_". For example, id 12 gives "Category/12~menu_target.aspx".
            string location = "Category/" + category + "~menu_target.aspx";
            StringAssert.Contains("<td>" + name + "</td><td>" + location + "</td>", admin.Html);

            Browser visitor = new Browser();
            // A published menu appears on the public home page as a link to its location, and
            // following that link shows the category's description.
            visitor.Get("/Default.aspx?P=1");
            StringAssert.Contains("<a href='/" + location + "'>" + name + "</a>", visitor.Html);
            StringAssert.Contains("<p>Reached</p>", visitor.Get("/" + location));

            int menu = Id("SELECT MenuId FROM Menu WHERE Name = @p0", name);
            admin.SelectRow("MenuGridView", menu);
            // The edit form must preselect both the stored type and the stored source.
            StringAssert.Contains("<option selected=\"selected\" value=\"Category\">", admin.Html);
            StringAssert.Contains("<option selected=\"selected\" value=\"" + category + "\">Menu Target</option>", admin.Html);
            // The edit form's controls end in U. Switching its type to Page posts back so
            // SourceDropDownListU lists pages.
            admin.Post("__doPostBack:TypeDropDownListU", "TypeDropDownListU", "Page");
            admin.Post("UpdateButton", "NameTextBox", name + "b", "SourceDropDownListU", page.ToString());

            // After the update, the location is rebuilt from the page: "Menu Page" becomes
            // menu_page.
            StringAssert.Contains("<td>" + name + "b</td><td>Page/" + page + "~menu_page.aspx</td>", admin.Html);
        }

        [Test]
        public void ModulesAreAddedAndEdited()
        {
            string title = Unique("Module");
            Browser admin = Admin();

            admin.Get("/Admin/Module/Action.aspx");
            // The field name PostionDropDownList is the form's own spelling. A Side module appears
            // in the grid with the language English.
            admin.Post("InsertButton", "TitleTextBox", title, "BodyCKEditor", "Side text", "PostionDropDownList", "Side");
            StringAssert.Contains("<td>" + title + "</td><td>Side</td><td>English</td>", admin.Html);
            // The new Side module shows on the public home page as an h3 heading followed by its
            // body.
            StringAssert.Contains("<h3>" + title + "</h3>Side text", new Browser().Get("/Default.aspx?P=1"));

            admin.SelectRow("ModuleGridView", Id("SELECT ModuleId FROM Module WHERE Title = @p0", title));
            admin.Post("UpdateButton", "TitleTextBox", title + "b", "PostionDropDownList", "Footer");

            StringAssert.Contains("<td>" + title + "b</td><td>Footer</td><td>English</td>", admin.Html);
            // Deletes the renamed module by running the DELETE through the scalar helper, so it no
            // longer shows on the site's pages after this test.
            Db.Scalar("DELETE FROM Module WHERE Title = @p0", title + "b");
        }

        [Test]
        public void LanguagesAreAddedAndEdited()
        {
            string name = Unique("Lang");
            Browser admin = Admin();

            admin.Get("/Admin/Language/Default.aspx");
            admin.Post("InsertButton", "NameTextBox", name, "CodeTextBox", "xx", "CssPathTextBox", "Default");
            StringAssert.Contains("<td>" + name + "</td><td>xx</td><td>Default</td>", admin.Html);

            // This grid is GridView1, and the id column is spelled LangugeId.
            admin.SelectRow("GridView1", Id("SELECT LangugeId FROM Language WHERE Name = @p0", name));
            // Only the code is posted. The row must keep its name and CSS path.
            admin.Post("UpdateButton", "CodeTextBox", "yy");

            StringAssert.Contains("<td>" + name + "</td><td>yy</td><td>Default</td>", admin.Html);
        }

        [Test]
        public void RolesAreAddedAndEditedWithTheirRights()
        {
            string name = Unique("Role");
            Browser admin = Admin();

            admin.Get("/Admin/Role/Default.aspx");
            // Only Chat is checked, and the query requires SendMsg = 0, so an unchecked right must
            // be stored as 0.
            admin.Post("InsertButton", "NameTextBox", name, "ChatCheckBox", "on");
            int role = Id("SELECT RoleId FROM Role WHERE Name = @p0 AND Chat = 1 AND SendMsg = 0", name);

            admin.SelectRow("RoleGridView", role);
            // The edit form must carry the stored name as a field value.
            StringAssert.Contains("value=\"" + name + "\"", admin.Html);
            // Adds SendMsg. The check below also requires that Chat stays 1 and MangeSite stays 0.
            admin.Post("UpdateButton", "SendMsgCheckBox", "on");

            Assert.That(Db.Scalar("SELECT COUNT(*) FROM Role WHERE RoleId = @p0 AND Chat = 1 AND SendMsg = 1 AND MangeSite = 0", role), Is.EqualTo(1));
        }

        [Test]
        public void UsersAreAddedAndEditedKeepingAnEmptiedPassword()
        {
            string name = Unique("user");
            Browser admin = Admin();

            admin.Get("/Admin/User/Default.aspx");
            // Users are added on a separate Add page, opened after the list page.
            admin.Get("/Admin/User/Add.aspx");
            admin.Post("InsertButton", "NameTextBox", name, "PassWordTextBox", "first", "EmailTextBox", "a@localhost", "RoleDropDownList", Member.ToString());
            StringAssert.Contains("<td>" + name + "</td><td>a@localhost</td><td>Member</td>", admin.Html);

            admin.SelectRow("UserGridView", Id("SELECT UserId FROM [User] WHERE Name = @p0", name));
            // Posts an empty password together with the new email.
            admin.Post("UpdateButton", "EmailTextBox", "b@localhost", "PassWordTextBox", "");

            StringAssert.Contains("<td>" + name + "</td><td>b@localhost</td><td>Member</td>", admin.Html);
            // Logging in with the first password still works, which shows that an emptied password
            // field leaves the stored one unchanged.
            StringAssert.Contains("Hello " + name, new Browser().LogIn(name, "first").Html);
        }
    }
}
