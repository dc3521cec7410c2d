/*
 * Holds a client page's markup fragments as plain strings: the logo and body tags, top and bottom
 * banners, head insert, DTD and small logo. It is the base class of SearchGroupModel and
 * SearchGroupPageModel.
 */
using System;

namespace Teldalin.Web.Model
{
	[Serializable]
	public class ClientPageModel
	{
		#region vars
		
		private string logotag;
		private string bodytag;
		private string topbanner;
		private string bottombanner;
		private string headinsert;
		private string dtd;
		private string smalllogo;

		#endregion

		public ClientPageModel()
{			
}

        /// <summary>
        /// Fills five of the seven fields and leaves DTD and SmallLogo null; the parameterless
        /// constructor leaves every field null.
        /// </summary>
        public ClientPageModel(string logotag,string bodytag, string top, string bottom, string head)
		{
			this.bodytag=bodytag;
			this.logotag=logotag;
			this.topbanner=top;
			this.bottombanner=bottom;
			this.headinsert=head;
		}
		
		#region properties

		public string Logotag
		{
			get{return logotag;}
			set{ logotag=value;}
		}

		public string SmallLogo
		{
			get{ return smalllogo;}
			set{smalllogo=value;}
		}

		public string Bodytag
		{
			get{return bodytag;}
			set{ bodytag=value;}
		}

		public string TopBanner
		{
			get{ return topbanner;}
			set{ topbanner = value;}
		}

		public string BottomBanner
		{
			get{return bottombanner;}
			set{bottombanner=value;}
		}

		public string HeadInsert
		{
			get{ return headinsert;}
			set{headinsert = value;}
		}

		public string DTD
		{
			get{ return dtd;}
			set{dtd = value;}
		}
		#endregion		
	}
}
