using System;
using System.Linq;
using Xunit;

namespace Commons.Tests
{
    /// <summary>
    /// Testes de PeriodoTrimestral e PeriodoSemestral.
    /// </summary>
    public class PeriodoTrimestralSemestralTests
    {
        /// <summary>
        /// O 4º trimestre de 2021 tem os meses de outubro a dezembro e vai de 1 de outubro a 31 de dezembro.
        /// </summary>
        [Fact]
        public void TrimestreComAno()
        {
            PeriodoTrimestral trimestre = new PeriodoTrimestral(TrimestreEnum.Quarto, 2021);

            Assert.Equal(new[] { 10, 11, 12 }, trimestre.Meses);
            Assert.Equal("4º Trimestre", trimestre.Descricao);
            Assert.True(trimestre.TemIntervalo());
            Assert.Equal(new DateTime(2021, 10, 1), trimestre.DataInicio);
            Assert.Equal(new DateTime(2021, 12, 31), trimestre.DataFim);
        }

        /// <summary>
        /// Sem ano, o trimestre tem os meses e não tem datas nem intervalo; o trimestre indefinido também não tem intervalo.
        /// </summary>
        [Fact]
        public void TrimestreSemAno()
        {
            PeriodoTrimestral trimestre = new PeriodoTrimestral(TrimestreEnum.Segundo);

            Assert.Equal(new[] { 4, 5, 6 }, trimestre.Meses);
            Assert.Null(trimestre.DataInicio);
            Assert.Null(trimestre.DataFim);
            Assert.False(trimestre.TemIntervalo());
            Assert.False(new PeriodoTrimestral(TrimestreEnum.Indefinido).TemIntervalo());
        }

        /// <summary>
        /// Os quatro trimestres vêm em ordem, cada um com as suas datas.
        /// </summary>
        [Fact]
        public void RecuperaTodosTrimestresEmOrdem()
        {
            var trimestres = PeriodoTrimestral.RecuperarTodosTrimestres(2024);

            Assert.Equal(new[] { TrimestreEnum.Primeiro, TrimestreEnum.Segundo, TrimestreEnum.Terceiro, TrimestreEnum.Quarto }, trimestres.Select(t => t.Valor));
            Assert.Equal(new DateTime?[] { new DateTime(2024, 1, 1), new DateTime(2024, 4, 1), new DateTime(2024, 7, 1), new DateTime(2024, 10, 1) }, trimestres.Select(t => t.DataInicio));
            Assert.Equal(new DateTime?[] { new DateTime(2024, 3, 31), new DateTime(2024, 6, 30), new DateTime(2024, 9, 30), new DateTime(2024, 12, 31) }, trimestres.Select(t => t.DataFim));
        }

        /// <summary>
        /// O 2º semestre de 2021 tem os meses de julho a dezembro e vai de 1 de julho a 31 de dezembro.
        /// </summary>
        [Fact]
        public void SemestreComAno()
        {
            PeriodoSemestral semestre = new PeriodoSemestral(SemestreEnum.Segundo, 2021);

            Assert.Equal(new[] { 7, 8, 9, 10, 11, 12 }, semestre.Meses);
            Assert.Equal("2º Semestre", semestre.Descricao);
            Assert.True(semestre.TemIntervalo());
            Assert.Equal(new DateTime(2021, 7, 1), semestre.DataInicio);
            Assert.Equal(new DateTime(2021, 12, 31), semestre.DataFim);
        }

        /// <summary>
        /// Sem ano, o semestre tem os meses e não tem datas nem intervalo; o semestre indefinido também não tem intervalo.
        /// </summary>
        [Fact]
        public void SemestreSemAno()
        {
            PeriodoSemestral semestre = new PeriodoSemestral(SemestreEnum.Primeiro);

            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, semestre.Meses);
            Assert.Null(semestre.DataInicio);
            Assert.Null(semestre.DataFim);
            Assert.False(semestre.TemIntervalo());
            Assert.False(new PeriodoSemestral(SemestreEnum.Indefinido).TemIntervalo());
        }

        /// <summary>
        /// Os dois semestres vêm em ordem, cada um com as suas datas.
        /// </summary>
        [Fact]
        public void RecuperaTodosSemestresEmOrdem()
        {
            var semestres = PeriodoSemestral.RecuperarTodosSemestres(2021);

            Assert.Equal(new[] { SemestreEnum.Primeiro, SemestreEnum.Segundo }, semestres.Select(s => s.Valor));
            Assert.Equal(new DateTime?[] { new DateTime(2021, 1, 1), new DateTime(2021, 7, 1) }, semestres.Select(s => s.DataInicio));
            Assert.Equal(new DateTime?[] { new DateTime(2021, 6, 30), new DateTime(2021, 12, 31) }, semestres.Select(s => s.DataFim));
        }
    }
}
