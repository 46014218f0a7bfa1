using System.ComponentModel;

namespace Commons
{
    /// <summary>
    /// Representa os meses do ano.
    /// </summary>
    public enum MesEnum
    {
        /// <summary>
        /// Indefinido
        /// </summary>
        [Description("Indefinido")]
        Indefinido = 0,

        /// <summary>
        /// Janeiro
        /// </summary>
        [Description("Janeiro")]
        Janeiro = 1,

        /// <summary>
        /// Fevereiro
        /// </summary>
        [Description("Fevereiro")]
        Fevereiro = 2,

        /// <summary>
        /// Março
        /// </summary>
        [Description("Março")]
        Marco = 3,

        /// <summary>
        /// Abril
        /// </summary>
        [Description("Abril")]
        Abril = 4,

        /// <summary>
        /// Maio
        /// </summary>
        [Description("Maio")]
        Maio = 5,

        /// <summary>
        /// Junho
        /// </summary>
        [Description("Junho")]
        Junho = 6,

        /// <summary>
        /// Julho
        /// </summary>
        [Description("Julho")]
        Julho = 7,

        /// <summary>
        /// Agosto
        /// </summary>
        [Description("Agosto")]
        Agosto = 8,

        /// <summary>
        /// Setembro
        /// </summary>
        [Description("Setembro")]
        Setembro = 9,

        /// <summary>
        /// Outubro
        /// </summary>
        [Description("Outubro")]
        Outubro = 10,

        /// <summary>
        /// Novembro
        /// </summary>
        [Description("Novembro")]
        Novembro = 11,

        /// <summary>
        /// Dezembro
        /// </summary>
        [Description("Dezembro")]
        Dezembro = 12
    }


    /// <summary>
    /// Representa os possíveis semestres que o ano pode ter.
    /// </summary>
    public enum SemestreEnum
    {
        /// <summary>
        /// Indefinido
        /// </summary>
        [Description("Indefinido")]
        Indefinido = 0,

        /// <summary>
        /// 1º Semestre.
        /// </summary>
        [Description("1º Semestre")]
        Primeiro = 1,

        /// <summary>
        /// 2º Semestre
        /// </summary>
        [Description("2º Semestre")]
        Segundo = 2
    }

    /// <summary>
    /// Representa os possíveis trimestres que o ano pode ter.
    /// </summary>
    public enum TrimestreEnum
    {
        /// <summary>
        /// Indefinido
        /// </summary>
        [Description("Indefinido")]
        Indefinido = 0,

        /// <summary>
        /// 1º Trimestre.
        /// </summary>
        [Description("1º Trimestre")]
        Primeiro = 1,

        /// <summary>
        /// 2º Trimestre.
        /// </summary>
        [Description("2º Trimestre")]
        Segundo = 2,

        /// <summary>
        /// 3º Trimestre.
        /// </summary>
        [Description("3º Trimestre")]
        Terceiro = 3,

        /// <summary>
        /// 4º Trimestre
        /// </summary>
        [Description("4º Trimestre")]
        Quarto = 4
    }
}
