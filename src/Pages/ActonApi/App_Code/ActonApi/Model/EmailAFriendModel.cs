using System;

namespace Teldalin.Web.Model
{
    /// <summary>
    /// Model for an "Email to a Friend" from
    /// </summary>
    [Serializable()]
    public class EmailAFriendModel
    {
        public string MyEmail;
        public string MyName;
        public string FriendEmail;
        public string FriendName;
        public string Message;
        public int  Errors;
        public bool BadCaptcha;
        public EmailAFriendModel() : base()
        {
            this.BadCaptcha = true;
        }
    }
}
