using System.ComponentModel;

namespace Commons
{
    ///<summary>
    /// Tipo de mascara para digitação de horas.
    ///</summary>
    public enum TimeSpanMask
    {
        ///<summary>
        ///hh:mm
        ///</summary>
        [Description("hh:mm")]
        HoursMinutes = 0,

        ///<summary>
        ///hh:mm:ss
        ///</summary>
        [Description("hh:mm:ss")]
        HoursMinutesSeconds = 1
    }


}
