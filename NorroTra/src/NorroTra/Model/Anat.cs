/*
 * Holds image points as nested lists: ImageData has Gender and Side text plus CoordinateSet
 * groups, and each group is a Key with its own integer X/Y Coordinate points.
 */
using System.Collections.Generic;

namespace NorroTra.Model
{
    public class ImageData
    {
        #region Init
        public ImageData()
        {
            // Both constructors create their lists up front, so callers can Add groups and points
            // without a null check.
            Coordinates = new List<CoordinateSet>();
        }
        #endregion

        #region Properties
        public string Gender { get; set; }
        public string Side { get; set; }
        public List<CoordinateSet> Coordinates { get; set; }
        #endregion
    }

    public class CoordinateSet
    {
        #region Init
        public CoordinateSet()
        {
            Coordinates = new List<Coordinate>();
        }
        #endregion

        #region Properties
        public string Key { get; set; }
        public List<Coordinate> Coordinates { get; set; }
        #endregion
    }

    public class Coordinate
    {
        public int X { get; set; }
        public int Y { get; set; }
    }
}
