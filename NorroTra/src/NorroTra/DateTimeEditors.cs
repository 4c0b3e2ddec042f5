using Infragistics.Win.UltraWinEditors;

namespace NorroTra
{
    /// <summary>
    /// The grid's time editor (Ultra.FormatTimeColumn): hours and minutes, e.g. 02:30 PM.
    /// </summary>
    public class DatTime : UltraDateTimeEditor
    {
        public DatTime()
        {
            MaskInput = "{LOC}hh:mm tt";
        }
    }

    /// <summary>
    /// The grid's date and time editor (Ultra.FormatDateTimeColumn), e.g. 01/31/2024 02:30 PM.
    /// </summary>
    public class DatDateTime : UltraDateTimeEditor
    {
        public DatDateTime()
        {
            MaskInput = "{LOC}mm/dd/yyyy hh:mm tt";
        }
    }

    /// <summary>
    /// The grid's time stamp editor (Ultra.FormatTimeStampColumn), to the second, e.g.
    /// 01/31/2024 02:30:15 PM.
    /// </summary>
    public class DatTimeStamp : UltraDateTimeEditor
    {
        public DatTimeStamp()
        {
            MaskInput = "{LOC}mm/dd/yyyy hh:mm:ss tt";
        }
    }
}
