/*
 * Drives the public site over HTTP with Browser and checks the returned HTML, after seeding rows
 * straight into the site's database through Db. Each test inserts its own sections, categories,
 * articles, pages or users and takes their ids from the inserts. Pages are reached both by route
 * ("/Page/id~slug.aspx") and by query string ("/Default.aspx?P=id"). Logged-in views use fresh
 * users from Db.User with password "pw", and each visitor gets its own Browser so cookies never
 * mix. Some tests rely on rows they do not insert, such as page 1 "Welcome" and language 1.
 */
using System;
using System.Text.RegularExpressions;
using NUnit.Framework;

namespace CMS.Tests
{
    /// <summary>Jobs 1 to 7: the public site, through HTTP against the started site.</summary>
    public class PublicSiteTests
    {
        /// <summary>
        /// Role ids passed to Db.User; the tests expect role 2 to see drafts and Edit links and
        /// role 1 not to.
        /// </summary>
        private const int Member = 1, Administrator = 2;

        /// <summary>
        /// The title "Cat" makes the route slug "cat" used below, and newToOld chooses whether its
        /// articles list newest first. A null sectionId is stored as NULL by Db.Scalar, so the
        /// category belongs to no section. The raw ampersand in the description lets tests check
        /// that the page HTML-encodes it.
        /// </summary>
        private static int Category(bool newToOld, int? sectionId = null)
        {
            return Db.Insert("INSERT INTO Category (SectionId, Title, Description, ArticleComment, NewToOld) VALUES (@p0, 'Cat', 'Cats & dogs', 0, @p1)", sectionId, newToOld);
        }

        /// <summary>
        /// Hits start at 0 so the view counter can be checked exactly; the intro's raw ampersand is
        /// looked for in encoded form, date orders articles within a category, and publish decides
        /// who may see it.
        /// </summary>
        private static int Article(int categoryId, string title, bool publish, DateTime date)
        {
            return Db.Insert("INSERT INTO Article (categoryId, Title, Intro, body, GreatDate, Hits, Publish) VALUES (@p0, @p1, 'Fish & chips', 'Body', @p2, 0, @p3)", categoryId, title, date, publish);
        }

        [Test]
        public void HomeRedirectsToTheFirstMenuEntryOfTheLanguage()
        {
            Browser browser = new Browser();
            // With no language chosen the site redirects, and Url holds the final request after
            // the client follows the redirect.
            browser.Get("/");
            Assert.That(browser.Url.AbsolutePath, Is.EqualTo("/Page/1~welcome.aspx"));
            StringAssert.Contains("<h3>Welcome</h3>", browser.Html);
        }

        [Test]
        public void APageShowsByRouteAndByQueryString()
        {
            int id = Db.Insert("INSERT INTO Page (Title, Body) VALUES ('About us', '<p>We write.</p>')");
            // Both addressing forms must render the same page; the path is the assertion message
            // so a failure names the form that broke.
            foreach (string path in new[] { "/Page/" + id + "~about_us.aspx", "/Default.aspx?P=" + id })
            {
                StringAssert.Contains("<h3>About us</h3><p>We write.</p>", new Browser().Get(path), path);
            }
        }

        [Test]
        public void ASectionListsTheNewestPublishedArticlesOfEachCategory()
        {
            // ArticleCount 2 caps how many articles per category the section lists.
            int section = Db.Insert("INSERT INTO Sections (Title, Description, ArticleCount) VALUES ('Zoo', 'Birds & bees', 2)");
            int category = Category(true, section);
            // Four articles with one unpublished and a cap of 2: Hidden is dropped before the cap,
            // leaving Newest, Middle, Oldest, and Oldest falls off as third.
            Article(category, "Oldest", true, new DateTime(2020, 1, 1));
            Article(category, "Middle", true, new DateTime(2021, 1, 1));
            Article(category, "Newest", true, new DateTime(2022, 1, 1));
            Article(category, "Hidden", false, new DateTime(2023, 1, 1));

            foreach (string path in new[] { "/Section/" + section + "~zoo.aspx", "/Default.aspx?S=" + section })
            {
                string html = new Browser().Get(path);
                // Counts article headings by their link pattern; exactly two confirms the cap.
                Assert.That(Regex.Matches(html, "<h4><a href=\"/Article/\\d+~(\\w+).aspx\">").Count, Is.EqualTo(2), path);
                // Newest must precede Middle; GreaterThan(0) stops a missing Newest (IndexOf -1)
                // from passing the LessThan check.
                Assert.That(html.IndexOf(">Newest</a>"), Is.LessThan(html.IndexOf(">Middle</a>")).And.GreaterThan(0), path);
                StringAssert.DoesNotContain(">Oldest</a>", html, path);
                StringAssert.DoesNotContain(">Hidden</a>", html, path);
                StringAssert.Contains("/Category/" + category + "~cat.aspx", html, path);
                StringAssert.Contains("<p>Birds &amp; bees</p>", html, path);
                StringAssert.Contains("<p>Cats &amp; dogs</p>", html, path);
            }
        }

        [Test]
        public void ASectionOfOldestFirstCategoriesListsTheOldest()
        {
            // Cap of 1 with an oldest-first category, so only the 2020 article "First" should
            // show.
            int section = Db.Insert("INSERT INTO Sections (Title, ArticleCount) VALUES ('Archive', 1)");
            int category = Category(false, section);
            Article(category, "First", true, new DateTime(2020, 1, 1));
            Article(category, "Second", true, new DateTime(2021, 1, 1));

            string html = new Browser().Get("/Section/" + section + "~archive.aspx");
            StringAssert.Contains(">First</a>", html);
            StringAssert.DoesNotContain(">Second</a>", html);
        }

        [Test]
        public void ACategoryShowsUnpublishedArticlesOnlyToARoleThatMayPublish()
        {
            int category = Category(false);
            Article(category, "Visible", true, new DateTime(2020, 1, 1));
            // The draft's id is kept to check the edit link the publisher gets.
            int hidden = Article(category, "Draft", false, new DateTime(2021, 1, 1));

            string anonymous = new Browser().Get("/Default.aspx?C=" + category);
            // Anonymous uses the query-string form and the logged-in visitors the route form, so
            // both forms are covered.
            string member = new Browser().LogIn(Db.User(Member), "pw").Get("/Category/" + category + "~cat.aspx");
            string publisher = new Browser().LogIn(Db.User(Administrator), "pw").Get("/Category/" + category + "~cat.aspx");

            foreach (string html in new[] { anonymous, member })
            {
                StringAssert.Contains("<h2>Visible</h2>", html);
                // "Draft" must not appear anywhere, not even as a title.
                StringAssert.DoesNotContain("Draft", html);
            }
            // The publisher sees the draft marked with the un-publish class and linked to the
            // article editor by id.
            StringAssert.Contains("<div class=\"un-publish\" >", publisher);
            StringAssert.Contains("<a href=\"/Article.aspx?id=" + hidden + "\">", publisher);
        }

        [Test]
        public void ACategoryOfNewestFirstOrdersItsArticlesSo()
        {
            int category = Category(true);
            Article(category, "Older", true, new DateTime(2020, 1, 1));
            Article(category, "Newer", true, new DateTime(2021, 1, 1));

            string html = new Browser().Get("/Category/" + category + "~cat.aspx");
            // GreaterThan(0) again guards against a missing heading.
            Assert.That(html.IndexOf("<h2>Newer</h2>"), Is.LessThan(html.IndexOf("<h2>Older</h2>")).And.GreaterThan(0));
        }

        [Test]
        public void AnArticleCountsEachViewAndOffersEditOnlyToARoleThatMayEdit()
        {
            // Every Get counts as a view and the three visits run in order, so the counter reads
            // 1, 2, 3 whether or not the visitor is logged in.
            int article = Article(Category(false), "Counted", true, DateTime.Now);

            string first = new Browser().Get("/Article/" + article + "~counted.aspx");
            string member = new Browser().LogIn(Db.User(Member), "pw").Get("/Default.aspx?A=" + article);
            string editor = new Browser().LogIn(Db.User(Administrator), "pw").Get("/Article/" + article + "~counted.aspx");

            StringAssert.Contains("Views:1<", first);
            StringAssert.Contains("<p>Fish &amp; chips</p>", first);
            StringAssert.Contains("Views:2<", member);
            StringAssert.Contains("Views:3<", editor);
            // Joining the two pages checks both lack an Edit link in one assertion.
            StringAssert.DoesNotContain(">Edit</a>", first + member);
            StringAssert.Contains("<a href=\"/Article.aspx?id=" + article + "\">Edit</a>", editor);
        }

        [Test]
        public void SwitchingLanguageChangesMenuModulesAndStyle()
        {
            // CssPath "Blau" should appear as the stylesheet folder under Template.
            int language = Db.Insert("INSERT INTO Language (Name, Code, CssPath) VALUES ('Deutsch', 'de', 'Blau')");
            int page = Db.Insert("INSERT INTO Page (Title, Body) VALUES ('Startseite', 'Hallo')");
            // An unpublished entry pointing at page 1: it must stay out of the menu and must not
            // be where the switch lands, so the redirect goes to the published "Start" entry.
            Db.Insert("INSERT INTO Menu (LangId, Name, Location, Publish) VALUES (@p0, 'Entwurf', 'Page/1~welcome.aspx', 0)", language);
            Db.Insert("INSERT INTO Menu (LangId, Name, Location, Publish) VALUES (@p0, 'Start', @p1, 1)", language, "Page/" + page + "~startseite.aspx");
            // One module per position; Header, Side and Footer each render with their own markup,
            // checked below.
            Db.Insert("INSERT INTO Module (Title, Text, Postion, LangId) VALUES ('Kopf', 'oben', 'Header', @p0)", language);
            Db.Insert("INSERT INTO Module (Title, Text, Postion, LangId) VALUES ('Seite', 'rechts', 'Side', @p0)", language);
            Db.Insert("INSERT INTO Module (Title, Text, Postion, LangId) VALUES ('Fuss', 'unten', 'Footer', @p0)", language);

            Browser browser = new Browser();
            // Before switching, the default language shows none of the new language's modules.
            StringAssert.DoesNotContain("Kopf", browser.Get("/"));
            browser.Get("/Language/" + language + "~deutsch.aspx");

            // Switching language lands on that language's first published menu entry, as the home
            // page does for the default one.
            Assert.That(browser.Url.AbsolutePath, Is.EqualTo("/Page/" + page + "~startseite.aspx"));
            StringAssert.Contains("<h2>Kopf</h2>oben", browser.Html);
            StringAssert.Contains("<h3>Seite</h3>rechts", browser.Html);
            StringAssert.Contains("<div class=\"left\"><h2>Fuss</h2><p>unten</p></div>", browser.Html);
            StringAssert.Contains("Template/Blau/style.css", browser.Html);
            StringAssert.DoesNotContain(">Entwurf<", browser.Html);
            // The default language's "Home" entry must leave the menu.
            StringAssert.DoesNotContain(">Home<", browser.Html);

            // L=1 switches back and lands again on page 1.
            browser.Get("/Default.aspx?L=1");
            Assert.That(browser.Url.AbsolutePath, Is.EqualTo("/Page/1~welcome.aspx"));
        }

        [Test]
        public void LogInWithTheRightPasswordOnlyAndLogOut()
        {
            string name = Db.User(Member);
            Browser browser = new Browser();

            browser.LogIn(name, "wrong");
            // A wrong password leaves the login box on the page.
            StringAssert.Contains("UserTextBox", browser.Html);

            browser.LogIn(name, "pw");
            StringAssert.Contains("Hello " + name, browser.Html);
            // A member gets the add-article link but no control panel link.
            StringAssert.Contains("<a href=\"/Article.aspx\">Add article</a>", browser.Html);
            StringAssert.DoesNotContain("Control Panel", browser.Html);

            // Logging out is a link button, so it is posted as a __doPostBack event rather than a
            // pressed submit field.
            browser.Post("__doPostBack:LogoutLinkButton");
            StringAssert.DoesNotContain("Hello " + name, browser.Html);
            StringAssert.Contains("UserTextBox", browser.Html);
        }

        [Test]
        public void ABlockedUserCannotLogIn()
        {
            string name = Db.User(Member);
            // Scalar runs the update since no new id is needed.
            Db.Scalar("UPDATE [User] SET Block = 1 WHERE Name = @p0", name);

            StringAssert.DoesNotContain("Hello " + name, new Browser().LogIn(name, "pw").Html);
        }
    }
}
