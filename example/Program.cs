/*
 * Drives three web model types from a console entry point, each on its own object with no shared
 * state. A three-property shortlist is ranked and printed in average order, with one item's
 * ranking written as XML. A populated search is replaced and then undone. A two-item crumb trail
 * is printed as XML for a search group.
 */
using System;
using System.Xml;
using Teldalin.Web.Model;

class Program
{
    static void Main()
    {
        // A shortlist of three properties, ranked by the user.
        var shortlist = new ShortlistModel();
        shortlist.AddProperty(101);
        shortlist.AddProperty(102);
        shortlist.AddProperty(103);
        shortlist.PriceRank(101, 2);
        shortlist.LocationRank(101, 3);
        shortlist.PriceRank(102, 5);
        shortlist.GardenRank(103, 4);
        // The sort order is set before OrderedShortlist is called, so the printed order uses it.
        shortlist.ShortlistOrder = ShortlistSortOrder.Average;
        Console.WriteLine("Shortlist by average rank: " + string.Join(", ", shortlist.OrderedShortlist().ToArray()));

        var ranking = new XmlTextWriter(Console.Out);
        ((ShortlistItemModel)shortlist.PropertyIDs[101]).WriteRanking(ranking);
        // Flush pushes buffered XML out before the newline.
        ranking.Flush();
        Console.WriteLine();

        // A search that matched and found properties, replaced by a new one, then undone.
        var page = new PageStateModel();
        page.CurrentSearch.PropertySearch.SearchTerm = "Leeds";
        page.CurrentSearch.PropertySearch.Match = true;
        page.CurrentSearch.PropertyCount = 12;
        // The search is filled first, so undo has non-empty state to bring back.
        page.NewSearchCriteria();
        Console.WriteLine("After a new search: '" + page.CurrentSearch.PropertySearch.SearchTerm + "'");
        page.UndoSearchCriteria();
        Console.WriteLine("After undo: '" + page.CurrentSearch.PropertySearch.SearchTerm + "' with " + page.CurrentSearch.PropertyCount + " properties");

        // A crumb trail, written for a search group.
        var trail = new CrumbTrail();
        trail.Add(new CrumbTrailItem("Home", "/"));
        trail.Add(new CrumbTrailItem("Results", "/results"));
        Console.WriteLine(trail.GetXmlForSearchGroup("retire"));
    }
}
