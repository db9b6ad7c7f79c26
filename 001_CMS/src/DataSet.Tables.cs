/*
 * Defines one typed DataTable per database table, each paired with its own DataRow class, and all
 * built on Table<TRow>. Each table declares its columns from pairs of name and type. DataTable
 * calls back into GetRowType and NewRowFromBuilder, so every row it makes is the typed row class,
 * built by reflection through that class's internal constructor. Row properties read a column by
 * name: the int, bool and DateTime ones unbox, so a NULL in those columns throws
 * InvalidCastException when read. The few setters mark a loaded row Modified, which the adapters'
 * Update methods need before they write.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace CMS
{
    /// <summary>
    /// The typed tables and rows of the DataSet, one for each table of the database, with the
    /// columns of its schema. A text column that holds NULL reads as null.
    /// </summary>
    public partial class DataSet
    {
        /// <summary>
        /// TRow needs a non-public instance constructor that takes a DataRowBuilder.
        /// NewRowFromBuilder asks Activator only for non-public constructors, so a public one would
        /// not be found and creating a row would throw MissingMethodException.
        /// </summary>
        public abstract class Table<TRow> : DataTable, IEnumerable<TRow> where TRow : DataRow
        {
            /// <param name="columns">Name and type of each column, in turn.</param>
            protected Table(string tableName, params object[] columns) : base(tableName)
            {
                // columns is read two at a time, name then type: Page's list gives i = 0, 2, 4 and
                // adds PageId int, Title string and Body string, in that order. An odd count makes
                // columns[i + 1] throw IndexOutOfRangeException, a wrong element type throws
                // InvalidCastException, and Columns.Add refuses a repeated name.
                for (int i = 0; i < columns.Length; i += 2)
                {
                    // The adapters fill these tables by column name, so each name here must match
                    // what the SELECT returns. Under the data adapter's default schema action, a
                    // returned column that matches no name is added as a new column, and the
                    // declared one stays DBNull.
                    Columns.Add((string)columns[i], (Type)columns[i + 1]);
                }
            }

            public int Count
            {
                // Counts every entry in Rows, including rows marked Deleted that have not yet been
                // accepted.
                get { return Rows.Count; }
            }

            public TRow this[int index]
            {
                // The cast holds for every row this table created, since NewRowFromBuilder makes
                // only TRow. An index outside 0 to Count - 1 throws from Rows.
                get { return (TRow)Rows[index]; }
            }

            public IEnumerator<TRow> GetEnumerator()
            {
                // Walks Rows lazily, in their stored order; a table with no rows yields nothing.
                // Rows marked Deleted are yielded too, and reading their columns throws
                // DeletedRowInaccessibleException.
                foreach (TRow row in Rows)
                {
                    yield return row;
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                // Lets a foreach over the non-generic IEnumerable give the same typed rows.
                return GetEnumerator();
            }

            protected override Type GetRowType()
            {
                // DataTable uses this type, together with NewRowFromBuilder, for every row it
                // creates, whether through NewRow or while an adapter fills it.
                return typeof(TRow);
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // Hands the builder that DataTable supplies to TRow's internal constructor. This
                // is what keeps every entry in Rows a TRow.
                return (DataRow)Activator.CreateInstance(typeof(TRow), BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { builder }, null);
            }
        }

        public class ArticleDataTable : Table<ArticleRow>
        {
            /// <summary>
            /// categoryId and body keep their lower-case names, which match the ArticleTableAdapter
            /// SELECT. ArticleRow has no property for categoryId.
            /// </summary>
            public ArticleDataTable() : base("Article", "ArticleId", typeof(int), "categoryId", typeof(int), "Title", typeof(string), "Intro", typeof(string), "body", typeof(string), "ImageSrc", typeof(string), "GreatDate", typeof(DateTime), "Hits", typeof(int), "Publish", typeof(bool)) { }
        }

        public class ArticleRow : DataRow
        {
            internal ArticleRow(DataRowBuilder builder) : base(builder) { }
            public int ArticleId { get { return (int)this["ArticleId"]; } }
            public string Title { get { return this["Title"] as string; } }
            public string Intro { get { return this["Intro"] as string; } }
            public string body { get { return this["body"] as string; } }
            public string ImageSrc { get { return this["ImageSrc"] as string; } }
            public DateTime GreatDate { get { return (DateTime)this["GreatDate"]; } }
            /// <summary>
            /// Hits is the only writable Article property. Setting it marks a loaded row Modified,
            /// and ArticleTableAdapter.Update then writes every column of the row back, not just
            /// Hits.
            /// </summary>
            public int Hits { get { return (int)this["Hits"]; } set { this["Hits"] = value; } }
            public bool Publish { get { return (bool)this["Publish"]; } }
        }

        public class CategoryDataTable : Table<CategoryRow>
        {
            public CategoryDataTable() : base("Category", "CategoryId", typeof(int), "SectionId", typeof(int), "Title", typeof(string), "Description", typeof(string), "ImagSrc", typeof(string), "ArticleComment", typeof(bool), "NewToOld", typeof(bool)) { }
        }

        public class CategoryRow : DataRow
        {
            internal CategoryRow(DataRowBuilder builder) : base(builder) { }
            public int CategoryId { get { return (int)this["CategoryId"]; } }
            public int SectionId { get { return (int)this["SectionId"]; } }
            public string Title { get { return this["Title"] as string; } }
            public string Description { get { return this["Description"] as string; } }
            public string ImagSrc { get { return this["ImagSrc"] as string; } }
            public bool NewToOld { get { return (bool)this["NewToOld"]; } }
        }

        public class ChatDataTable : Table<ChatRow>
        {
            /// <summary>
            /// GetMessagesById returns rows whose ChatId is above a given one, in ChatId order, so
            /// the last row of a result holds the id to pass next time.
            /// </summary>
            public ChatDataTable() : base("Chat", "ChatId", typeof(int), "UserName", typeof(string), "Message", typeof(string)) { }
        }

        public class ChatRow : DataRow
        {
            internal ChatRow(DataRowBuilder builder) : base(builder) { }
            public int ChatId { get { return (int)this["ChatId"]; } }
            public string UserName { get { return this["UserName"] as string; } }
            public string Message { get { return this["Message"] as string; } }
        }

        public class LanguageDataTable : Table<LanguageRow>
        {
            /// <summary>
            /// The key column is named LangugeId, as in LanguageTableAdapter's SELECT. LanguageRow
            /// exposes only CssPath; the other columns are reached through the row indexer.
            /// </summary>
            public LanguageDataTable() : base("Language", "LangugeId", typeof(int), "Name", typeof(string), "Code", typeof(string), "CssPath", typeof(string)) { }
        }

        public class LanguageRow : DataRow
        {
            internal LanguageRow(DataRowBuilder builder) : base(builder) { }
            public string CssPath { get { return this["CssPath"] as string; } }
        }

        public class MenuDataTable : Table<MenuRow>
        {
            public MenuDataTable() : base("Menu", "MenuId", typeof(int), "LangId", typeof(int), "Name", typeof(string), "Location", typeof(string), "Publish", typeof(bool)) { }
        }

        public class MenuRow : DataRow
        {
            internal MenuRow(DataRowBuilder builder) : base(builder) { }
            public string Location { get { return this["Location"] as string; } }
        }

        public class MessageDataTable : Table<MessageRow>
        {
            public MessageDataTable() : base("Message", "MessageId", typeof(int), "FromId", typeof(int), "ToId", typeof(int), "Title", typeof(string), "Body", typeof(string), "UnRead", typeof(bool)) { }
        }

        public class MessageRow : DataRow
        {
            internal MessageRow(DataRowBuilder builder) : base(builder) { }
            public int ToId { get { return (int)this["ToId"]; } }
            /// <summary>
            /// Setting UnRead marks a loaded row Modified, which MessageTableAdapter.Update
            /// requires; without a change, Update writes nothing and returns 0.
            /// </summary>
            public bool UnRead { get { return (bool)this["UnRead"]; } set { this["UnRead"] = value; } }
        }

        public class ModuleDataTable : Table<ModuleRow>
        {
            /// <summary>
            /// The position column is named Postion both here and in ModuleTableAdapter's SELECT,
            /// and the two names must stay the same for Fill to match them.
            /// </summary>
            public ModuleDataTable() : base("Module", "ModuleId", typeof(int), "Title", typeof(string), "Text", typeof(string), "Postion", typeof(string), "LangId", typeof(int)) { }
        }

        public class ModuleRow : DataRow
        {
            internal ModuleRow(DataRowBuilder builder) : base(builder) { }
            public int ModuleId { get { return (int)this["ModuleId"]; } }
            public string Title { get { return this["Title"] as string; } }
            public string Text { get { return this["Text"] as string; } }
            public string Postion { get { return this["Postion"] as string; } }
        }

        public class PageDataTable : Table<PageRow>
        {
            public PageDataTable() : base("Page", "PageId", typeof(int), "Title", typeof(string), "Body", typeof(string)) { }
        }

        public class PageRow : DataRow
        {
            internal PageRow(DataRowBuilder builder) : base(builder) { }
            public string Title { get { return this["Title"] as string; } }
            public string Body { get { return this["Body"] as string; } }
        }

        public class RoleDataTable : Table<RoleRow>
        {
            /// <summary>
            /// Each permission is a bool column that RoleRow unboxes, so a NULL permission throws
            /// when read rather than reading as false.
            /// </summary>
            public RoleDataTable() : base("Role", "RoleId", typeof(int), "Name", typeof(string), "MangeSite", typeof(bool), "AddArticel", typeof(bool), "EditArticle", typeof(bool), "PublishArticel", typeof(bool), "SendMsg", typeof(bool), "Chat", typeof(bool)) { }
        }

        public class RoleRow : DataRow
        {
            internal RoleRow(DataRowBuilder builder) : base(builder) { }
            public bool MangeSite { get { return (bool)this["MangeSite"]; } }
            public bool AddArticel { get { return (bool)this["AddArticel"]; } }
            public bool EditArticle { get { return (bool)this["EditArticle"]; } }
            public bool PublishArticel { get { return (bool)this["PublishArticel"]; } }
            public bool SendMsg { get { return (bool)this["SendMsg"]; } }
            public bool Chat { get { return (bool)this["Chat"]; } }
        }

        public class SectionsDataTable : Table<SectionsRow>
        {
            public SectionsDataTable() : base("Sections", "SectionId", typeof(int), "Title", typeof(string), "Description", typeof(string), "ArticleCount", typeof(int)) { }
        }

        public class SectionsRow : DataRow
        {
            internal SectionsRow(DataRowBuilder builder) : base(builder) { }
            public string Title { get { return this["Title"] as string; } }
            public string Description { get { return this["Description"] as string; } }
            public int ArticleCount { get { return (int)this["ArticleCount"]; } }
        }

        public class UserDataTable : Table<UserRow>
        {
            /// <summary>
            /// UserRow exposes only UserId, Name and RoleId. PassWord, Email, RegisterDate and
            /// Block are filled but can be reached only through the row indexer.
            /// </summary>
            public UserDataTable() : base("User", "UserId", typeof(int), "Name", typeof(string), "PassWord", typeof(string), "RoleId", typeof(int), "Email", typeof(string), "RegisterDate", typeof(DateTime), "Block", typeof(bool)) { }
        }

        public class UserRow : DataRow
        {
            internal UserRow(DataRowBuilder builder) : base(builder) { }
            public int UserId { get { return (int)this["UserId"]; } }
            public string Name { get { return this["Name"] as string; } }
            public int RoleId { get { return (int)this["RoleId"]; } }
        }

        /// <summary>Row event argument class, the base of each table's own.</summary>
        public class RowChangeEvent<TRow> : EventArgs
        {
            /// <summary>
            /// Row and Action are set once, here; their setters are private, so the argument cannot
            /// change after it is built.
            /// </summary>
            public RowChangeEvent(TRow row, DataRowAction action)
            {
                Row = row;
                Action = action;
            }

            public TRow Row { get; private set; }

            public DataRowAction Action { get; private set; }
        }

        /// <summary>
        /// Each subclass only fixes TRow to one row type and passes both arguments on to the base.
        /// </summary>
        public class ArticleRowChangeEvent : RowChangeEvent<ArticleRow> { public ArticleRowChangeEvent(ArticleRow row, DataRowAction action) : base(row, action) { } }
        public class CategoryRowChangeEvent : RowChangeEvent<CategoryRow> { public CategoryRowChangeEvent(CategoryRow row, DataRowAction action) : base(row, action) { } }
        public class MessageRowChangeEvent : RowChangeEvent<MessageRow> { public MessageRowChangeEvent(MessageRow row, DataRowAction action) : base(row, action) { } }
        public class ModuleRowChangeEvent : RowChangeEvent<ModuleRow> { public ModuleRowChangeEvent(ModuleRow row, DataRowAction action) : base(row, action) { } }
        public class PageRowChangeEvent : RowChangeEvent<PageRow> { public PageRowChangeEvent(PageRow row, DataRowAction action) : base(row, action) { } }
        public class RoleRowChangeEvent : RowChangeEvent<RoleRow> { public RoleRowChangeEvent(RoleRow row, DataRowAction action) : base(row, action) { } }
        public class SectionsRowChangeEvent : RowChangeEvent<SectionsRow> { public SectionsRowChangeEvent(SectionsRow row, DataRowAction action) : base(row, action) { } }
        public class UserRowChangeEvent : RowChangeEvent<UserRow> { public UserRowChangeEvent(UserRow row, DataRowAction action) : base(row, action) { } }
    }
}
