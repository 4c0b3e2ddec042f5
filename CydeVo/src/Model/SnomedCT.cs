/*
 * Two unrelated plain records. NlmValueSearchResult holds a category, SNOMED code and description
 * for one search result. Highlight records which user marked which object, by key and ID, and
 * when, with context, note and colour.
 */
namespace CydeVo.Model {
    public class NlmValueSearchResult {
        public string Category { get; set; }
        public string SnomedCode { get; set; }
        public string Description { get; set; }
    }

    public class Highlight {
        public string UserLogin { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public System.DateTime EntryDate { get; set; }
        public string ObjectKey { get; set; }
        public string ObjectID { get; set; }
        public string Context { get; set; }
        public string Note { get; set; }
        public string HighlightColor { get; set; }
    }
}
