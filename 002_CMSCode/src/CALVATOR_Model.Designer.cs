namespace CMS.Code {
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// There are no comments for CMS.Code.Article in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ArticleId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Article")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Article : EntityObject {
        /// <summary>
        /// Create a new Article object.
        /// </summary>
        /// <param name="articleId">Initial value of ArticleId.</param>
        /// <param name="categoryId">Initial value of categoryId.</param>
        /// <param name="title">Initial value of Title.</param>
        /// <param name="intro">Initial value of Intro.</param>
        /// <param name="greatDate">Initial value of GreatDate.</param>
        /// <param name="hits">Initial value of Hits.</param>
        /// <param name="publish">Initial value of Publish.</param>
        public static Article CreateArticle(int articleId, int categoryId, string title, string intro, global::System.DateTime greatDate, int hits, bool publish) {
            Article article = new Article();
            article.ArticleId = articleId;
            article.categoryId = categoryId;
            article.Title = title;
            article.Intro = intro;
            article.GreatDate = greatDate;
            article.Hits = hits;
            article.Publish = publish;
            return article;
        }
        /// <summary>
        /// There are no comments for Property ArticleId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ArticleId {
            get {
                return _ArticleId;
            }
            set {
                if ((_ArticleId != value)) {
                    this.ReportPropertyChanging("ArticleId");
                    this._ArticleId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ArticleId");
                }
            }
        }
        private int _ArticleId;
        /// <summary>
        /// There are no comments for Property categoryId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int categoryId {
            get {
                return _categoryId;
            }
            set {
                this.ReportPropertyChanging("categoryId");
                this._categoryId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("categoryId");
            }
        }
        private int _categoryId;
        /// <summary>
        /// There are no comments for Property Title in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return _Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        /// <summary>
        /// There are no comments for Property Intro in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Intro {
            get {
                return _Intro;
            }
            set {
                this.ReportPropertyChanging("Intro");
                this._Intro = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Intro");
            }
        }
        private string _Intro;
        /// <summary>
        /// There are no comments for Property body in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string body {
            get {
                return _body;
            }
            set {
                this.ReportPropertyChanging("body");
                this._body = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("body");
            }
        }
        private string _body;
        /// <summary>
        /// There are no comments for Property ImageSrc in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ImageSrc {
            get {
                return _ImageSrc;
            }
            set {
                this.ReportPropertyChanging("ImageSrc");
                this._ImageSrc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImageSrc");
            }
        }
        private string _ImageSrc;
        /// <summary>
        /// There are no comments for Property GreatDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime GreatDate {
            get {
                return _GreatDate;
            }
            set {
                this.ReportPropertyChanging("GreatDate");
                this._GreatDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("GreatDate");
            }
        }
        private global::System.DateTime _GreatDate;
        /// <summary>
        /// There are no comments for Property Hits in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int Hits {
            get {
                return _Hits;
            }
            set {
                this.ReportPropertyChanging("Hits");
                this._Hits = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Hits");
            }
        }
        private int _Hits;
        /// <summary>
        /// There are no comments for Property Publish in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Publish {
            get {
                return _Publish;
            }
            set {
                this.ReportPropertyChanging("Publish");
                this._Publish = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Publish");
            }
        }
        private bool _Publish;
        /// <summary>
        /// There are no comments for CMS.Code.Article.FK_Article_Category in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Article_Category", "Category")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Category Category {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("CMSModel.FK_Article_Category", "Category").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("CMSModel.FK_Article_Category", "Category").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for CMS.Code.Article.FK_Article_Category in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Category> CategoryReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Category>("CMSModel.FK_Article_Category", "Category");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Category>("CMSModel.FK_Article_Category", "Category", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for CMS.Code.Category in the schema.
    /// </summary>
    /// <KeyProperties>
    /// CategoryId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Category : EntityObject {
        /// <summary>
        /// Create a new Category object.
        /// </summary>
        /// <param name="categoryId">Initial value of CategoryId.</param>
        /// <param name="title">Initial value of Title.</param>
        /// <param name="articleComment">Initial value of ArticleComment.</param>
        /// <param name="newToOld">Initial value of NewToOld.</param>
        public static Category CreateCategory(int categoryId, string title, bool articleComment, bool newToOld) {
            Category category = new Category();
            category.CategoryId = categoryId;
            category.Title = title;
            category.ArticleComment = articleComment;
            category.NewToOld = newToOld;
            return category;
        }
        /// <summary>
        /// There are no comments for Property CategoryId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int CategoryId {
            get {
                return _CategoryId;
            }
            set {
                if ((_CategoryId != value)) {
                    this.ReportPropertyChanging("CategoryId");
                    this._CategoryId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("CategoryId");
                }
            }
        }
        private int _CategoryId;
        /// <summary>
        /// There are no comments for Property SectionId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> SectionId {
            get {
                return _SectionId;
            }
            set {
                this.ReportPropertyChanging("SectionId");
                this._SectionId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SectionId");
            }
        }
        private Nullable<int> _SectionId;
        /// <summary>
        /// There are no comments for Property Title in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return _Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        /// <summary>
        /// There are no comments for Property Description in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Description {
            get {
                return _Description;
            }
            set {
                this.ReportPropertyChanging("Description");
                this._Description = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        private string _Description;
        /// <summary>
        /// There are no comments for Property ImagSrc in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string ImagSrc {
            get {
                return _ImagSrc;
            }
            set {
                this.ReportPropertyChanging("ImagSrc");
                this._ImagSrc = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ImagSrc");
            }
        }
        private string _ImagSrc;
        /// <summary>
        /// There are no comments for Property ArticleComment in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ArticleComment {
            get {
                return _ArticleComment;
            }
            set {
                this.ReportPropertyChanging("ArticleComment");
                this._ArticleComment = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ArticleComment");
            }
        }
        private bool _ArticleComment;
        /// <summary>
        /// There are no comments for Property NewToOld in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool NewToOld {
            get {
                return _NewToOld;
            }
            set {
                this.ReportPropertyChanging("NewToOld");
                this._NewToOld = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("NewToOld");
            }
        }
        private bool _NewToOld;
        /// <summary>
        /// There are no comments for CMS.Code.Article.FK_Article_Category in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Article_Category", "Article")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<Article> Articles {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Article>("CMSModel.FK_Article_Category", "Article");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Article>("CMSModel.FK_Article_Category", "Article", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for CMS.Code.Category.FK_Category_Sections in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Category_Sections", "Sections")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Section Section {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Section>("CMSModel.FK_Category_Sections", "Sections").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Section>("CMSModel.FK_Category_Sections", "Sections").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for CMS.Code.Category.FK_Category_Sections in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Section> SectionReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Section>("CMSModel.FK_Category_Sections", "Sections");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Section>("CMSModel.FK_Category_Sections", "Sections", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for CMS.Code.Chat in the schema.
    /// </summary>
    /// <KeyProperties>
    /// ChatId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Chat")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Chat : EntityObject {
        /// <summary>
        /// Create a new Chat object.
        /// </summary>
        /// <param name="chatId">Initial value of ChatId.</param>
        /// <param name="userName">Initial value of UserName.</param>
        /// <param name="message">Initial value of Message.</param>
        public static Chat CreateChat(int chatId, string userName, string message) {
            Chat chat = new Chat();
            chat.ChatId = chatId;
            chat.UserName = userName;
            chat.Message = message;
            return chat;
        }
        /// <summary>
        /// There are no comments for Property ChatId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int ChatId {
            get {
                return _ChatId;
            }
            set {
                if ((_ChatId != value)) {
                    this.ReportPropertyChanging("ChatId");
                    this._ChatId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ChatId");
                }
            }
        }
        private int _ChatId;
        /// <summary>
        /// There are no comments for Property UserName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string UserName {
            get {
                return _UserName;
            }
            set {
                this.ReportPropertyChanging("UserName");
                this._UserName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UserName");
            }
        }
        private string _UserName;
        /// <summary>
        /// There are no comments for Property Message in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Message {
            get {
                return _Message;
            }
            set {
                this.ReportPropertyChanging("Message");
                this._Message = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Message");
            }
        }
        private string _Message;
    }
    /// <summary>
    /// There are no comments for CMS.Code.Language in the schema.
    /// </summary>
    /// <KeyProperties>
    /// LangugeId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Language")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Language : EntityObject {
        /// <summary>
        /// Create a new Language object.
        /// </summary>
        /// <param name="langugeId">Initial value of LangugeId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="code">Initial value of Code.</param>
        public static Language CreateLanguage(int langugeId, string name, string code) {
            Language language = new Language();
            language.LangugeId = langugeId;
            language.Name = name;
            language.Code = code;
            return language;
        }
        /// <summary>
        /// There are no comments for Property LangugeId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int LangugeId {
            get {
                return _LangugeId;
            }
            set {
                if ((_LangugeId != value)) {
                    this.ReportPropertyChanging("LangugeId");
                    this._LangugeId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("LangugeId");
                }
            }
        }
        private int _LangugeId;
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        /// <summary>
        /// There are no comments for Property Code in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Code {
            get {
                return _Code;
            }
            set {
                this.ReportPropertyChanging("Code");
                this._Code = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Code");
            }
        }
        private string _Code;
        /// <summary>
        /// There are no comments for Property CssPath in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string CssPath {
            get {
                return _CssPath;
            }
            set {
                this.ReportPropertyChanging("CssPath");
                this._CssPath = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("CssPath");
            }
        }
        private string _CssPath;
        /// <summary>
        /// There are no comments for CMS.Code.Language.FK_Menu_Language in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Menu_Language", "Menu")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<Menu> Menus {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Menu>("CMSModel.FK_Menu_Language", "Menu");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Menu>("CMSModel.FK_Menu_Language", "Menu", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for CMS.Code.Language.FK_Module_Language in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Module_Language", "Module")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public EntityCollection<Module> Modules {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Module>("CMSModel.FK_Module_Language", "Module");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Module>("CMSModel.FK_Module_Language", "Module", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for CMS.Code.Menu in the schema.
    /// </summary>
    /// <KeyProperties>
    /// MenuId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Menu")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Menu : EntityObject {
        /// <summary>
        /// Create a new Menu object.
        /// </summary>
        /// <param name="menuId">Initial value of MenuId.</param>
        /// <param name="langId">Initial value of LangId.</param>
        /// <param name="name">Initial value of Name.</param>
        /// <param name="publish">Initial value of Publish.</param>
        public static Menu CreateMenu(int menuId, int langId, string name, bool publish) {
            Menu menu = new Menu();
            menu.MenuId = menuId;
            menu.LangId = langId;
            menu.Name = name;
            menu.Publish = publish;
            return menu;
        }
        /// <summary>
        /// There are no comments for Property MenuId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MenuId {
            get {
                return _MenuId;
            }
            set {
                if ((_MenuId != value)) {
                    this.ReportPropertyChanging("MenuId");
                    this._MenuId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MenuId");
                }
            }
        }
        private int _MenuId;
        /// <summary>
        /// There are no comments for Property LangId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int LangId {
            get {
                return _LangId;
            }
            set {
                this.ReportPropertyChanging("LangId");
                this._LangId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("LangId");
            }
        }
        private int _LangId;
        /// <summary>
        /// There are no comments for Property Name in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Name {
            get {
                return _Name;
            }
            set {
                this.ReportPropertyChanging("Name");
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;
        /// <summary>
        /// There are no comments for Property Location in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string Location {
            get {
                return _Location;
            }
            set {
                this.ReportPropertyChanging("Location");
                this._Location = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Location");
            }
        }
        private string _Location;
        /// <summary>
        /// There are no comments for Property Publish in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool Publish {
            get {
                return _Publish;
            }
            set {
                this.ReportPropertyChanging("Publish");
                this._Publish = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Publish");
            }
        }
        private bool _Publish;
        /// <summary>
        /// There are no comments for CMS.Code.Language.FK_Menu_Language in the schema.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("CMSModel", "FK_Menu_Language", "Language")]
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public Language Language {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("CMSModel.FK_Menu_Language", "Language").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("CMSModel.FK_Menu_Language", "Language").Value = value;
            }
        }
        /// <summary>
        /// There are no comments for CMS.Code.Language.FK_Menu_Language in the schema.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Language> LanguageReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Language>("CMSModel.FK_Menu_Language", "Language");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Language>("CMSModel.FK_Menu_Language", "Language", value);
                }
            }
        }
    }
    /// <summary>
    /// There are no comments for CMS.Code.Message in the schema.
    /// </summary>
    /// <KeyProperties>
    /// MessageId
    /// </KeyProperties>
    [EdmEntityTypeAttribute(NamespaceName="CMSModel", Name="Message")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Message : EntityObject {
        /// <summary>
        /// Create a new Message object.
        /// </summary>
        /// <param name="messageId">Initial value of MessageId.</param>
        /// <param name="fromId">Initial value of FromId.</param>
        /// <param name="toId">Initial value of ToId.</param>
        /// <param name="title">Initial value of Title.</param>
        /// <param name="body">Initial value of Body.</param>
        public static Message CreateMessage(int messageId, int fromId, int toId, string title, string body) {
            Message message = new Message();
            message.MessageId = messageId;
            message.FromId = fromId;
            message.ToId = toId;
            message.Title = title;
            message.Body = body;
            return message;
        }
        /// <summary>
        /// There are no comments for Property MessageId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int MessageId {
            get {
                return _MessageId;
            }
            set {
                if ((_MessageId != value)) {
                    this.ReportPropertyChanging("MessageId");
                    this._MessageId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("MessageId");
                }
            }
        }
        private int _MessageId;
        /// <summary>
        /// There are no comments for Property FromId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int FromId {
            get {
                return _FromId;
            }
            set {
                this.ReportPropertyChanging("FromId");
                this._FromId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("FromId");
            }
        }
        private int _FromId;
        /// <summary>
        /// There are no comments for Property ToId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int ToId {
            get {
                return _ToId;
            }
            set {
                this.ReportPropertyChanging("ToId");
                this._ToId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("ToId");
            }
        }
        private int _ToId;
        /// <summary>
        /// There are no comments for Property Title in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Title {
            get {
                return _Title;
            }
            set {
                this.ReportPropertyChanging("Title");
                this._Title = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Title");
            }
        }
        private string _Title;
        /// <summary>
        /// There are no comments for Property Body in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Body {
            get {
                return _Body;
            }
            set {
                this.ReportPropertyChanging("Body");
                this._Body = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Body");
            }
        }
        private string _Body;
        /// <summary>
        /// There are no comments for Property UnRead in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<bool> UnRead {
            get {
                return _UnRead;
            }
            set {
                this.ReportPropertyChanging("UnRead");
                this._UnRead = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("UnRead");
            }
        }
        private Nullable<bool> _UnRead;
    }
}
