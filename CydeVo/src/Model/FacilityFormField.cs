/*
 * Holds one field of a facility form, tied by FacilityFormID, with a code, description, Merge flag
 * and text type. Its constructor leaves the strings null.
 */
namespace CydeVo.Model
{
    public class FacilityFormField
    {

        #region Constructors

		public FacilityFormField()
		{

		}

        #endregion

        #region Public Properties

		public int ID { get; set; }
		public int FacilityFormID { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public bool Merge { get; set; }
		public string TextType { get; set; }
        #endregion Public Properties
        
    }
}
