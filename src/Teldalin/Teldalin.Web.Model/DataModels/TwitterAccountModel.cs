using System;
using System.Xml.Serialization;
namespace Teldalin.Web.Model.DataModels
{
    public class TwitterAccountModel
    {
        /// <summary>
        /// The Unique ID of this account
        /// </summary>
        protected int id;
        /// <summary>
        /// The screen name for the tweets.
        /// </summary>
        protected string screenName;
        /// <summary>
        /// True if the account is enabled
        /// </summary>
        protected Boolean enabled;
        /// <summary>
        /// True if the account is active.
        /// </summary>
        protected Boolean active;
        /// <summary>
        /// Default constructor
        /// </summary>
        public TwitterAccountModel() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="TwitterAccountModel" /> class.
        /// </summary>
        /// <param name="active">if set to <c>true</c> [active].</param>
        /// <param name="id">The id.</param>
        public TwitterAccountModel(bool active, int id)
        {
            this.active = active;
            this.id = id;
        }
        /// <summary>
        /// Get the ID of this account
        /// </summary>
        [XmlAttribute("id")]
        public int ID
        {
            get { return id; }
            set { id = value; }
        }
        /// <summary>
        /// Get the screen name for updates
        /// </summary>
        public string ScreenName
        {
            get { return screenName; }
            set { screenName = value; }
        }
        /// <summary>
        /// Get the Active flag for this account
        /// </summary>
        [XmlAttribute("active")]
        public bool Active
        {
            get { return active; }
            set { active = value; }
        }
        /// <summary>
        /// Get the Enabled flag for this account
        /// </summary>
        [XmlAttribute("enabled")]
        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

    }
}
