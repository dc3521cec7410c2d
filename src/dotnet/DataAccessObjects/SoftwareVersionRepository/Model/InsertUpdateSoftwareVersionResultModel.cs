using System;

namespace Teldalin.Web.Model
{
	/// <summary>
	/// Model that represents the result (as an enumerator) of inserting or updating a software product's version.
	/// </summary>
	[Serializable]
	public class InsertUpdateSoftwareVersionResultModel
	{
		//Private fields
		private int productversionid;
		private ResultType result;

		//Properties

		/// <summary>
		/// The id of the software version that has been inserted or updated.
		/// </summary>
		public int ProductVersionId
		{
			get { return productversionid; }
			set { productversionid = value; }
		}

		/// <summary>
		/// The result (as an enumerator) of the attempt to insert or update a software product's new version.
		/// </summary>
		public ResultType Result
		{
			get { return result; }
			set { result = value; }
		}

		//Enum values

		/// <summary>
		/// Values that the InsertUpdateSoftwareVersion can return that indicate the different outcomes they have.
		/// </summary>
		public enum ResultType
		{
			Updated = 1
				,
			UpdateFailed
				,
			Inserted
				,
			InsertFailed
				,
			FailedIdNotExist
		}
	}
}
