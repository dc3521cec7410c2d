/*
 * Base form model for contact details; each property maps to a posted field name through FormItem
 * and keeps its value in a private field.
 */
namespace Teldalin.Web.Model.Input
{
    /// <summary>
    /// Model of generic contact info for use with the posted forms (which use the FormInput attribute)
    /// </summary>    
    [FormInput]
    public class ContactInfoModel
    {
        string title;
        [FormItem("title")]
        public virtual string Title
        {
            get { return title; }
            set { title = value; }
        }
        string firstname;
        /// <summary>
        /// Named-argument form: the one-argument constructor runs, then MaxLength is set through
        /// its property. Names get 50, phones and fax 30, and title keeps 255.
        /// </summary>
        [FormItem("fname", MaxLength = 50)]
        public virtual string Firstname
        {
            get { return firstname; }
            set { firstname = value; }
        }
        string surname;
        [FormItem("sname", MaxLength = 50)]
        public virtual string Surname
        {
            get { return surname; }
            set { surname = value; }
        }
        string telDay;
        [FormItem("telday", MaxLength = 30)]
        public virtual string TelDay
        {
            get { return telDay; }
            set { telDay = value; }
        }
        string telEve;
        [FormItem("televe", MaxLength = 30)]
        public virtual string TelEve
        {
            get { return telEve; }
            set { telEve = value; }
        }
        string fax;
        [FormItem("fax", MaxLength = 30)]
        public virtual string Fax
        {
            get { return fax; }
            set { fax = value; }
        }
    }
}
