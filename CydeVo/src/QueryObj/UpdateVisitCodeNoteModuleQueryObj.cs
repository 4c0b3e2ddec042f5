namespace CydeVo.QueryObj
{
	/// <summary>
	/// Places a note module on a visit code for a doctor, or changes its settings there. Callers
	/// set only the fields of the change they make.
	/// </summary>
	public class UpdateVisitCodeNoteModuleQueryObj
	{
		public int VisitCodeID {get;set;}
		public int DoctorID {get;set;}
		public int NoteModuleID {get;set;}
		public int Ordinal {get;set;}
		public string SOAP {get;set;}
		public bool InitialVisit {get;set;}
		public string Coding {get;set;}
		public bool CopyData {get;set;}
	}
}
