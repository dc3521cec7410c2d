/*
 * Keeps a user's property shortlist. Each entry is a value-type record of per-criterion ranks,
 * where 0 means unranked, plus registration flags, stored boxed in a Hashtable keyed by property
 * id. A parallel ArrayList records the ids in the order they were added. Because the records are
 * structs, every change reads a copy out of the table, edits it and writes it back under the same
 * key. Ordered views are built on demand: either the insertion list itself, or a fresh id list
 * bubble-sorted from highest to lowest by average rank or by one chosen criterion. Merge copies
 * entries in from another shortlist, and Clone is built on Merge.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;

namespace Teldalin.Web.Model
{
    #region ShortlistItemModel
    /// <summary>
    /// Use to hold all the information about a shortlist item. This struct gets placed inside a hash table to access it quickly via 
    /// propid as key
    /// </summary>
    [Serializable]
    public struct ShortlistItemModel : ICloneable
    {
        #region public vars
        /// <summary>PropertyID</summary>
        public int PropID;
        /// <summary>Registered</summary>
        public bool Registered;
        /// <summary>ToRegister</summary>
        public bool ToRegister;
        /// <summary>PriceRank</summary>
        public byte PriceRank;
        /// <summary>LocationRank</summary>
        public byte LocationRank;
        /// <summary>BedroomsRank</summary>
        public byte BedroomsRank;
        /// <summary>GardenRank</summary>
        public byte GardenRank;
        /// <summary>ParkingRank</summary>
        public byte ParkingRank;
        /// <summary>SchoolRank</summary>
        public byte SchoolRank;
        /// <summary>InteriorRank</summary>
        public byte InteriorRank;
        /// <summary>XRank</summary>
        public byte XRank;
        #endregion

        /// <summary>
        /// True once any of the eight ranks is non-zero. Zero counts as not ranked, so setting a
        /// rank back to 0 clears it.
        /// </summary>
        public bool IsRanked
        {
            get { return (PriceRank > 0 || LocationRank > 0 || BedroomsRank > 0 || GardenRank > 0 || ParkingRank > 0 || SchoolRank > 0 || InteriorRank > 0 || XRank > 0); }
        }

        public Decimal AverageRank
        {

            get
            {
                // Only the non-zero ranks are counted, so unranked criteria don't pull the average
                // down. For example, Price 4 and Location 2 with the other six at 0 gives
                // rankCount 2.
                decimal rankCount = 0;
                if (PriceRank > 0) { rankCount++; }
                if (LocationRank > 0) { rankCount++; }
                if (BedroomsRank > 0) { rankCount++; }
                if (GardenRank > 0) { rankCount++; }
                if (ParkingRank > 0) { rankCount++; }
                if (SchoolRank > 0) { rankCount++; }
                if (InteriorRank > 0) { rankCount++; }
                if (XRank > 0) { rankCount++; }

                // The byte fields add as int, so the sum reaches at most 8 * 255 and cannot
                // overflow. Continuing the example, the sum is 6 and 6 / 2 = 3. The IsRanked test
                // keeps an all-zero item at 0 instead of dividing by a zero count.
                decimal average = (IsRanked) ? (Decimal)(PriceRank + LocationRank + BedroomsRank + GardenRank + ParkingRank + SchoolRank + InteriorRank + XRank) / rankCount : 0;

                return average;
            }
        }

        /// <summary>
        /// Emits a ranking element holding the eight raw ranks and the average as children. It is
        /// written inside whatever element the writer is currently in, and the caller owns the
        /// writer and the surrounding document.
        /// </summary>
        public void WriteRanking(XmlTextWriter xtw)
        {
            xtw.WriteStartElement("ranking");
            {
                xtw.WriteElementString("price", PriceRank.ToString());
                xtw.WriteElementString("location", LocationRank.ToString());
                xtw.WriteElementString("bedrooms", BedroomsRank.ToString());
                xtw.WriteElementString("garden", GardenRank.ToString());
                xtw.WriteElementString("parking", ParkingRank.ToString());
                xtw.WriteElementString("school", SchoolRank.ToString());
                xtw.WriteElementString("interior", InteriorRank.ToString());
                xtw.WriteElementString("xfactor", XRank.ToString());
                // The #0.# pattern keeps at most one decimal place and drops a trailing zero: an
                // average of 11/3 is written as 3.7 and an average of 3 as 3. The decimal
                // separator follows the current culture, since no format provider is passed.
                xtw.WriteElementString("average", AverageRank.ToString("#0.#"));
            }
            xtw.WriteEndElement();
        }

        /// <summary>
        /// Clones this item and returns a copy.  Notice that since this is a value type there is no need to implement shallow clone, deep clone.
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // MemberwiseClone boxes a copy of the struct. Every field is a value type, so the copy
            // shares nothing with the original.
            return this.MemberwiseClone();
        }
    }
    #endregion

    #region ShortlistModel
    /// <summary>
    /// Use to hold an hashtable of shortlistitemmodels
    /// </summary>
    [Serializable]
    public class ShortlistModel : ICloneable
    {
        #region public var

        /// <summary>
        /// Selects the criterion SortReport orders by; it starts as Average.
        /// </summary>
        private RankReportSortOrder rankReportOrder = RankReportSortOrder.Average;
        /// <summary>
        /// Holds ids in the order they were first added. Every add, remove and clear changes this
        /// list and the IDs table together, so both hold the same set of ids. Merge, and therefore
        /// Clone, walk this list rather than the table to find entries.
        /// </summary>
        ArrayList orderAdded = new ArrayList();
        /// <summary>
        /// Maps each property id, as a boxed int, to its boxed ShortlistItemModel.
        /// </summary>
        private Hashtable IDs = new Hashtable();

        /// <summary>
        /// Chooses which view OrderedShortlist returns. SortAverageRating also sets it to Average
        /// whenever it runs.
        /// </summary>
        private ShortlistSortOrder shortlistSortOrder;

        #endregion

        /// <summary>
        /// Returns the live table, not a copy, so changes made through it act on this shortlist
        /// directly.
        /// </summary>
        public Hashtable PropertyIDs
        {
            get { return IDs; }
        }

        /// <summary>
        /// Returns the live insertion-order list, not a copy.
        /// </summary>
        public ArrayList OrderAddedShortlist
        {
            get { return orderAdded; }
        }

        public int Count
        {
            get { return IDs.Count; }
        }

        public ShortlistSortOrder ShortlistOrder
        {
            get { return shortlistSortOrder; }
            set { shortlistSortOrder = value; }
        }


        public RankReportSortOrder RankReportOrder
        {
            get { return rankReportOrder; }
            set { rankReportOrder = value; }
        }

        #region Sorting
        /// <summary>
        /// Returns ids for display: the insertion-order list for OrderAdded, or a newly sorted list
        /// for any other setting.
        /// </summary>
        public ArrayList OrderedShortlist()
        {
            ArrayList sortedShortList;
            if (IDs.Count > 0)
            {
                switch (shortlistSortOrder)
                {
                    case ShortlistSortOrder.OrderAdded:
                        // No copy is made here, so the caller receives the same orderAdded
                        // instance this shortlist keeps. Changes to it change the shortlist.
                        sortedShortList = this.orderAdded;
                        break;
                    default:
                        sortedShortList = this.SortAverageRating();
                        break;

                }
            }
            else
            {
                // An empty shortlist yields a one-element list holding the id 0 rather than an
                // empty list.
                sortedShortList = new ArrayList();
                sortedShortList.Add(0);
            }

            return sortedShortList;
        }

        /// <summary>
        /// Recomputed on every read: each access re-sorts all ids by RankReportOrder.
        /// </summary>
        public ArrayList RankingReportShortlist
        {
            get { return SortReport(); }
        }

        #endregion



        #region Merge
        /// <summary>
        /// Merges a given shortlistmodel with this shortlistmodel ignoring duplicates
        /// </summary>
        /// <param name="s"></param>
        public void Merge(ShortlistModel s)
        {
            // Walks the other shortlist in its insertion order, so ids that are new here are
            // appended in the same relative order.
            for (int i = 0; i < s.OrderAddedShortlist.Count; i++)
            {
                ShortlistItemModel sItem = (ShortlistItemModel)s.PropertyIDs[s.OrderAddedShortlist[i]];
                ShortlistItemModel nItem = (ShortlistItemModel)sItem.Clone();
                int nID = nItem.PropID;

                // An id not yet present is added to both collections. An id already present keeps
                // its place, and its record is replaced only when the local one has no ranks and
                // the incoming one has some. For example, an unranked local entry 12 merged with a
                // ranked incoming entry 12 leaves 12 ranked, while two ranked copies keep the
                // local ranks.
                if (!this.IsPropertyInShortlist(nID))
                {
                    IDs.Add(nID, nItem);
                    this.orderAdded.Add(nID);
                }
                else if (!((ShortlistItemModel)IDs[nID]).IsRanked && nItem.IsRanked)
                {
                    IDs[nID] = nItem;
                }
            }

        }
        #endregion

        #region Specific property methods
        /// <summary>
        /// adds an item to the hashtable
        /// </summary>
        /// <param name="key"></param>
        public void AddProperty(int key)
        {
            // A new entry starts with all ranks 0 and both flags false. A duplicate key leaves the
            // existing entry and its position untouched.
            ShortlistItemModel anItem = new ShortlistItemModel();
            anItem.PropID = key;

            if (!IsPropertyInShortlist(key))
            {
                IDs.Add(key, anItem);
                orderAdded.Add(key);
            }
        }
        /// <summary>
        /// Removes the id from both collections; an id that is not present is ignored by both
        /// calls. ArrayList.Remove matches the boxed int by value and removes its first occurrence.
        /// </summary>
        public void RemoveProperty(int key)
        {
            IDs.Remove(key);
            orderAdded.Remove(key);
        }
        /// <summary>
        /// Helper function returns true if any shortlisted property has been ranked else false
        /// </summary>
        public bool ShortlistIsRanked
        {
            get
            {
                // Stops at the first ranked entry. An empty shortlist returns false.
                foreach (DictionaryEntry d in IDs)
                {
                    ShortlistItemModel item = (ShortlistItemModel)d.Value;
                    if (item.IsRanked)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// Returns the number of not yet registered shortlisted properties
        /// </summary>
        public int NotRegistered
        {
            get
            {
                // Counts entries whose Registered flag is false, including those already marked
                // ToRegister.
                int count = 0;
                foreach (DictionaryEntry d in IDs)
                {
                    ShortlistItemModel item = (ShortlistItemModel)d.Value;
                    if (!item.Registered)
                    {
                        count++;
                    }
                }

                return count;
            }
        }
        /// <summary>
        /// Helper function that returns the propertyids in a comma delimited form
        /// </summary>
        /// <returns>comma delimited propids</returns>
        public string GetPropertyCSV()
        {
            // Hashtable enumeration order is not insertion order, so the ids come out in no fixed
            // order.
            if (IDs.Count > 0)
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (DictionaryEntry d in IDs)
                {
                    ShortlistItemModel item = (ShortlistItemModel)d.Value;
                    // Each id is written with a leading comma, and the first comma is stripped
                    // afterwards: ids 5 and 9 give ,5,9 and then 5,9.
                    sb.AppendFormat(",{0}", item.PropID);
                }

                sb.Remove(0, 1);

                return sb.ToString();
            }
            else
            {
                // An empty shortlist returns the text 0, so the result is never an empty string.
                return "0";
            }
        }
        /// <summary>
        /// Returns true if the id is in the shortlist
        /// </summary>
        /// <param name="id"></param>
        /// <returns>bool true if property is in shortlist</returns>
        public bool IsPropertyInShortlist(int id)
        {
            return IDs.ContainsKey(id);
        }
        /// <summary>
        /// Returns true if a given property is registered.
        /// </summary>
        /// <param name="id"></param>
        /// <returns>bool true if property is registered</returns>
        public bool IsPropertyRegistered(int id)
        {
            // An unknown id reports false without reading the table, since casting a missing entry
            // to the struct would throw.
            bool exists = false;
            if (IDs.ContainsKey(id))
            {
                exists = ((ShortlistItemModel)IDs[id]).Registered;
            }
            return exists;
        }
        /// <summary>
        /// Get if a specified property is in the shortlist as awaiting to register
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsPropertyToRegister(int id)
        {
            // Follows the same pattern as IsPropertyRegistered: an id not in the table reports
            // false.
            bool exists = false;
            if (IDs.ContainsKey(id))
            {
                exists = ((ShortlistItemModel)IDs[id]).ToRegister;
            }
            return exists;
        }
        /// <summary>
        /// Sets this shortlist to awaiting for registration.
        /// </summary>
        public void SetAllPropertiesAsToRegister()
        {
            // Changed copies are collected first and written back after the loop, because
            // assigning into the Hashtable during the foreach would invalidate its enumerator and
            // throw. The write-back is needed at all because item is an unboxed copy.
            ArrayList newValues = new ArrayList();
            foreach (DictionaryEntry d in IDs)
            {
                ShortlistItemModel item = (ShortlistItemModel)d.Value;
                item.ToRegister = true;
                newValues.Add(item);
            }

            foreach (ShortlistItemModel item in newValues)
            {
                IDs[item.PropID] = item;
            }

        }
        /// <summary>
        /// Sets the given property id as awaiting to register.
        /// </summary>
        /// <param name="id"></param>
        public void SetPropertyAsToRegister(int id)
        {
            // Scans for the matching key and stages the changed copy the same way as
            // SetAllPropertiesAsToRegister. An id not in the table changes nothing.
            ArrayList newValues = new ArrayList();
            foreach (DictionaryEntry d in IDs)
            {
                int entryKey = (int)d.Key;
                if (entryKey == id)
                {
                    ShortlistItemModel item = (ShortlistItemModel)d.Value;
                    item.ToRegister = true;
                    newValues.Add(item);
                }
            }

            foreach (ShortlistItemModel item in newValues)
            {
                IDs[item.PropID] = item;
            }
        }
        /// <summary>
        /// Sets the properties that are awaiting to be registered as registered
        /// </summary>
        public void SetPropertiesAsRegistered()
        {
            // Moves every entry flagged ToRegister to Registered and clears ToRegister. Entries
            // without the flag are left as they are, including any already registered.
            ArrayList newValues = new ArrayList();
            foreach (DictionaryEntry d in IDs)
            {
                ShortlistItemModel item = (ShortlistItemModel)d.Value;
                if (item.ToRegister)
                {
                    item.ToRegister = false;
                    item.Registered = true;
                    newValues.Add(item);
                }
            }

            foreach (ShortlistItemModel item in newValues)
            {
                IDs[item.PropID] = item;
            }
        }
        /// <summary>
        /// Clears the shortlist
        /// </summary>
        public void Clear()
        {
            // Both collections are cleared together so they keep holding the same ids.
            IDs.Clear();
            orderAdded.Clear();
        }
        /// <summary>
        /// Checks to see if the property has been ranked before exposing this via helpers to avoid
        /// having to return a whole struct from the hashtable.
        /// </summary>
        /// <param name="propID"></param>
        /// <returns></returns>
        public bool IsRanked(int propID)
        {
            // An id not in the shortlist reports false.
            bool isRanked = false;

            if (IDs.ContainsKey(propID))
            {
                isRanked = ((ShortlistItemModel)IDs[propID]).IsRanked;
            }

            return isRanked;



        }
        /// <summary>
        /// sets the property's ranking for price to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="priceRank"></param>
        public void PriceRank(int propID, byte priceRank)
        {
            // Each rank setter reads a copy of the struct, changes one field and stores the copy
            // back; without the final assignment the change would be lost. Ids not in the
            // shortlist are ignored, and setting 0 makes that criterion count as unranked.
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.PriceRank = priceRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for location to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="locationRank"></param>
        public void LocationRank(int propID, byte locationRank)
        {
            // Uses the same copy, edit and store-back steps as PriceRank.
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.LocationRank = locationRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for number of bedrooms to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="bedroomsRank"></param>
        public void BedroomsRank(int propID, byte bedroomsRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.BedroomsRank = bedroomsRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for xfactor to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="XRank"></param>
        public void XRank(int propID, byte XRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.XRank = XRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for garden to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="gardenRank"></param>
        public void GardenRank(int propID, byte gardenRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.GardenRank = gardenRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for parking to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="parkingRank"></param>
        public void ParkingRank(int propID, byte parkingRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.ParkingRank = parkingRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for school to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="schoolRank"></param>
        public void SchoolRank(int propID, byte schoolRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.SchoolRank = schoolRank;
                IDs[propID] = item;
            }
        }
        /// <summary>
        /// sets the property's ranking for interrior to the new value
        /// </summary>
        /// <param name="propID"></param>
        /// <param name="interiorRank"></param>
        public void InteriorRank(int propID, byte interiorRank)
        {
            if (IDs.ContainsKey(propID))
            {
                ShortlistItemModel item = (ShortlistItemModel)IDs[propID];
                item.InteriorRank = interiorRank;
                IDs[propID] = item;
            }
        }
        #endregion

        #region Private helpers
        /// <summary>
        /// Sorting algorythm for average ranking which makes use of shortislistitemmodel.averagerank helper
        /// </summary>
        /// <returns>arraylist of ids</returns>
        private ArrayList SortAverageRating()
        {
            // Builds a fresh list of ids from the table. The list therefore starts in Hashtable
            // order, and sorting it never touches orderAdded.
            ArrayList shortListIDs = new System.Collections.ArrayList();

            foreach (DictionaryEntry d in IDs)
            {
                int id = (int)d.Key;
                shortListIDs.Add(id);
            }

            // The guard matters beyond speed. With a single id the inner loop never runs, so
            // bSorted would never be set and the while loop would not end.
            if (this.PropertyIDs.Count > 1)
            {
                bool bSorted = false;
                // Bubble sort, highest average first. swaps counts adjacent pairs left in place
                // during a pass, so it reaches Count - 1 only on a pass with no exchange, and that
                // ends the loop. Equal averages are never exchanged, so ties keep their Hashtable
                // order. Example: averages 2, 4, 3 become 4, 2, 3 and then 4, 3, 2 on the first
                // pass; the second pass leaves both pairs, swaps reaches 2 and sorting stops.
                while (!bSorted)
                {
                    int swaps = 0;
                    for (int i = 0; i < shortListIDs.Count - 1; i++)
                    {
                        int id1 = (int)shortListIDs[i];
                        int id2 = (int)shortListIDs[i + 1];

                        // Records are looked up by id on every comparison, and AverageRank is
                        // recomputed each time rather than cached.
                        ShortlistItemModel item1 = (ShortlistItemModel)IDs[id1];
                        ShortlistItemModel item2 = (ShortlistItemModel)IDs[id2];

                        if (item1.AverageRank < item2.AverageRank)
                        {
                            shortListIDs[i] = id2;
                            shortListIDs[i + 1] = id1;
                            bSorted = false;
                        }
                        else
                        {
                            swaps++;
                            if (swaps == shortListIDs.Count - 1)
                            {
                                bSorted = true;
                            }
                        }
                    }
                }
            }

            // Records that the shortlist is now ordered by average, even when the caller got here
            // through another setting that is not OrderAdded.
            this.shortlistSortOrder = ShortlistSortOrder.Average;

            return shortListIDs;
        }

        /// <summary>
        /// Sorts according to ranking report rules
        /// </summary>
        /// <returns></returns>
        private ArrayList SortReport()
        {
            // Uses the same bubble sort as SortAverageRating, but the sort key is picked by
            // rankReportOrder and shortlistSortOrder is left unchanged.
            ArrayList shortListIDs = new System.Collections.ArrayList();

            foreach (DictionaryEntry d in IDs)
            {
                int id = (int)d.Key;
                shortListIDs.Add(id);
            }

            if (this.PropertyIDs.Count > 1)
            {
                bool bSorted = false;
                while (!bSorted)
                {
                    int swaps = 0;
                    for (int i = 0; i < shortListIDs.Count - 1; i++)
                    {
                        int id1 = (int)shortListIDs[i];
                        int id2 = (int)shortListIDs[i + 1];

                        ShortlistItemModel item1 = (ShortlistItemModel)IDs[id1];
                        ShortlistItemModel item2 = (ShortlistItemModel)IDs[id2];

                        // Only one pair of keys is filled per comparison: the decimal pair for
                        // Average, or the byte pair for a single criterion. A rankReportOrder not
                        // listed below leaves both bytes 0, so nothing is exchanged and the first
                        // pass ends the sort with the ids in table order.
                        byte item1ranking = 0;
                        byte item2ranking = 0;
                        decimal item1avgranking = 0;
                        decimal item2avgranking = 0;
                        #region ranking
                        switch (rankReportOrder)
                        {
                            case RankReportSortOrder.Average:
                                item1avgranking = item1.AverageRank;
                                item2avgranking = item2.AverageRank;
                                break;
                            case RankReportSortOrder.Bedrooms:
                                item1ranking = item1.BedroomsRank;
                                item2ranking = item2.BedroomsRank;
                                break;
                            case RankReportSortOrder.Garden:
                                item1ranking = item1.GardenRank;
                                item2ranking = item2.GardenRank;
                                break;
                            case RankReportSortOrder.Interior:
                                item1ranking = item1.InteriorRank;
                                item2ranking = item2.InteriorRank;
                                break;
                            case RankReportSortOrder.Location:
                                item1ranking = item1.LocationRank;
                                item2ranking = item2.LocationRank;
                                break;
                            case RankReportSortOrder.Parking:
                                item1ranking = item1.ParkingRank;
                                item2ranking = item2.ParkingRank;
                                break;
                            case RankReportSortOrder.Price:
                                item1ranking = item1.PriceRank;
                                item2ranking = item2.PriceRank;
                                break;
                            case RankReportSortOrder.Schools:
                                item1ranking = item1.SchoolRank;
                                item2ranking = item2.SchoolRank;
                                break;
                            case RankReportSortOrder.Xfactor:
                                item1ranking = item1.XRank;
                                item2ranking = item2.XRank;
                                break;
                        }
                        #endregion
                        // Sorts from highest to lowest on the chosen key, leaving ties in place.
                        // Unranked items, with a key of 0, sink to the end.
                        if (rankReportOrder == RankReportSortOrder.Average)
                        {
                            if (item1avgranking < item2avgranking)
                            {
                                shortListIDs[i] = id2;
                                shortListIDs[i + 1] = id1;
                                bSorted = false;
                            }
                            else
                            {
                                swaps++;
                                if (swaps == shortListIDs.Count - 1)
                                {
                                    bSorted = true;
                                }
                            }
                        }
                        else
                        {

                            if (item1ranking < item2ranking)
                            {
                                shortListIDs[i] = id2;
                                shortListIDs[i + 1] = id1;
                                bSorted = false;
                            }
                            else
                            {
                                swaps++;
                                if (swaps == shortListIDs.Count - 1)
                                {
                                    bSorted = true;
                                }
                            }
                        }
                    }
                }
            }

            return shortListIDs;
        }
        #endregion
        #region ICloneable Members

        /// <summary>
        /// Builds an empty shortlist and merges this one into it, which adds every id in orderAdded
        /// order with its own struct copy. The two sort settings are copied afterwards.
        /// </summary>
        public object Clone()
        {
            ShortlistModel s = new ShortlistModel();
            s.Merge(this);
            s.ShortlistOrder = this.shortlistSortOrder;
            s.RankReportOrder = this.rankReportOrder;

            return s;
        }

        #endregion

    }

    #endregion


}
