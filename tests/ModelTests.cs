/*
 * Checks, without a database, that setting the parent on the child side (Article.Category or
 * User.Role) also adds the child to the parent's collection.
 */
using System;
using CMS.Code;
using NUnit.Framework;

namespace CMS.Tests
{
    public class ModelTests
    {
        [Test]
        public void SettingAnArticlesCategoryPutsItInTheCategorysArticles()
        {
            Category category = Category.CreateCategory(1, "News", false, true);
            CMS.Code.Article article = CMS.Code.Article.CreateArticle(7, 1, "Hello", "Intro", DateTime.Now, 0, true);

            article.Category = category;

            // EquivalentTo ignores order but requires this article and nothing else.
            Assert.That(category.Articles, Is.EquivalentTo(new[] { article }));
        }

        [Test]
        public void SettingAUsersRolePutsItInTheRolesUsers()
        {
            Role role = Role.CreateRole(2, "Admin");
            User user = User.CreateUser(1, "admin", "secret", "a@b.c", DateTime.Today, false);

            user.Role = role;

            Assert.That(role.Users, Is.EquivalentTo(new[] { user }));
        }
    }
}
