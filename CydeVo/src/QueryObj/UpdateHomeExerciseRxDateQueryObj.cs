/*
 * Pairs a HomeExerciseID with a DateTime RxDate.
 */
using System;

namespace CydeVo.QueryObj
{
    public class UpdateHomeExerciseRxDateQueryObj
    {
        public int HomeExerciseID { get; set; }
        public DateTime RxDate { get; set; }
    }
}
