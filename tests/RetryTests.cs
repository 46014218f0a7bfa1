using System;
using Xunit;

namespace Commons.Tests
{
    /// <summary>
    /// Testes de Retry.
    /// </summary>
    public class RetryTests
    {
        /// <summary>
        /// Intervalo curto entre as tentativas.
        /// </summary>
        private static readonly TimeSpan INTERVALO = TimeSpan.FromMilliseconds(5);

        /// <summary>
        /// Uma função que falha duas vezes e depois retorna dá o seu valor na terceira tentativa.
        /// </summary>
        [Fact]
        public void RetornaOValorDepoisDeFalhas()
        {
            Int32 tentativas = 0;

            Int32 valor = Retry.Do(() =>
            {
                if (++tentativas < 3)
                    throw new InvalidOperationException();
                return 42;
            }, INTERVALO);

            Assert.Equal(42, valor);
            Assert.Equal(3, tentativas);
        }

        /// <summary>
        /// Uma ação que sempre falha termina em AggregateException, com uma exceção por tentativa.
        /// </summary>
        [Fact]
        public void AcaoQueSempreFalhaJuntaAsExcecoes()
        {
            Int32 tentativas = 0;

            AggregateException ex = Assert.Throws<AggregateException>(() =>
                Retry.Do(() => { tentativas++; throw new InvalidOperationException(); }, INTERVALO, 3));

            Assert.Equal(3, tentativas);
            Assert.Equal(3, ex.InnerExceptions.Count);
        }

        /// <summary>
        /// Uma quantidade de tentativas menor que um ainda executa a ação uma vez.
        /// </summary>
        [Fact]
        public void QuantidadeMenorQueUmExecutaUmaVez()
        {
            Int32 tentativas = 0;

            Assert.Throws<AggregateException>(() =>
                Retry.Do(() => { tentativas++; throw new InvalidOperationException(); }, INTERVALO, 0));

            Assert.Equal(1, tentativas);
        }
    }
}
