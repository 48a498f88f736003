/*
 * One record of a user's file. Every field starts empty, never null, as BlowSaveToBuffer encodes
 * each of them. Dirty is "0" as loaded, "1" new or changed and "2" deleted. Records sort by account
 * type, so that the tree view shows each type once.
 */
using System;

namespace Identity_Lock_WM
{
    public class Record : IComparable
    {
        public string UniqueID = string.Empty;
        public string IconID = string.Empty;
        public string AcctType = string.Empty;
        public string AcctName = string.Empty;
        public string Username = string.Empty;
        public string Password = string.Empty;
        public string Field5 = string.Empty;
        public string Field6 = string.Empty;
        public string Field7 = string.Empty;
        public string Field8 = string.Empty;
        public string Field9 = string.Empty;
        public string Field10 = string.Empty;
        public string Label5 = string.Empty;
        public string Label6 = string.Empty;
        public string Label7 = string.Empty;
        public string Label8 = string.Empty;
        public string Label9 = string.Empty;
        public string Label10 = string.Empty;
        public string Dirty = string.Empty;

        public int CompareTo(object obj)
        {
            return string.Compare(AcctType, ((Record)obj).AcctType, StringComparison.CurrentCulture);
        }
    }
}
