using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    /// <summary>
    /// Objeto de valor que representa um período trimestral.
    /// </summary>
    public class PeriodoTrimestral : IPeriodo
    {
        /// <summary>
        /// Obtém o valor do trimestre
        /// </summary>
        /// <value>O valor do trimestre</value>
        public TrimestreEnum Valor { get; private set; }

        /// <summary>
        /// Obtém a descrição do trimestre
        /// </summary>
        /// <value>A descrição do trimestre.</value>
        public String Descricao { get; private set; }

        /// <summary>
        /// Obtém o ano do determinado trimestre.
        /// </summary>
        /// <value>O ano do determinado trimestre.</value>
        public int? Ano { get; private set; }

        /// <summary>
        /// Obtém a data de início do período trimestral.
        /// </summary>
        /// <value>A data de início do período trimestral</value>
        public DateTime? DataInicio { get; private set; }

        /// <summary>
        /// Obtém a data fim do período trimestral.
        /// </summary>
        /// <value>A data fim do período trimestral.</value>
        public DateTime? DataFim { get; private set; }

        /// <summary>
        /// Obtém os meses que estão relacionados ao trimestre
        /// </summary>
        /// <value>Os meses que estão relacionados ao trimestre.</value>
        public int[] Meses { get; private set; }

        /// <summary>
        /// Método construtor da classe que recebe o trimestre e ano.
        /// </summary>
        /// <param name="trimestre">O trimestre do período trimestral.</param>
        /// <param name="ano">O ano do período trimestral.</param>
        public PeriodoTrimestral(TrimestreEnum trimestre, int? ano = null)
        {
            // The quarter is stored as given; Indefinido keeps a null description and no months.
            this.Valor = trimestre;
            this.Descricao = RecuperarDescricao(trimestre);
            this.Ano = ano;
                        
            switch (trimestre)
            {
                case TrimestreEnum.Primeiro:
                    this.Meses = new int[] { 1, 2, 3 };
                    break;
                case TrimestreEnum.Segundo:
                    this.Meses = new int[] { 4, 5, 6 };
                    break;
                case TrimestreEnum.Terceiro:
                    this.Meses = new int[] { 7, 8, 9 };
                    break;
                case TrimestreEnum.Quarto:
                    this.Meses = new int[] { 10, 11, 12 };
                    break;
            }

            // Without a year the dates stay null and only the months are filled in.
            if (ano != null && this.Meses != null)
            {
                // The first month starts the period and the last month's length ends it: the
                // fourth quarter of 2021 runs from 1 Oct to 31 Dec.
                this.DataInicio = new DateTime(
                    ano.Value,
                    this.Meses.FirstOrDefault(),
                    1);

                // DaysInMonth takes the year into account, so a year with 29 days in February
                // still ends its first quarter on 31 Mar.
                this.DataFim = new DateTime(
                    ano.Value,
                    this.Meses.LastOrDefault(),
                    DateTime.DaysInMonth(ano.Value, this.Meses.LastOrDefault()));
            }
        }

        /// <summary>
        /// Recupera a descrição do trimestre.
        /// </summary>
        /// <param name="idcTrimestre">O trimestre que terá a descrição recuperada.</param>
        /// <returns>A descrição referente ao trimestre passado.</returns>
        private string RecuperarDescricao(TrimestreEnum idcTrimestre)
        {
            switch (idcTrimestre)
            {
                case TrimestreEnum.Primeiro:
                    return "1º Trimestre";
                case TrimestreEnum.Segundo:
                    return "2º Trimestre";
                case TrimestreEnum.Terceiro:
                    return "3º Trimestre";
                case TrimestreEnum.Quarto:
                    return "4º Trimestre";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Verifica se existe um periodo de data válido, ou seja, contém o ano e o trimestre válido.
        /// </summary>
        /// <returns>True se exister um período de data válido, false caso contrário.</returns>
        public Boolean TemIntervalo()
        {
            // Meses is null for Indefinido, and without a year there are no dates.
            return this.Ano != null && this.Meses != null;
        }

        /// <summary>
        /// Recupera todos os trimestres
        /// </summary>
        /// <param name="ano">O ano que serão recuperados os trimestres.</param>
        /// <returns>Uma lista de trimestres.</returns>
        public static List<PeriodoTrimestral> RecuperarTodosTrimestres(int? ano = null)
        {
            // The four quarters are listed in calendar order and share the same year, or none when
            // the year is null.
            return new List<PeriodoTrimestral>() {
                new PeriodoTrimestral(TrimestreEnum.Primeiro,ano),
                new PeriodoTrimestral(TrimestreEnum.Segundo,ano),
                new PeriodoTrimestral(TrimestreEnum.Terceiro,ano),
                new PeriodoTrimestral(TrimestreEnum.Quarto,ano)
            };
        }
    }
}
