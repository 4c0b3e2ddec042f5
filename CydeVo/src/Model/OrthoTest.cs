namespace CydeVo.Model
{
    /// <summary>
    /// One orthopedic test in the catalogue. Region and Position carry the names that go with
    /// OrthoRegionID and OrthoPositionID for display. Findings is the number of catalogued
    /// findings. Display marks tests shown on the exam by default.
    /// </summary>
    public class OrthoTest
    {
        public OrthoTest()
        {
            Category = "";
            Name = "";
        }

        /// <summary>
        /// An unsaved entry, such as the "New Test" placeholder in the add list.
        /// </summary>
        public OrthoTest(string Category, string Name)
        {
            this.Category = Category;
            this.Name = Name;
        }

        public int ID { get; set; }
        public string Name { get; set; }
        public int OrthoRegionID { get; set; }
        public string Region { get; set; } = "";
        public int OrthoPositionID { get; set; }
        public string Position { get; set; } = "";
        public string Category { get; set; }
        public bool Display { get; set; }
        public bool IsBilateral { get; set; }
        public int Findings { get; set; }
        public int Ordinal { get; set; }
    }
}
