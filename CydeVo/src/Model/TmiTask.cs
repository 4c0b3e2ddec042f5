/*
 * A task with a title, facility, optional patient, priority, team flag, optional due date and a
 * list of assigned users.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.Model
{
    public class TmiTask
    {
        /// <summary>
        /// Users starts as an empty list and Patient as empty text, so callers can add users
        /// without a null check; Title stays null.
        /// </summary>
        public TmiTask()
        {
            Patient = "";
            Users = new List<TmiTaskUser>();
        }

        public int ID { get; set; }

        public int UserID { get; set; }

        public string Title { get; set; }

        public int FacilityID { get; set; }

        public int PatientID { get; set; } = 0;

        public string Patient { get; set; }

        public int Priority { get; set; }

        public Boolean Team { get; set; } = false;

        public DateTime? DueDate { get; set; }

        public List<TmiTaskUser> Users { get; set; }
    }

    public class TmiTaskUser
    {
        public TmiTaskUser() { }

        public TmiTaskUser (int id) { UserID = id; }

        public int UserID { get; set; } = 0;
    }
}
