using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    /// <summary>
    /// Objeto de valor que representa um período semestral.
    /// </summary>
    public class PeriodoSemestral : IPeriodo
    {
        /// <summary>
        /// Obtém o valor do semestre
        /// </summary>
        /// <value>O valor do semestre.</value>
        public SemestreEnum Valor { get; private set; }

        /// <summary>
        /// Obtém a descrição do semestre
        /// </summary>
        /// <value>A descrição do semestre.</value>
        public String Descricao { get; private set; }

        /// <summary>
        /// Obtém o ano do determinado semestre
        /// </summary>
        /// <value>O ano do determinado semestre.</value>
        public int? Ano { get; private set; }

        /// <summary>
        /// Obtém a data de início do período semestral
        /// </summary>
        /// <value>A data de início do período semestral.</value>
        public DateTime? DataInicio { get; private set; }

        /// <summary>
        /// Obtém a data de fim do período semestral
        /// </summary>
        /// <value>A data de fim do período semestral.</value>
        public DateTime? DataFim { get; private set; }

        /// <summary>
        /// Obtém os meses que estão relacionados ao semestre
        /// </summary>
        /// <value>Os meses que estão relacionados ao semestre.</value>
        public int[] Meses { get; private set; }

        /// <summary>
        /// Método construtor da classe que recebe o semestre e ano.
        /// </summary>
        /// <param name="semestre">O semestre do período semestral.</param>
        /// <param name="ano">O ano do período semestral.</param>
        public PeriodoSemestral(SemestreEnum semestre, int? ano = null)
        {
            // The semester is stored as given; Indefinido keeps a null description and no months.
            this.Valor = semestre;
            this.Descricao = RecuperarDescricao(semestre);
            this.Ano = ano;

            switch (semestre)
            {
                case SemestreEnum.Primeiro:
                    this.Meses = new int[] { 1, 2, 3, 4, 5, 6 };
                    break;
                case SemestreEnum.Segundo:
                    this.Meses = new int[] { 7, 8, 9, 10, 11, 12 };
                    break;
            }

            // Without a year the dates stay null and only the months are filled in.
            if(ano != null && this.Meses != null)
            {
                // A first semester of 2020 runs from 1 Jan to 30 Jun; a second runs from 1 Jul to
                // 31 Dec.
                this.DataInicio = new DateTime(
                    ano.Value,
                    this.Meses.FirstOrDefault(),
                    1);

                this.DataFim = new DateTime(
                    ano.Value,
                    this.Meses.LastOrDefault(),
                    DateTime.DaysInMonth(ano.Value, this.Meses.LastOrDefault()));
            }
        }

        /// <summary>
        /// Recupera a descrição do semestre.
        /// </summary>
        /// <param name="idcSemestre">O semestre que terá a descrição recuperada.</param>
        /// <returns>A descrição referente ao semestre passado.</returns>
        private string RecuperarDescricao(SemestreEnum idcSemestre)
        {
            switch (idcSemestre)
            {
                case SemestreEnum.Primeiro:
                    return "1º Semestre";
                case SemestreEnum.Segundo:
                    return "2º Semestre";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Verifica se existe um periodo de data válido, ou seja, contém o ano e o semestre válido.
        /// </summary>
        /// <returns>True se exister um período de data válido, false caso contrário.</returns>
        public Boolean TemIntervalo()
        {
            // Meses is null for Indefinido, and without a year there are no dates.
            return this.Ano != null && this.Meses != null;
        }

        /// <summary>
        /// Recupera todos os semestres
        /// </summary>
        /// <param name="ano">O ano que serão recuperados os semestres.</param>
        /// <returns>Uma lista de semestres.</returns>
        public static List<PeriodoSemestral> RecuperarTodosSemestres(int? ano = null)
        {
            // Both semesters share the same year, or none when the year is null.
            return new List<PeriodoSemestral>() {
                new PeriodoSemestral(SemestreEnum.Primeiro, ano),
                new PeriodoSemestral(SemestreEnum.Segundo, ano)
            };
        }
    }
}
