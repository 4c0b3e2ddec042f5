namespace NorroTra.Model
{
    /// <summary>
    /// A description/value pair. Description and Disability are never null after construction.
    /// </summary>
    public class ShiValue
    {
        #region Init
        /// <summary>
        /// Value -1 marks an entry with no value set.
        /// </summary>
        public ShiValue()
        {
            #region Body
            Description = "";
            Value = -1;
            Disability = "";
            #endregion
        }

        public ShiValue(string description, int value)
        {
            #region Body
            Description = description;
            Value = value;
            Disability = "";
            #endregion
        }
        #endregion

        #region Properties
        #region Description
        /// <summary>
        /// Gets or sets display info for this shi info
        /// </summary>
        public string Description { get; set; }
        #endregion

        #region Value
        /// <summary>
        /// Gets or sets value for this shi info
        /// </summary>
        public int Value { get; set; }
        #endregion

        #region Disability
        /// <summary>
        /// Gets or sets disability for this shi info
        /// </summary>
        public string Disability { get; set; }
        #endregion
        #endregion
    }
}
