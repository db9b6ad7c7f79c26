/*
 * Holds a role's id, name and nullable permission flags, plus the users assigned to it; each flag
 * may be true, false or unset.
 */
using CMS.Code;
namespace CMS.DbModule
{
    using System;
    using System.Collections.Generic;
    
    public class Role
    {
        public Role()
        {
            this.Users = new HashSet<User>();
        }
    
        public int RoleId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// A null flag means unset, which differs from false.
        /// </summary>
        public Nullable<bool> MangeSite { get; set; }
        public Nullable<bool> AddArticel { get; set; }
        public Nullable<bool> EditArticle { get; set; }
        public Nullable<bool> PublishArticel { get; set; }
        public Nullable<bool> SendMsg { get; set; }
        public Nullable<bool> Chat { get; set; }
    
        public virtual ICollection<User> Users { get; set; }
    }
}
