/*
 * Holds an expiration date string inside a nested accountvault object, giving the shape
 * accountvault.exp_date; the constructor passes the date through unchanged.
 */
namespace NorroTra.Modules.Pos.Model2
{
    public class FortisExpData
    {
        public FortisExpData(string expDate)
        {
            this.accountvault = new accountvault(expDate);
        }

        public accountvault accountvault { get; set; }
    }
    public class accountvault
    {
        public accountvault(string expDate)
        {
            this.exp_date = expDate;
        }
        public string exp_date { get; set; }
    }
}
