/*
 * Holds one field of a form template with a code, description, Merge flag and text type. It
 * mirrors FacilityFormField but is keyed by FormTemplateID.
 */
namespace CydeVo.Model
{
    public class FormTemplateField
    {

        #region Constructors

		public FormTemplateField()
		{

		}

        #endregion

        #region Public Properties

		public int ID { get; set; }
		public int FormTemplateID { get; set; }
		public string Code { get; set; }
		public string Description { get; set; }
		public bool Merge { get; set; }
		public string TextType { get; set; }
        #endregion Public Properties
        
    }
}
