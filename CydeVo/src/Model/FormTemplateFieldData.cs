/*
 * Pairs a FormTemplateFieldID with its Data string; it is the template-side counterpart of
 * FacilityFormFieldData.
 */
namespace CydeVo.Model
{
    public class FormTemplateFieldData
    {

        #region Constructors

		public FormTemplateFieldData()
		{

		}

        #endregion

        #region Public Properties

		public int FormTemplateFieldID { get; set; }
		public string Data { get; set; }
        #endregion Public Properties

    }
}
