namespace CydeVo.Model
{
    /// <summary>
    /// One catalogued finding of an orthopedic test. Positive marks a finding that makes the test
    /// positive. A finding built without an ID (0) is new and not yet stored.
    /// </summary>
    public class OrthoFinding
    {
        public OrthoFinding()
        {
        }

        public OrthoFinding(string Finding, bool Positive)
        {
            this.Finding = Finding;
            this.Positive = Positive;
        }

        public OrthoFinding(int ID, string Finding, bool Positive)
        {
            this.ID = ID;
            this.Finding = Finding;
            this.Positive = Positive;
        }

        public int ID { get; set; }
        public int Ordinal { get; set; }
        public string Finding { get; set; } = "";
        public bool Positive { get; set; }
    }
}
