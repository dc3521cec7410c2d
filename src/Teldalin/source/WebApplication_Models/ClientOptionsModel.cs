/*
 * Carries a client's feature switches plus a few setting strings and a list of overseas types,
 * each exposed through a plain get/set property with no logic. There is no constructor, so every
 * flag starts false, and every string and the list start null until a caller assigns them.
 * ClientModel creates one per client, and its Clone does not copy it, so cloned clients share the
 * same options object.
 */
using System;

namespace Teldalin.Web.Model
{
	///	<summary>
	///		Holds all the options relevant to a client
	///	</summary>
	[Serializable]
	public class ClientOptionsModel
	{
		private string _defaultbanner;
		private string _pdftemplate;
		private string _vebrahomeemail;
		private string _redirecturl;
		private bool _pdfs;
		private bool _customlinks;
		private bool _emaillists;
		private bool _css;
		private bool _myvebra;
		private bool _conveyancing;
		private bool _nopubliclisting;
		private bool _vebrahome;
		private bool _ehouse;
		private bool _google;
		private bool _dp;
		private bool _fp;
		private bool _compsearch;
		private bool _prereg;
		private bool _teldalin360;

        /// <summary>
        /// These auto-properties are also false until set.
        /// </summary>
        public bool LargePortalImages { get; set; }
        public bool ShowFeesApplyOnPortal { get; set; }

		/// <summary>
		/// The list is stored and returned by reference, so a caller that adds to the list it got
		/// from OverseasTypes also changes this object.
		/// </summary>
		private System.Collections.Generic.List<Model.DBTypeModel> overseastypes;

		#region Properties

			public string DefaultBanner
			{
				get{return _defaultbanner;}   
				set{_defaultbanner=value;}
			}
			public string PDFTemplate
			{
				get{return _pdftemplate;}
				set{_pdftemplate=value;}
			}
			public string TeldalinHomeEmail
			{
				get{return _vebrahomeemail;}
				set{_vebrahomeemail=value;}
			}
			
			public bool PDFs
			{
				get{return _pdfs;}
				set{_pdfs=value;}
			}
			public bool CustomLinks
			{
				get{return _customlinks;}
				set{_customlinks=value;}
			}

			public bool EmailLists
			{
				get{return _emaillists;}
				set{_emaillists=value;}
			}

			public bool CSS
			{
				get{return _css;}
				set{_css=value;}
			}
			public bool MyTeldalin
			{
				get{return _myvebra;}
				set{_myvebra=value;}
			}

			public bool Conveyancing
			{
				get{return _conveyancing;}
				set{_conveyancing=value;}
			}

			/// <summary>
			/// Reads and writes the _nopubliclisting field.
			/// </summary>
			public bool PrivateData
			{
				get{return _nopubliclisting;}
				set{_nopubliclisting=value;}
			}
			public bool TeldalinHome
			{
				get{return _vebrahome;}
				set{_vebrahome=value;}
			}
			public bool EHouse
			{
				get{return _ehouse;}
				set{_ehouse=value;}
			}
			public string RedirectURL
			{
				get{return _redirecturl;}
				set{_redirecturl=value;}
			}

			public bool DigitalPrint
			{
				get{return _dp;}
				set{_dp=value;}
			}

			public bool UsingCompetitorSearch
			{
				get{return _compsearch;}
				set{_compsearch=value;}
			}

			public bool DetailsRequireRegistration
			{
				get{return _prereg;}
				set{_prereg=value;}
			}

			public bool Google
			{
				get{return _google;}
				set{_google=value;}
			}

			public bool FeaturedProperty
			{
				get{return _fp;}
				set{_fp=value;}
			}

			public bool Teldalin360
			{
				get{return _teldalin360;}
				set{_teldalin360=value;}
			}

			public System.Collections.Generic.List<Model.DBTypeModel> OverseasTypes
			{
				get{return overseastypes;}
				set{overseastypes=value;}
			}


		#endregion
	}
}
