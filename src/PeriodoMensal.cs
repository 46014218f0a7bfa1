using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Commons
{
    /// <summary>
    /// Objeto de valor que representa um período mensal.
    /// </summary>
    public class PeriodoMensal : IPeriodo
    {
        /// <summary>
        /// Expressão regular que valida se representa um período mensal.
        /// </summary>
        private const string PERIODO_MENSAL_PATTERN = "^(0[1-9]|1[0-2])/(19|2[0-1])\\d{2}$";

        /// <summary>
        /// Recupera o mês referente ao período.
        /// </summary>
        /// <value>O mês referente ao período.</value>
        public int? Mes { get; private set; }

        /// <summary>
        /// Recupera a descrição do mês referente ao período.
        /// </summary>
        /// <value>A descrição do mês do período.</value>
        public String DescricaoMes { get; set; }

        /// <summary>
        /// Recupera o ano referente ao período.
        /// </summary>
        /// <value>O ano referente ao período.</value>
        public int? Ano { get; private set; }

        /// <summary>
        /// Recupera a data de início do período com base no mês e ano informador.
        /// </summary>
        /// <value>A data de início do período.</value>
        public DateTime? DataInicio { get; private set; }
        
        /// <summary>
        /// Recupera a data fim do período com base no mês e ano informador.
        /// </summary>
        /// <value>A data fim do período.</value>
        public DateTime? DataFim { get; private set; }

        /// <summary>
        /// Recupera o mês e ano referente ao período.
        /// </summary>
        /// <value>O mês e ano referente ao período.</value>
        public String MesAno
        {
            get
            {

                // Mes is read with Value, so this throws if Mes is null; on a default instance it
                // gives "00/0".
                return this.Mes.Value.ToString("00") + "/" + this.Ano.ToString();
            }
        }

        /// <summary>
        /// Construtor da classe PeriodoMensal.
        /// </summary>
        public PeriodoMensal()
        {
            // The default instance keeps zero month and year and no dates, so TemIntervalo reports
            // false.
            this.Mes = 0;
            this.Ano = 0;
        }

        /// <summary>
        /// Construtor da classe que recebe um mês e ano.
        /// </summary>
        /// <param name="mesAno">O Mês e ano do período.</param>
        /// <exception cref="System.ArgumentNullException">Quando o valor passado for vazio.</exception>
        /// <exception cref="System.ArgumentException">Quando o valor passado não corresponde a um período válido.</exception>
        public PeriodoMensal(String mesAno)
        {
            // Only null or empty is rejected here; whitespace fails later in parsing.
            if (string.IsNullOrEmpty(mesAno))
                throw new ArgumentNullException("É necessário informar um período.");

            int mes = 0, ano = 0;

            try
            {
                // Without a slash, First and Last are the same text, so "5" parses as month 5 and
                // year 5 and then fails the pattern check.
                mes = Int32.Parse(mesAno.Split('/').First());
                ano = Int32.Parse(mesAno.Split('/').Last());
            }
            catch
            {
                throw new ArgumentException("É necessário informar um período válido.");
            }
            
            // Month or year zero is what the int constructor produces from null arguments, so it
            // is rejected here.
            if (mes == 0 || ano == 0)
                throw new ArgumentException("É necessário informar um período.");

            // A single-digit month gets a leading zero so the pattern, which needs two month
            // digits, accepts "5/2020" as "05/2020".
            if (new String[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" }.Contains(mesAno.Split('/').First()))
                mesAno = "0" + mesAno;

            // The pattern limits the month to 01 to 12 and the year to 1900 to 2199, so the dates
            // built below never fall out of range.
            if (!Regex.Match(mesAno, PERIODO_MENSAL_PATTERN).Success)
                throw new ArgumentException("É necessário informar um período válido.");

            this.Mes = mes;
            // The month name follows the current culture, so the description changes with the
            // thread culture.
            this.DescricaoMes = RecuperarDescricao(mes);
            this.Ano = ano;
            this.DataInicio = new DateTime(ano, mes, 1);
            this.DataFim = new DateTime(ano, mes, DateTime.DaysInMonth(ano, mes));
        }

        /// <summary>
        /// Construtor da classe PeriodoMensal que recebe um Mês e Ano.
        /// </summary>
        /// <param name="mes">O mês do período.</param>
        /// <param name="ano">O ano do período.</param>
        public PeriodoMensal(int? mes, int? ano) : this(mes.GetValueOrDefault() + "/" + ano.GetValueOrDefault())
        {

        }

        /// <summary>
        /// Recupera a descrição do mês informado.
        /// </summary>
        /// <param name="mes">O mês que terá a descrição recuperada.</param>
        /// <returns>A descrição referente ao mês passado.</returns>
        private String RecuperarDescricao(int mes)
        {
            char[] letrasMes = CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(mes).ToCharArray();
            // Only the first letter is upper-cased, using the current culture as well.
            letrasMes[0] = Convert.ToChar(Convert.ToString(letrasMes[0]).ToUpper());
            return new String(letrasMes);
        }

        /// <summary>
        /// Verifica se existe um periodo de data válido, ou seja, contém a data inicio e data fim.
        /// </summary>
        /// <returns>True se exister um período de data válido, false caso contrário.</returns>
        public Boolean TemIntervalo()
        {
            // Only the default instance has no dates.
            return this.DataInicio != null && this.DataFim != null;
        }

        /// <summary>
        /// Recupera todos os períodos mensais entre dois períodos específicos.
        /// </summary>
        /// <param name="periodoInicio">O período mensal de ínicio.</param>
        /// <param name="periodoFim">O período mensal de fim.</param>
        /// <returns>Uma enumeração de períodos mensal entre os perídos informados</returns>
        public static IEnumerable<PeriodoMensal> IntervalosNoPeriodo(PeriodoMensal periodoInicio, PeriodoMensal periodoFim)
        {
            List<PeriodoMensal> intervalosNoPeriodo = new List<PeriodoMensal>();
            // The loop starts from the end of the first month, so the first month is always
            // included, even when the end period comes earlier.
            DateTime? dataInicioLaco = periodoInicio.DataFim;

            do
            {
                intervalosNoPeriodo.Add(new PeriodoMensal(dataInicioLaco.Value.Month, dataInicioLaco.Value.Year));

                // Adding a month to a month-end date can land on an earlier day, such as 31 Jan to
                // 28 Feb; the month and year are all that is used.
                dataInicioLaco = dataInicioLaco.Value.AddMonths(1);

            } while (dataInicioLaco.Value <= periodoFim.DataFim.Value);

            return intervalosNoPeriodo;
        }

        /// <summary>
        /// Recupera os períodos mensais entre o período data informado.
        /// </summary>
        /// <param name="periodo">O período data que será usado como base para recuperar os períodos mensais.</param>
        /// <returns>Uma enumeração de períodos mensais entre o período data informado.</returns>
        public static IEnumerable<PeriodoMensal> IntervalosNoPeriodo(PeriodoData periodo)
        {
            List<PeriodoMensal> intervalosNoPeriodo = new List<PeriodoMensal>();
            // Starting from the first of the month makes a month count when the range ends on any
            // day of it.
            DateTime? dataInicioLaco = new DateTime(periodo.DataInicio.Value.Year, periodo.DataInicio.Value.Month, 1);

            do
            {
                intervalosNoPeriodo.Add(new PeriodoMensal(dataInicioLaco.Value.Month, dataInicioLaco.Value.Year));

                dataInicioLaco = dataInicioLaco.Value.AddMonths(1);

            } while (dataInicioLaco.Value <= periodo.DataFim.Value);

            return intervalosNoPeriodo;
        }
    }
}
