/*
 * Holds a dated exam entry with its visit type, description and details. Its constructor sets
 * nothing, so the strings start null.
 */
using System;

namespace CydeVo.Model
{
	public class ExamTest
	{

		#region Constructors

		public ExamTest()
		{

		}

		#endregion
		#region Public Properties

		public DateTime Date { get; set; }
		public string VisitType { get; set; }
		public string Description { get; set; }
		public int ID { get; set; }
		public string Details { get; set; }
		#endregion Public Properties

	}
}
