/*
 * An immutable text and url pair for one breadcrumb, which CrumbTrail writes as crumb attributes.
 */
using System;

namespace Teldalin.Web.Model
{
	public class CrumbTrailItem
	{
		public readonly string Text;
		public readonly string Url;

		public CrumbTrailItem(String text,String url)
		{
            this.Text = text;
            this.Url = url;
		}
	}
}
