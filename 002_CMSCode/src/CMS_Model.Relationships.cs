using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using CMS.Code;

// The model's schema attributes: without them EntityObject cannot resolve the navigation
// properties of CMS_Model.Designer.cs and CALVATOR_Model.Designer.cs.
[assembly: EdmSchema]
[assembly: EdmRelationship("CMSModel", "FK_Article_Category", "Category", RelationshipMultiplicity.One, typeof(Category), "Article", RelationshipMultiplicity.Many, typeof(Article))]
[assembly: EdmRelationship("CMSModel", "FK_Category_Sections", "Sections", RelationshipMultiplicity.ZeroOrOne, typeof(Section), "Category", RelationshipMultiplicity.Many, typeof(Category))]
[assembly: EdmRelationship("CMSModel", "FK_Menu_Language", "Language", RelationshipMultiplicity.One, typeof(Language), "Menu", RelationshipMultiplicity.Many, typeof(Menu))]
[assembly: EdmRelationship("CMSModel", "FK_Module_Language", "Language", RelationshipMultiplicity.One, typeof(Language), "Module", RelationshipMultiplicity.Many, typeof(Module))]
[assembly: EdmRelationship("CMSModel", "FK_User_Role", "Role", RelationshipMultiplicity.ZeroOrOne, typeof(Role), "User", RelationshipMultiplicity.Many, typeof(User))]
