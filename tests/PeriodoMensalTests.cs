using System;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Commons.Tests
{
    /// <summary>
    /// Testes de PeriodoMensal.
    /// </summary>
    public class PeriodoMensalTests
    {
        /// <summary>
        /// "3/2021", "03/2021" e (2, 2024) dão o mês, o ano, a descrição e as datas do período.
        /// </summary>
        [Fact]
        public void CriaPeriodoMensalDoTextoOuDoMesEAno()
        {
            CultureInfo culturaAnterior = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("pt-BR");
            try
            {
                foreach (PeriodoMensal periodo in new[] { new PeriodoMensal("3/2021"), new PeriodoMensal("03/2021") })
                {
                    Assert.Equal(3, periodo.Mes);
                    Assert.Equal(2021, periodo.Ano);
                    Assert.Equal("03/2021", periodo.MesAno);
                    Assert.Equal("Março", periodo.DescricaoMes);
                    Assert.Equal(new DateTime(2021, 3, 1), periodo.DataInicio);
                    Assert.Equal(new DateTime(2021, 3, 31), periodo.DataFim);
                }

                PeriodoMensal fevereiro = new PeriodoMensal(2, 2024);
                Assert.Equal("02/2024", fevereiro.MesAno);
                Assert.Equal("Fevereiro", fevereiro.DescricaoMes);
                Assert.Equal(new DateTime(2024, 2, 1), fevereiro.DataInicio);
                Assert.Equal(new DateTime(2024, 2, 29), fevereiro.DataFim);
            }
            finally
            {
                CultureInfo.CurrentCulture = culturaAnterior;
            }
        }

        /// <summary>
        /// Um período nulo ou vazio é recusado com ArgumentNullException.
        /// </summary>
        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void RecusaPeriodoVazio(String mesAno)
        {
            Assert.Throws<ArgumentNullException>(() => new PeriodoMensal(mesAno));
        }

        /// <summary>
        /// Um mês fora de 01 a 12, um texto que não é número, o mês zero e um ano fora de 1900 a 2199 são recusados.
        /// </summary>
        [Theory]
        [InlineData("13/2020")]
        [InlineData("ab/2020")]
        [InlineData("01/1899")]
        [InlineData("01/2200")]
        public void RecusaPeriodoInvalido(String mesAno)
        {
            Assert.Throws<ArgumentException>(() => new PeriodoMensal(mesAno));
        }

        /// <summary>
        /// O mês zero também é recusado pelo construtor de mês e ano.
        /// </summary>
        [Fact]
        public void RecusaMesZeroDoMesEAno()
        {
            Assert.Throws<ArgumentException>(() => new PeriodoMensal(0, 2020));
        }

        /// <summary>
        /// De 11/2020 a 02/2021 são quatro meses, em ordem, passando a virada do ano.
        /// </summary>
        [Fact]
        public void IntervalosEntreDoisPeriodosMensais()
        {
            var meses = PeriodoMensal.IntervalosNoPeriodo(new PeriodoMensal("11/2020"), new PeriodoMensal("02/2021"));

            Assert.Equal(new[] { "11/2020", "12/2020", "01/2021", "02/2021" }, meses.Select(m => m.MesAno));
        }

        /// <summary>
        /// Um fim antes do início dá só o primeiro mês.
        /// </summary>
        [Fact]
        public void IntervalosComFimAntesDoInicioDaOPrimeiroMes()
        {
            var meses = PeriodoMensal.IntervalosNoPeriodo(new PeriodoMensal("02/2021"), new PeriodoMensal("11/2020"));

            Assert.Equal(new[] { "02/2021" }, meses.Select(m => m.MesAno));
        }

        /// <summary>
        /// De 31 de janeiro a 1 de março de 2020 são janeiro, fevereiro e março.
        /// </summary>
        [Fact]
        public void IntervalosDeUmPeriodoData()
        {
            var meses = PeriodoMensal.IntervalosNoPeriodo(new PeriodoData(new DateTime(2020, 1, 31), new DateTime(2020, 3, 1)));

            Assert.Equal(new[] { "01/2020", "02/2020", "03/2020" }, meses.Select(m => m.MesAno));
        }
    }
}
