/*
 * Drives the member-facing pages through Browser sessions and checks the HTML, the redirects and
 * the stored rows. The tests cover registration, article submission and publishing, refused
 * access, private messages, the chat service and the slug page. Most tests pair one user's action
 * with another session's view, such as a member's unpublished article as seen by an administrator,
 * or a message as seen by its recipient and by a third member. Names made from new Guids keep rows
 * apart between runs.
 */
using System;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace CMS.Tests
{
    /// <summary>Jobs 8 to 12: the member pages, through HTTP against the started site.</summary>
    public class MemberTests
    {
        /// <summary>
        /// Role ids. Registering must store Member, Guest is refused the member pages, and
        /// Administrator may edit and publish.
        /// </summary>
        private const int Member = 1, Administrator = 2, Guest = 3;

        [Test]
        public void RegisteringCreatesALoggedInMemberAndRefusesATakenName()
        {
            // Eight hex characters of a new Guid make a name that no earlier run has taken.
            string name = "new" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Browser browser = new Browser();
            browser.Get("/Register.aspx");
            browser.Post("InsertButton", "NameTextBox", name, "PassWordTextBox", "secret", "EmailTextBox", "n@localhost");

            // A successful registration signs the new user in and lands on the welcome page, which
            // greets them by name.
            Assert.That(browser.Url.AbsolutePath, Is.EqualTo("/Page/1~welcome.aspx"));
            StringAssert.Contains("Hello " + name, browser.Html);
            // The row keeps the password as typed, gets the Member role and is not blocked.
            Assert.That(Db.Scalar("SELECT RoleId FROM [User] WHERE Name = @p0 AND PassWord = 'secret' AND Block = 0", name), Is.EqualTo(Member));

            Browser other = new Browser();
            other.Get("/Register.aspx");
            // A second session registering the same name must see the error text, and no second
            // row may be stored.
            other.Post("InsertButton", "NameTextBox", name, "PassWordTextBox", "other", "EmailTextBox", "o@localhost");
            StringAssert.Contains("Name is exist", other.Html);
            Assert.That(Db.Scalar("SELECT COUNT(*) FROM [User] WHERE Name = @p0", name), Is.EqualTo(1));
        }

        [Test]
        public void AMemberSubmitsAnUnpublishedArticleThatAnEditorEditsAndPublishes()
        {
            // Two categories in one section, so that keeping Second is not met by the form's first
            // option.
            int section = Db.Insert("INSERT INTO Sections (Title, ArticleCount) VALUES ('Submissions', 3)");
            Db.Insert("INSERT INTO Category (SectionId, Title, ArticleComment, NewToOld) VALUES (@p0, 'First', 0, 0)", section);
            int category = Db.Insert("INSERT INTO Category (SectionId, Title, ArticleComment, NewToOld) VALUES (@p0, 'Second', 0, 0)", section);

            Browser member = new Browser().LogIn(Db.User(Member), "pw");
            member.Get("/Article.aspx");
            // A member's article form has no publish checkbox.
            StringAssert.DoesNotContain("PublishCheckBox", member.Html);
            member.Post("__doPostBack:SectionDropDownList", "SectionDropDownList", section.ToString());
            member.Post("InsertButton", "CategoryDropDownList", category.ToString(), "TitleTextBox", "My Story", "IntroTextBox", "Once", "BodyCKEditor0", "<p>upon a time</p>");
            StringAssert.Contains("Article inserted", member.Html);
            // The submission is stored unpublished, with Hits 0 and no image.
            int article = (int)Db.Scalar("SELECT ArticleId FROM Article WHERE Title = 'My Story' AND categoryId = @p0 AND Publish = 0 AND Hits = 0 AND ImageSrc IS NULL", category);
            // An unpublished article is hidden from its own author on the category page.
            StringAssert.DoesNotContain("My Story", member.Get("/Category/" + category + "~second.aspx"));

            Browser editor = new Browser().LogIn(Db.User(Administrator), "pw");
            // The administrator sees the unpublished article, and its edit form preselects its
            // category and offers the file browser link.
            StringAssert.Contains("My Story", editor.Get("/Category/" + category + "~second.aspx"));
            editor.Get("/Article.aspx?id=" + article);
            StringAssert.Contains("<option selected=\"selected\" value=\"" + category + "\">Second</option>", editor.Html);
            StringAssert.Contains("href=\"/ckfinder/ckfinder.html\"", editor.Html);
            // Publishing while renaming redirects to the article page. Its slug comes from the new
            // title, "Our Story" becoming our_story.
            editor.Post("UpdateButton", "TitleTextBox", "Our Story", "PublishCheckBox", "on");

            Assert.That(editor.Url.AbsolutePath, Is.EqualTo("/Article/" + article + "~our_story.aspx"));
            StringAssert.Contains("<p>upon a time</p>", editor.Html);
            Assert.That(Db.Scalar("SELECT COUNT(*) FROM Article WHERE ArticleId = @p0 AND Publish = 1 AND categoryId = @p1", article, category), Is.EqualTo(1));
            // Once published, the article shows to the member on the category page under its new
            // title.
            StringAssert.Contains("<h2>Our Story</h2>", member.Get("/Category/" + category + "~second.aspx"));
        }

        [Test]
        public void PagesForARightSendThoseWithoutItToAccessDenied()
        {
            Browser guest = new Browser().LogIn(Db.User(Guest), "pw");
            Browser member = new Browser().LogIn(Db.User(Member), "pw");
            // Anonymous visitors and guests must both be sent to AccessDenied from each of these
            // pages.
            string[] guestPaths = { "/Article.aspx", "/Chat.aspx", "/Message/Default.aspx", "/Message/Action.aspx" };
            foreach (string path in guestPaths)
            {
                Browser anonymous = new Browser();
                anonymous.Get(path);
                Assert.That(anonymous.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"), "anonymous " + path);
                guest.Get(path);
                Assert.That(guest.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"), "guest " + path);
            }
            // A member may submit articles but not edit an existing one through its id.
            member.Get("/Article.aspx?id=1");
            Assert.That(member.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"));
            StringAssert.Contains("Access denied", member.Html);
        }

        [Test]
        public void ASentMessageArrivesUnreadAndReadsAsReadOnceOpened()
        {
            // Both users come from the same role, and the recipient's id is read back to pick them
            // in the To dropdown.
            string sender = Db.User(Member), recipient = Db.User(Member);
            int recipientId = (int)Db.Scalar("SELECT UserId FROM [User] WHERE Name = @p0", recipient);

            Browser from = new Browser().LogIn(sender, "pw");
            from.Get("/Message/Action.aspx");
            from.Post("InsertButton", "ToDropDownList", recipientId.ToString(), "TitleTextBox", "Hi there", "BodyTextBox", "How are you?");
            Assert.That(from.Url.AbsolutePath, Is.EqualTo("/Message/Default.aspx"));

            Browser to = new Browser().LogIn(recipient, "pw");
            string inbox = to.Get("/Message/Default.aspx");
            // Finds the sender's row in the recipient's inbox, captures the message id from its
            // link, and requires a checked box later on the same line, marking it unread. [^\n]*
            // keeps the match within one line.
            Match row = Regex.Match(inbox, "<td>" + sender + "</td><td><a href=\"Action.aspx\\?id=(\\d+)\">Hi there</a></td><td>[^\n]*checked=\"checked\"");
            Assert.That(row.Success, inbox);

            // A third member opening the message by id must be refused and must not see its body.
            // Afterwards the row stays unread, so a refused view does not mark it read.
            Browser other = new Browser().LogIn(Db.User(Member), "pw");
            other.Get("/Message/Action.aspx?id=" + row.Groups[1].Value);
            Assert.That(other.Url.AbsolutePath, Is.EqualTo("/AccessDenied.aspx"));
            StringAssert.DoesNotContain("How are you?", other.Html);
            StringAssert.Contains("checked", Regex.Match(to.Get("/Message/Default.aspx"), "Hi there.*?</tr>", RegexOptions.Singleline).Value);

            // The recipient's own view shows the sender and the body, and afterwards the row's box
            // is no longer checked.
            string read = to.Get("/Message/Action.aspx?id=" + row.Groups[1].Value);
            StringAssert.Contains("From: " + sender, read);
            StringAssert.Contains("How are you?", read);
            StringAssert.DoesNotContain("checked", Regex.Match(to.Get("/Message/Default.aspx"), "Hi there.*?</tr>", RegexOptions.Singleline).Value);
        }

        [Test]
        public void ChatLinesComeBackInOrderWithTheNewestId()
        {
            string name = Db.User(Member);
            Browser browser = new Browser().LogIn(name, "pw");
            StringAssert.Contains("chatTextBox", browser.Get("/Chat.aspx"));
            // COALESCE gives 0 when the table is empty, so the first id asked for is always a
            // number.
            int last = Convert.ToInt32(Db.Scalar("SELECT COALESCE(MAX(ChatId), 0) FROM Chat"));

            browser.Json("/Chat1.asmx/AddMessage", "{\"message\":\"hello\"}");
            browser.Json("/Chat1.asmx/AddMessage", "{\"message\":\"world\"}");
            string reply = browser.Json("/Chat1.asmx/GetMessage", "{\"lastMessageId\":" + last + "}");

            // The reply lists "name:message" lines, each ended by CRLF (escaped as \r\n in the
            // JSON), then "!#" and the newest id. With last 40, the two ids are 41 and 42, so the
            // reply ends "!#42". This relies on the ids going up by one, with no other writer in
            // between.
            Assert.That(reply, Is.EqualTo("{\"d\":\"" + name + ":hello\\r\\n" + name + ":world\\r\\n!#" + (last + 2) + "\"}"));
            // Asking from the newest id gives an empty string.
            Assert.That(browser.Json("/Chat1.asmx/GetMessage", "{\"lastMessageId\":" + (last + 2) + "}"), Is.EqualTo("{\"d\":\"\"}"));

            // For an anonymous session and a guest, both service calls are expected to throw
            // InvalidOperationException.
            foreach (Browser refused in new[] { new Browser(), new Browser().LogIn(Db.User(Guest), "pw") })
            {
                Assert.Throws<InvalidOperationException>(() => refused.Json("/Chat1.asmx/AddMessage", "{\"message\":\"unseen\"}"));
                Assert.Throws<InvalidOperationException>(() => refused.Json("/Chat1.asmx/GetMessage", "{\"lastMessageId\":" + last + "}"));
            }
            // Exactly two new rows confirm that the refused adds stored nothing.
            Assert.That(Db.Scalar("SELECT COUNT(*) FROM Chat WHERE ChatId > @p0", last), Is.EqualTo(2));
        }

        [Test]
        public void TikiShowsTheSlugOfTheTextTyped()
        {
            Browser browser = new Browser();
            browser.Get("/Tiki.aspx");
            browser.Post("Button1", "TextBox1", "My  Page");
            // "My  Page" with two spaces becomes my_page.aspx: lowercased, with the run of spaces
            // turned into one underscore.
            StringAssert.Contains(">my_page.aspx</span>", browser.Html);
        }
    }
}
