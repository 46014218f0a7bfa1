using System;

namespace Commons
{
    /// <summary>
    /// Utilizado para transações de dados relacionados aos usuários autenticados.
    /// </summary>
    public interface IUsuarioAutenticado
    {
        /// <summary>
        /// Obtém ou define o identificador da aplicação.
        /// </summary>
        /// <value>O identificador da aplicação.</value>
        Int64 IdAplicacao { get; set; }

        /// <summary>
        /// Obtém ou define o identificador do usuário.
        /// </summary>
        /// <value>O identificador do usuário.</value>
        Int64 IdUsuario { get; set; }

        /// <summary>
        /// Recupera o identificador do setor que o usuário pertence.
        /// </summary>
        Int64 IdSetor { get; set; }

        /// <summary>
        /// Obtém ou define o identificador da conexão do usuário.
        /// </summary>
        /// <value>The identifier da conexão do usuário.</value>
        String IdConexao { get; set; }

        /// <summary>
        /// Atualiza a conexão do usuário.
        /// </summary>
        void Atualizar();

        /// <summary>
        /// Remove a conexão do usuário.
        /// </summary>
        void Remover();
    }

}
