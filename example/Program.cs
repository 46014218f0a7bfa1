using System;
using System.Linq;
using Commons;

namespace Example
{
    /// <summary>
    /// Exemplo da biblioteca: imprime os meses entre dois períodos mensais informados como "MM/yyyy".
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Recebe o período mensal de início e o de fim e imprime cada mês entre eles.
        /// </summary>
        /// <param name="args">O período mensal de início e o de fim.</param>
        /// <returns>0 se os períodos forem válidos, 1 caso contrário.</returns>
        public static Int32 Main(String[] args)
        {
            try
            {
                PeriodoMensal inicio = new PeriodoMensal(args.ElementAtOrDefault(0));
                PeriodoMensal fim = new PeriodoMensal(args.ElementAtOrDefault(1));

                foreach (PeriodoMensal mes in PeriodoMensal.IntervalosNoPeriodo(inicio, fim))
                    Console.WriteLine(mes.MesAno + " " + mes.DescricaoMes);

                return 0;
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
