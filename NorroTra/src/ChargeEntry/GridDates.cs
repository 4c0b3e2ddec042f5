/*
 * Holds a row number, a list of dates and seven id lists (indexes 0 to 6), which the constructor
 * creates empty. Dates starts out null.
 */
using System;
using System.Collections.Generic;

namespace NorroTra.Modules.ChargeEntry
{
    internal class GridDates
    {
        public GridDates()
        {
            Ids = new List<List<int>>();
            for (int i = 0; i <= 6; i++)
            {
                Ids.Add(new List<int>());
            }
        }
        public int Row { get; set; }
        public List<DateTime> Dates { get; set; }
        public List<List<int>> Ids { get; set; }
    }
}
