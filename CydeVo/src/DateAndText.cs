/*
 * Pairs a DateTime with Text and an optional Code. Date is non-nullable, so the parameterless
 * constructor leaves it at DateTime.MinValue.
 */
namespace CydeVo
{
    public class DateAndText
    {
        public DateAndText()
        {
            Text = "";
            Code = "";
        }

        /// <summary>
        /// Code defaults to empty when it is not supplied.
        /// </summary>
        public DateAndText(System.DateTime Date, string Text)
        {
            this.Date = Date;
            this.Text = Text;
            Code = "";
        }

        public DateAndText(System.DateTime Date, string Text, string Code)
        {
            this.Date = Date;
            this.Text = Text;
            this.Code = Code;
        }

        public System.DateTime Date { get; set; }
        public string Text { get; set; }
        public string Code { get; set; }
    }
}
