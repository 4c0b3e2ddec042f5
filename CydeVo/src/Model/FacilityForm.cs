/*
 * Links a form template to a facility, with flags for witness signature, intake and kiosk-only
 * use.
 */
namespace CydeVo.Model
{
    public class FacilityForm
    {
        public string Description { get; set; } = "";

		public FacilityForm()
		{
		}

		public FacilityForm(int id, string description)
		{
			ID = id;
			Description = description;
		}

		/// <summary>
		/// Copies from the template: r.ID goes to FormTemplateID while ID stays 0. A null r throws
		/// NullReferenceException.
		/// </summary>
		public FacilityForm(FormTemplate r)
		{
			FormTemplateID = r.ID;
			Description = r.Description;
			WitnessSig = r.WitnessSig;
			KioskOnly = r.KioskOnly;
		}

		public int ID { get; set; }
		public int FacilityID { get; set; }
		public int FormTemplateID { get; set; }
		public bool WitnessSig { get; set; }
		public bool Intake { get; set; }
		public bool KioskOnly { get; set; }
	}
}
