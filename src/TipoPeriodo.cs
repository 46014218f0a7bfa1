using System;

namespace Commons
{
    /// <summary>
    /// Representa os tipos de períodos que temos no nosso sistema.
    /// </summary>
    public class TipoPeriodo
    {
        /// <summary>
        /// Período mensal
        /// </summary>
        public const String MENSAL = "Mensal";

        /// <summary>
        /// Período trimestral
        /// </summary>
        public const String TRIMESTRAL = "Trimestral";

        /// <summary>
        /// Período semestral
        /// </summary>
        public const String SEMESTRAL = "Semestral";
    }
}
