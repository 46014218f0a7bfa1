using System;
using Xunit;

namespace Commons.Tests
{
    /// <summary>
    /// Testes de PeriodoData e PeriodoDataExtensions.
    /// </summary>
    public class PeriodoDataTests
    {
        /// <summary>
        /// Um período de 10 a 20 de janeiro tem intervalo, conta as duas pontas e contém as datas entre elas.
        /// </summary>
        [Fact]
        public void PeriodoDeDatasResponde()
        {
            PeriodoData periodo = new PeriodoData(new DateTime(2021, 1, 10), new DateTime(2021, 1, 20));

            Assert.True(periodo.TemIntervalo());
            Assert.Equal(11, periodo.QuantidadeDiasIntervalo());
            Assert.True(periodo.EstaNoIntervalo(new DateTime(2021, 1, 15)));
            Assert.True(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 15), new DateTime(2021, 2, 1))));
        }

        /// <summary>
        /// As pontas estão no intervalo; uma hora depois da hora fim no último dia, não.
        /// </summary>
        [Fact]
        public void EstaNoIntervaloIncluiAsPontasEComparaAHora()
        {
            PeriodoData periodo = new PeriodoData(new DateTime(2021, 1, 10), new DateTime(2021, 1, 20, 12, 0, 0));

            Assert.True(periodo.EstaNoIntervalo(new DateTime(2021, 1, 10)));
            Assert.True(periodo.EstaNoIntervalo(new DateTime(2021, 1, 20, 12, 0, 0)));
            Assert.False(periodo.EstaNoIntervalo(new DateTime(2021, 1, 20, 13, 0, 0)));
            Assert.False(periodo.EstaNoIntervalo(new DateTime(2021, 1, 9)));
        }

        /// <summary>
        /// Períodos que dividem uma ponta têm interseção; separados por um dia, não.
        /// </summary>
        [Fact]
        public void TemIntersecaoComUmaPontaEmComum()
        {
            PeriodoData periodo = new PeriodoData(new DateTime(2021, 1, 10), new DateTime(2021, 1, 20));

            Assert.True(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 20), new DateTime(2021, 1, 30))));
            Assert.True(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 1), new DateTime(2021, 1, 10))));
            Assert.False(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 21), new DateTime(2021, 1, 30))));
            Assert.False(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 1), new DateTime(2021, 1, 9))));
        }

        /// <summary>
        /// Um período com uma data nula responde falso e zero, também nas extensões.
        /// </summary>
        [Fact]
        public void PeriodoComDataNulaNaoTemIntervalo()
        {
            PeriodoData periodo = new PeriodoData(new DateTime(2021, 1, 10), null);

            Assert.False(periodo.TemIntervalo());
            Assert.Equal(0, periodo.QuantidadeDiasIntervalo());
            Assert.False(periodo.EstaNoIntervalo(new DateTime(2021, 1, 10)));
            Assert.False(periodo.TemIntersecaoCom(new PeriodoData(new DateTime(2021, 1, 1), new DateTime(2021, 1, 30))));
            Assert.False(new PeriodoData(new DateTime(2021, 1, 20), null).DataInicioMaiorQueDataFim());
            Assert.False(new PeriodoData(null, new DateTime(2021, 1, 20)).QuantidadeDiasIntervaloMaiorQue(0));
        }

        /// <summary>
        /// Um período invertido tem a data de início maior que a data fim; um período em ordem, não.
        /// </summary>
        [Fact]
        public void DataInicioMaiorQueDataFimNoPeriodoInvertido()
        {
            Assert.True(new PeriodoData(new DateTime(2021, 1, 20), new DateTime(2021, 1, 10)).DataInicioMaiorQueDataFim());
            Assert.False(new PeriodoData(new DateTime(2021, 1, 10), new DateTime(2021, 1, 20)).DataInicioMaiorQueDataFim());
        }

        /// <summary>
        /// De 1 a 10 de janeiro não são mais que 10 dias, e são mais que 9.
        /// </summary>
        [Fact]
        public void QuantidadeDiasIntervaloMaiorQueContaAsDuasPontas()
        {
            PeriodoData periodo = new PeriodoData(new DateTime(2021, 1, 1), new DateTime(2021, 1, 10));

            Assert.False(periodo.QuantidadeDiasIntervaloMaiorQue(10));
            Assert.True(periodo.QuantidadeDiasIntervaloMaiorQue(9));
        }
    }
}
