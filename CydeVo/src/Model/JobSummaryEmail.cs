/*
 * One summary email address stored under an account and facility, with an id and entry date. Email
 * starts empty.
 */
using System;

namespace CydeVo.Model
{
    public class JobSummaryEmail
    {
        public JobSummaryEmail() {
            Email = "";
        }

        #region Properties

        public int ID { get; set; }

        public DateTime EntryDate { get; set; }

        public int AccountID { get; set; }

        public int FacilityID { get; set; }

        public string Email { get; set; }

        #endregion
    }
}
