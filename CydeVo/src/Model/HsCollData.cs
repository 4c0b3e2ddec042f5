/*
 * Groups entry and payment date bounds with value rows, detail rows and a category list. None of
 * the lists is created here, so each is null until set.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class HsCollData
    {
        public DateTime EntryDateFrom { get; set; }
        public DateTime EntryDateTo { get; set; }
        public DateTime PmtDateTo { get; set; }
        public DateTime OtherEntryDateFrom { get; set; }
        public DateTime OtherEntryDateTo { get; set; }
        public List<HsColl> Values { get; set; }
        public List<HsCollDetail> Detail { get; set; }
        public List<HsCollCategory> Categories { get; set; }
        public HsCollData() { }
    }

    /// <summary>
    /// A Source and Type pair, the same two strings that lead each HsCollDetail.
    /// </summary>
    public class HsCollCategory
    {
        public string Source { get; set; }
        public string Type { get; set; }
        public HsCollCategory() { }
    }
}
