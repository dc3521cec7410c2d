/*
 * Describes one input on the admin search form: the text the user typed, the field it targets, and
 * how the input is displayed.
 */
using System.Collections.Generic;

namespace Teldalin.Web.Model.Admin
{
	public class AdminSearchInput
	{
		public void AdminSearchType()
		{
			this.InputType = Model.Admin.InputType.Combo;
		}

		public string Input { get; set; }
		public string FormNameSuffix { get; set; }
		public AdminSearchField SelectedSearchField
		{
			get
			{
				try
				{
					// Parses Field without regard to case. Null, empty or non-numeric text that
					// names no member makes Parse throw, and the getter then returns
					// AdminSearchField.Unknown.
					return (AdminSearchField)System.Enum.Parse(typeof(AdminSearchField), Field, true);
				}
				catch
				{
					return AdminSearchField.Unknown;
				}
			}
		}
		public string Field { get; set; }
		public InputType InputType { get; set; }
		public string Text { get; set; }
		public Dictionary<string, string> Options { get; set; }
	}
}
