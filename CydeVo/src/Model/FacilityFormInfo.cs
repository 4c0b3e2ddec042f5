/*
 * Carries one facility form's ID, name, action text and a string-keyed data map.
 */
using System.Collections.Generic;

namespace CydeVo.Model
{
	public class FacilityFormInfo
	{
        public string Action { get; set; } = "";
        public string FormName { get; set; } = "";

		public FacilityFormInfo(int facilityFormId, string patientName, string formName, string action = "Please sign")
		{
			FacilityFormID = facilityFormId;
			Action = action;
			FormName = formName;
			// The map starts with a single PatientName entry that holds the given name; the action
			// text defaults to "Please sign".
			Data = new Dictionary<string, string>() { {"PatientName", patientName } };
		}

		public int FacilityFormID { get; set; }
		public Dictionary<string, string> Data { get; set; }
    }
}
