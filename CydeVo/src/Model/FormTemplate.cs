/*
 * Holds a form template's ID, description and the two flags that FacilityForm copies when it is
 * built from a template.
 */
namespace CydeVo.Model
{
    public class FormTemplate
    {

        #region Constructors

		public FormTemplate()
		{

		}

        #endregion

        #region Public Properties

		public int ID { get; set; }
		public string Description { get; set; }
		public bool WitnessSig { get; set; }
		public bool KioskOnly { get; set; }
        #endregion Public Properties

    }
}
