namespace Commons
{
    /// <summary>
    /// Enumerador de Tipo de formato do arquivo PDF.
    /// </summary>
    public enum FileFormat
    {
        /// <summary>
        /// PDF
        /// </summary>
        Pdf = 1,

        /// <summary>
        /// Excel
        /// </summary>
        Excel = 2,

        /// <summary>
        /// HTML
        /// </summary>
        Html = 3,

        /// <summary>
        /// Word
        /// </summary>
        Word = 4,

        /// <summary>
        /// XML
        /// </summary>
        Xml = 5
    }
}
