using System;

namespace Commons
{
    /// <summary>
    /// Objeto de valor que representa um período de data
    /// </summary>
    public class PeriodoData : IPeriodo
    {
        /// <summary>
        /// Obtém a data de início do período.
        /// </summary>
        /// <value>A data de início do período.</value>
        public DateTime? DataInicio { get; private set; }

        /// <summary>
        /// Obtém a data fim do período.
        /// </summary>
        /// <value>A data fim do período.</value>
        public DateTime? DataFim { get; private set; }

        /// <summary>
        /// Construtor da classe que recebe a data de início e data fim do período.
        /// </summary>
        /// <param name="dataInicio">A data de início do período.</param>
        /// <param name="dataFim">A data fim do período.</param>
        public PeriodoData(DateTime? dataInicio, DateTime? dataFim)
        {
            // Null dates stay null; any bound left unset makes every check on this period report
            // false or zero.
            if (dataInicio.HasValue)
                this.DataInicio = dataInicio.Value;

            if (dataFim.HasValue)
                this.DataFim = dataFim.Value;
        }

        /// <summary>
        /// Verifica se o periodo de datas que está sendo comparado contém interseção com o perído de datas atual.
        /// </summary>
        /// <param name="outroPeriodoData">O periodo de data que será comparado.</param>
        /// <returns>True se houver o intervalo de data possuir interseção com o intervalo de data atual, false caso contrário.</returns>
        public bool TemIntersecaoCom(PeriodoData outroPeriodoData)
        {
            // Bounds are inclusive, so periods that only share one end date intersect. A null
            // bound on the other period compares false and never excludes.
            if (this.TemIntervalo())
                if (this.DataInicio > outroPeriodoData.DataFim ||
                    this.DataFim < outroPeriodoData.DataInicio)
                    return false;
                else
                    return true;
            else
                return false;
        }

        /// <summary>
        /// Verifica se uma determinada data está dentro do período de data.
        /// </summary>
        /// <param name="dataComparada">A data que será comparada com o periodo de data.</param>
        /// <returns>True se a data passada está contém no intervalo atual de data, false caso contrário.</returns>
        public bool EstaNoIntervalo(DateTime dataComparada)
        {
            // The comparison includes the time of day, so a date on the end day but after the end
            // time falls outside.
            if (this.TemIntervalo())
                if (dataComparada >= this.DataInicio && dataComparada <= this.DataFim)
                    return true;
                else
                    return false;
            else
                return false;
        }

        /// <summary>
        /// Recupera a quantidadee de dias do periodo de data.
        /// </summary>
        /// <returns>A quantidade de dias do periodo de data.</returns>
        public int QuantidadeDiasIntervalo()
        {
            // Time of day is dropped before counting, and both ends count: 1 Jan to 1 Jan gives 1,
            // 1 Jan to 31 Jan gives 31. An inverted period gives zero or a negative number.
            if (this.TemIntervalo())
                return (this.DataFim.Value.Date - this.DataInicio.Value.Date).Days + 1;
            else
                return 0;
        }

        /// <summary>
        /// Verifica se existe um periodo de data válido, ou seja, contém a data inicio e data fim.
        /// </summary>
        /// <returns>True se exister um período de data válido, false caso contrário.</returns>
        public Boolean TemIntervalo()
        {
            // Both dates are needed; a period open at either end counts as having no interval.
            return this.DataInicio != null && this.DataFim != null;
        }
    }
}
