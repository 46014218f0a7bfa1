using System;
namespace Commons
{
    /// <summary>
    /// Interface da objeto de serviço período
    /// </summary>
    public interface IPeriodo
    {
        /// <summary>
        /// Verifica se existe um periodo válido.
        /// </summary>
        /// <returns>True se exister um período válido, false caso contrário.</returns>
        Boolean TemIntervalo();
    }
}
