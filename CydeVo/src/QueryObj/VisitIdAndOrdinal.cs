/*
 * Pairs a visit ID with an ordinal, set either through a constructor or through the properties
 * afterwards.
 */
namespace CydeVo.QueryObj
{
    public class VisitIdAndOrdinal
    {
        /// <summary>
        /// Declaring the two-argument constructor removes the implicit parameterless one, so this
        /// keeps it; it leaves both values at 0.
        /// </summary>
        public VisitIdAndOrdinal()
        {
        }

        public VisitIdAndOrdinal(int visitId, int ordinal)
        {
            VisitID = visitId;
            Ordinal = ordinal;
        }

        public int VisitID { get; set; }
        
        public int Ordinal { get; set; }
    }
}
