/*
 * Request shapes for home exercise updates: the active flag, the notes, one detail field, and the
 * detail ordering.
 */
using System;
using System.Collections.Generic;

namespace CydeVo.QueryObj
{
    public class UpdateHomeExerciseActiveQueryObj
    {
        public int HomeExerciseID { get; set; }
        public bool Active { get; set; }
    }

    public class UpdateHomeExerciseNotesQueryObj
    {
        public int HomeExerciseID { get; set; }
        public string Notes { get; set; }
    }

    /// <summary>
    /// Names the detail field as text and holds the new value untyped, so one shape covers fields
    /// of different types; nothing here checks the value against the field.
    /// </summary>
    public class UpdateHomeExerciseDetailFieldQueryObj
    {
        public int ID { get; set; }
        public string Field { get; set; }
        public Object Value { get; set; }
    }

    public class UpdateHomeExerciseDetailOrdinalsQueryObj
    {
        public List<IdAndInt> Values { get; set; }
    }
}
