using System;

namespace Commons
{
    /// <summary>
    /// Extende métodos de PeriodoData
    /// </summary>
    public static class PeriodoDataExtensions
    {
        /// <summary>
        /// Verifica se a data de início está com intervalo maior que a data fim
        /// </summary>
        /// <param name="this">O objeto de periodo da data que está comparando.</param>
        /// <returns>TRUE se a data de início é maior que a data fim, FALSE caso contrário.</returns>
        public static Boolean DataInicioMaiorQueDataFim(this PeriodoData @this)
        {
            // Both dates are compared with their time of day, so equal days with a later start
            // time also count as inverted.
            if (@this.TemIntervalo())
                return DateTime.Compare(@this.DataInicio.Value, @this.DataFim.Value) > 0;
            else
                return false;
        }

        /// <summary>
        /// Verifica se a quantidade de dias entre a data de inicio e fim é maior que a quantidade de dias informadas
        /// </summary>
        /// <param name="this">O objeto de periodo da data que verificar o intervalo.</param>
        /// <param name="quantidadeDias">A quantidade de dias que será comparada com intervalo entre a data de inicio e fim.</param>
        /// <returns>TRUE se o intervalo entre a data de início e fim é maior que a quantidade de dias informada, FALSE caso contrário.</returns>
        public static Boolean QuantidadeDiasIntervaloMaiorQue(this PeriodoData @this, int quantidadeDias)
        {
            // The count is inclusive of both ends: 1 to 10 of a month gives 10 days, so a limit of
            // 10 returns false.
            if (@this.TemIntervalo())
                return (@this.DataFim.Value.Date - @this.DataInicio.Value.Date).Days + 1 > quantidadeDias;
            else
                return false;
        }
    }
}
