/*
 * Holds a list of ExerciseImage models and a FacilityKey string, and the list starts null.
 */
using System.Collections.Generic;
using CydeVo.Model;

namespace CydeVo.QueryObj {
    public class InsertExerciseImagesQueryObj {
        public List<ExerciseImage> ImageList { get; set; }
        public string FacilityKey { get; set; }
    }
}
