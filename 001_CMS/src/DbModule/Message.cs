/*
 * Holds one message record: FromId, ToId, a title, a body and an UnRead flag.
 */
using System;

namespace CMS.DbModule
{
    public partial class Message
    {
        public int MessageId { get; set; }
        public int FromId { get; set; }
        public int ToId { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        /// <summary>
        /// Nullable, so it may be null as well as true or false.
        /// </summary>
        public Nullable<bool> UnRead { get; set; }
    }
}
