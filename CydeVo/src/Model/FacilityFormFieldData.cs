/*
 * Pairs a FacilityFormFieldID with a Data string for that field; both start at their type
 * defaults.
 */
namespace CydeVo.Model
{
    public class FacilityFormFieldData
    {

        #region Constructors

		public FacilityFormFieldData()
		{

		}

        #endregion

        #region Public Properties

		public int FacilityFormFieldID { get; set; }
		public string Data { get; set; }
        #endregion Public Properties

    }
}
