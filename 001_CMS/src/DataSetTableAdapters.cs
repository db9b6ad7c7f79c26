/*
 * Reads and writes the CMS tables on SQL Server through parameterized commands, with one adapter
 * class per typed table. Query methods go through Fill, which returns a fresh typed table and lets
 * the SqlDataAdapter open and close the connection. Single commands go through Execute, which
 * opens and closes the connection around the one call. UpdateRow builds an UPDATE from a row's own
 * columns. Each adapter instance creates its connection and data adapter on first use and keeps
 * them, and Fill replaces the SelectCommand on every call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace CMS.DataSetTableAdapters
{
    /// <summary>
    /// What every table adapter shares: the connection named CMSConnectionString in Web.config,
    /// the data adapter that fills its typed table, and parameterized commands.
    /// </summary>
    public abstract class TableAdapter<TTable> where TTable : DataTable, new()
    {
        private SqlConnection connection;
        private SqlDataAdapter adapter;

        internal SqlConnection Connection
        {
            // ConnectionStrings returns null for a name that is not configured. A missing
            // CMSConnectionString entry therefore surfaces here, on first use, as a
            // NullReferenceException.
            get { return connection ?? (connection = new SqlConnection(ConfigurationManager.ConnectionStrings["CMSConnectionString"].ConnectionString)); }
        }

        internal SqlDataAdapter Adapter
        {
            get { return adapter ?? (adapter = new SqlDataAdapter()); }
        }

        /// <param name="parameters">Name and value of each parameter, in turn.</param>
        protected SqlCommand Command(string sql, params object[] parameters)
        {
            SqlCommand command = new SqlCommand(sql, Connection);
            // parameters is read two at a time, name then value: Command(sql, "@Name", "x",
            // "@PassWord", null) adds @Name = x and @PassWord = DBNull. A null is swapped for
            // DBNull.Value because a parameter whose Value is null is not sent, and the server
            // then reports it as not supplied.
            for (int i = 0; i < parameters.Length; i += 2)
            {
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            }
            return command;
        }

        protected TTable Fill(string sql, params object[] parameters)
        {
            // SqlDataAdapter.Fill opens the connection if it is closed and closes it again
            // afterwards. A query that matches nothing gives an empty table, never null.
            Adapter.SelectCommand = Command(sql, parameters);
            TTable table = new TTable();
            Adapter.Fill(table);
            return table;
        }

        protected object Execute(bool scalar, string sql, params object[] parameters)
        {
            SqlCommand command = Command(sql, parameters);
            // ExecuteScalar and ExecuteNonQuery need an open connection, so Execute opens it
            // itself, and the finally closes it even when the command throws. The result comes
            // back boxed: either ExecuteNonQuery's affected-row count, or ExecuteScalar's first
            // column of the first row, which is null when there is no row.
            Connection.Open();
            try
            {
                return scalar ? command.ExecuteScalar() : command.ExecuteNonQuery();
            }
            finally
            {
                Connection.Close();
            }
        }

        /// <summary>Writes a changed row back: every column, matched on the key column.</summary>
        protected int UpdateRow(DataRow row, string key)
        {
            // A row that is Unchanged, Added, Deleted or Detached returns 0 without touching the
            // database; only an edited loaded row is written.
            if (row.RowState != DataRowState.Modified)
            {
                return 0;
            }
            List<string> columns = new List<string>();
            List<object> parameters = new List<object>();
            // For a MessageRow with key MessageId this builds "UPDATE [Message] SET FromId =
            // @FromId, ToId = @ToId, Title = @Title, Body = @Body, UnRead = @UnRead WHERE
            // MessageId = @MessageId" with six parameters. Every column except the key goes into
            // SET, while every column, the key included, gets a parameter.
            foreach (DataColumn column in row.Table.Columns)
            {
                if (column.ColumnName != key)
                {
                    columns.Add(column.ColumnName + " = @" + column.ColumnName);
                }
                parameters.Add("@" + column.ColumnName);
                parameters.Add(row[column]);
            }
            // count is the number of rows the UPDATE changed: 0 when no row has that key.
            int count = (int)Execute(false, "UPDATE [" + row.Table.TableName + "] SET " + string.Join(", ", columns) + " WHERE " + key + " = @" + key, parameters.ToArray());
            // Accepting marks the row Unchanged, so a second call returns 0. If Execute throws,
            // this line is skipped and the row stays Modified.
            row.AcceptChanges();
            return count;
        }
    }

    public class ArticleTableAdapter : TableAdapter<DataSet.ArticleDataTable>
    {
        /// <summary>
        /// The trailing space lets each method append its WHERE clause directly.
        /// </summary>
        private const string Select = "SELECT ArticleId, categoryId, Title, Intro, body, ImageSrc, GreatDate, Hits, Publish FROM Article ";

        public DataSet.ArticleDataTable GetDataById(int articleId)
        {
            return Fill(Select + "WHERE ArticleId = @ArticleId", "@ArticleId", articleId);
        }

        /// <summary>The category's published articles, oldest first.</summary>
        public DataSet.ArticleDataTable GetDataByCategoryId(int categoryId)
        {
            return Fill(Select + "WHERE categoryId = @CategoryId AND Publish = 1 ORDER BY GreatDate", "@CategoryId", categoryId);
        }

        /// <summary>The category's published articles, newest first.</summary>
        public DataSet.ArticleDataTable GetDataByCategoryIdNews(int categoryId)
        {
            return Fill(Select + "WHERE categoryId = @CategoryId AND Publish = 1 ORDER BY GreatDate DESC", "@CategoryId", categoryId);
        }

        /// <summary>All the category's articles, published or not, oldest first.</summary>
        public DataSet.ArticleDataTable GetDataByCategoryAll(int categoryId)
        {
            return Fill(Select + "WHERE categoryId = @CategoryId ORDER BY GreatDate", "@CategoryId", categoryId);
        }

        /// <summary>All the category's articles, published or not, newest first.</summary>
        public DataSet.ArticleDataTable GetDataByCategoryAllNew(int categoryId)
        {
            return Fill(Select + "WHERE categoryId = @CategoryId ORDER BY GreatDate DESC", "@CategoryId", categoryId);
        }

        public int Update(DataSet.ArticleRow row)
        {
            return UpdateRow(row, "ArticleId");
        }
    }

    public class CategoryTableAdapter : TableAdapter<DataSet.CategoryDataTable>
    {
        private const string Select = "SELECT CategoryId, SectionId, Title, Description, ImagSrc, ArticleComment, NewToOld FROM Category ";

        public DataSet.CategoryDataTable GetDataById(int categoryId)
        {
            return Fill(Select + "WHERE CategoryId = @CategoryId", "@CategoryId", categoryId);
        }

        public DataSet.CategoryDataTable GetDataBySectionId(int sectionId)
        {
            return Fill(Select + "WHERE SectionId = @SectionId ORDER BY CategoryId", "@SectionId", sectionId);
        }

        /// <summary>The category's own row, which carries its SectionId.</summary>
        public DataSet.CategoryDataTable GetSectionByCategory(int categoryId)
        {
            return GetDataById(categoryId);
        }
    }

    public class ChatTableAdapter : TableAdapter<DataSet.ChatDataTable>
    {
        /// <summary>The lines written after the line lastMessageId, in order.</summary>
        public DataSet.ChatDataTable GetMessagesById(int lastMessageId)
        {
            // Passing the ChatId of the last row already received gets only newer lines; an empty
            // table means there is nothing newer.
            return Fill("SELECT ChatId, UserName, Message FROM Chat WHERE ChatId > @ChatId ORDER BY ChatId", "@ChatId", lastMessageId);
        }

        public int Insert(string userName, string message)
        {
            // Returns the affected-row count, 1 for a stored line; the new ChatId is not returned.
            return (int)Execute(false, "INSERT INTO Chat (UserName, Message) VALUES (@UserName, @Message)", "@UserName", userName, "@Message", message);
        }
    }

    public class LanguageTableAdapter : TableAdapter<DataSet.LanguageDataTable>
    {
        public DataSet.LanguageDataTable GetDataById(int langugeId)
        {
            return Fill("SELECT LangugeId, Name, Code, CssPath FROM Language WHERE LangugeId = @LangugeId", "@LangugeId", langugeId);
        }
    }

    public class MenuTableAdapter : TableAdapter<DataSet.MenuDataTable>
    {
        /// <summary>The language's published menu entry with the lowest MenuId.</summary>
        public DataSet.MenuDataTable GetDataByFirstMenu(int langId)
        {
            // The result holds one row, or none, so a caller checks Count before reading this[0].
            return Fill("SELECT TOP 1 MenuId, LangId, Name, Location, Publish FROM Menu WHERE LangId = @LangId AND Publish = 1 ORDER BY MenuId", "@LangId", langId);
        }
    }

    public class MessageTableAdapter : TableAdapter<DataSet.MessageDataTable>
    {
        public DataSet.MessageDataTable GetDataById(int messageId)
        {
            return Fill("SELECT MessageId, FromId, ToId, Title, Body, UnRead FROM Message WHERE MessageId = @MessageId", "@MessageId", messageId);
        }

        public int Update(DataSet.MessageRow row)
        {
            return UpdateRow(row, "MessageId");
        }
    }

    public class ModuleTableAdapter : TableAdapter<DataSet.ModuleDataTable>
    {
        private const string Select = "SELECT ModuleId, Title, Text, Postion, LangId FROM Module ";

        public DataSet.ModuleDataTable GetDataByLangId(int langId)
        {
            return Fill(Select + "WHERE LangId = @LangId ORDER BY ModuleId", "@LangId", langId);
        }

        public DataSet.ModuleDataTable GetDataById(int moduleId)
        {
            return Fill(Select + "WHERE ModuleId = @ModuleId", "@ModuleId", moduleId);
        }
    }

    public class PageTableAdapter : TableAdapter<DataSet.PageDataTable>
    {
        public DataSet.PageDataTable GetDataById(int pageId)
        {
            return Fill("SELECT PageId, Title, Body FROM Page WHERE PageId = @PageId", "@PageId", pageId);
        }
    }

    public class RoleTableAdapter : TableAdapter<DataSet.RoleDataTable>
    {
        public DataSet.RoleDataTable GetDataById(int roleId)
        {
            return Fill("SELECT RoleId, Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat FROM Role WHERE RoleId = @RoleId", "@RoleId", roleId);
        }
    }

    public class SectionsTableAdapter : TableAdapter<DataSet.SectionsDataTable>
    {
        public DataSet.SectionsDataTable GetDataById(int sectionId)
        {
            return Fill("SELECT SectionId, Title, Description, ArticleCount FROM Sections WHERE SectionId = @SectionId", "@SectionId", sectionId);
        }
    }

    public class UserTableAdapter : TableAdapter<DataSet.UserDataTable>
    {
        /// <summary>The user with that name and password who is not blocked.</summary>
        public DataSet.UserDataTable Login(string name, string passWord)
        {
            // User is bracketed because it is a reserved word in T-SQL. An unknown name, a wrong
            // password and a blocked user all give an empty table.
            return Fill("SELECT UserId, Name, PassWord, RoleId, Email, RegisterDate, Block FROM [User] WHERE Name = @Name AND PassWord = @PassWord AND Block = 0", "@Name", name, "@PassWord", passWord);
        }

        /// <summary>How many users have that name.</summary>
        public object UserExist(string name)
        {
            // COUNT(*) comes back as a boxed int, never null, so a caller can cast it; 0 means no
            // user has that name.
            return Execute(true, "SELECT COUNT(*) FROM [User] WHERE Name = @Name", "@Name", name);
        }
    }
}
