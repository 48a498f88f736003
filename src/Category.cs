/*
 * One account type (category) as kept in Categories.xml. Dirty is "0" as loaded, "1" new or
 * changed and "2" deleted. Categories sort by name; the shared Instance holds the sort preference
 * that the forms set before sorting.
 */
using System;

namespace Identity_Lock_WM
{
    public class Category : IComparable
    {
        public static readonly Category Instance = new Category();

        public enum SortPref
        {
            AcctType
        }

        public SortPref gSortPref;

        public string UniqueID = string.Empty;
        public string CatName = string.Empty;
        public string Dirty = string.Empty;

        public int CompareTo(object obj)
        {
            return string.Compare(CatName, ((Category)obj).CatName, StringComparison.CurrentCulture);
        }
    }
}
