/*
 * Holds a check result: Exists starts false and every string field starts empty, so a result that
 * found nothing can still be read without null checks.
 */
namespace NorroTra.Model
{
    public class HlCheck
    {
        #region Init
        public HlCheck()
        {
            ObjId = "";
            HiColor = "";
            Note = "";
            UserLogin = "";
            UserName = "";
        }
        #endregion

        #region Properties
        public bool Exists { get; set; }
        public string ObjId { get; set; }
        public string HiColor { get; set; }
        public string Note { get; set; }
        public string UserLogin { get; set; }
        public string UserName { get; set; }
        #endregion
    }
}
