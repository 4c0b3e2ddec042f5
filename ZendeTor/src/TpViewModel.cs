namespace ZendeTor
{
    /// <summary>
    /// One treatment plan value as the plan pick lists show it: a code, its stored value and the
    /// text shown, with whether it is ticked.
    /// </summary>
    public class TpViewModel
    {
        public TpViewModel() { }

        public TpViewModel(bool selected, string code, string value, string text)
        {
            Selected = selected;
            Code = code;
            Value = value;
            Text = text;
        }

        /// <summary>
        /// A setup value: its code (the text id) and value.
        /// </summary>
        public TpViewModel(string code, string value)
        {
            Code = code;
            Value = value;
            Text = value;
        }

        /// <summary>
        /// A ticked row of a plan list, with the id of its plan record.
        /// </summary>
        public TpViewModel(int id, string code, string value, string text)
        {
            ID = id;
            Selected = true;
            Code = code;
            Value = value;
            Text = text;
        }

        public bool Selected { get; set; }
        public bool Deleted { get; set; }
        public int ID { get; set; }
        public string Category { get; set; } = "";
        public string Code { get; set; } = "";
        public string Value { get; set; } = "";
        public string Text { get; set; } = "";
    }
}
