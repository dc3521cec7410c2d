using System;
using System.Collections;

namespace Teldalin.Web.Model.Admin
{
	/// <summary>
	/// Used by Search.ascx control in the admin site.  Stores the data relating to a single search for properties, for example.
	/// </summary>
	[Serializable]
	public class AdminSearchCriteriaCollection:DictionaryBase
	{
		/// <summary>
		/// Gets or sets the <see cref="AdminSearchCriteria">AdminSearchCriteria</see> object identified by the specified key
		/// </summary>
		public AdminSearchCriteria this [object key]
		{
			get{return (AdminSearchCriteria)Dictionary[key];}
			set{Dictionary[key] = value;}
		}

		/// <summary>
		/// An ICollection containing the keys of this AdminSearchCriteriaCollection
		/// </summary>
		public ICollection Keys
		{
			get{return Dictionary.Keys;}
		}

		/// <summary>
		/// An ICollection containing the values of this AdminSearchCriteriaCollection
		/// </summary>
		public ICollection Values
		{
			get{return Dictionary.Values;}
		}

		/// <summary>
		/// Adds an AdminSearchCriteria object given its corresponding key
		/// </summary>
		/// <param name="key">Key of the AdminSearchCriteria object to add to the AdminSearchCriteriaCollection</param>
		/// <param name="value">Value of the AdminSearchCriteria object to add to the AdminSearchCriteriaCollection</param>
		public void Add(object key, AdminSearchCriteria value)
		{
			Dictionary.Add(key, value);
		}

		/// <summary>
		/// Returns a boolean value indicating wether the AdminSearchCriteria object identified by key is contained
		/// within the collection
		/// </summary>
		/// <param name="key">Key of the AdminSearchCriteria object to look for in the AdminSearchCriteriaCollection</param>
		/// <returns>Returns true if the AdminSearchCriteria is contained in this AdminSearchCriteriaCollection or 
		/// false if it's not</returns>
		public bool Contains(object key)
		{
			return Dictionary.Contains(key);
		}

		/// <summary>
		/// Removes from this AdminSearchCriteriaCollection the object AdminSearchCriteria that is identified by the
		/// specified key
		/// </summary>
		/// <param name="key"></param>
		public void Remove(object key)
		{
			Dictionary.Remove(key);
		}
	

		#region Protected override methods

		protected override void OnInsert(object key, object value)
		{
			if(value.GetType() != typeof(AdminSearchCriteria))
				throw new ArgumentException("value must be of AdminSearchCriteria");
		}

		protected override void OnRemove(object key, object value)
		{
		}

		protected override void OnSet(object key, object oldValue, object newValue)
		{
			if(newValue.GetType()!= typeof(AdminSearchCriteria))
				throw new ArgumentException("value must be of AdminSearchCriteria");
		}

		protected override void OnValidate(object key, object value)
		{
			if(value.GetType() != typeof(AdminSearchCriteria))
				throw new ArgumentException("value must be of AdminSearchCriteria");
		}

		#endregion

	}
}
