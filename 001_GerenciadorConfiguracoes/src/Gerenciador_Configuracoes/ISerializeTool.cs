namespace Gerenciador_Configuracoes
{
    /// <summary>
    /// Interface para classes de serialização.
    /// </summary>
    public interface ISerializeTool
    {
        /// <summary>
        /// Exporta para uma string
        /// </summary>
        /// <typeparam name="T">Objeto do tipo passado</typeparam>
        /// <param name="obj">Objeto do tipo passado</param>
        /// <returns>Objeto serializado em string</returns>
        string ExportarParaString<T>(T obj);

        /// <summary>
        /// Importa de uma string
        /// </summary>
        /// <typeparam name="T">Objeto do tipo passado</typeparam>
        /// <param name="obj">String para importal</param>
        /// <returns>Objeto do tipo passado</returns>
        T ImportarDeString<T>(string obj);

        /// <summary>
        /// Exporta para o arquivo do caminho
        /// </summary>
        /// <typeparam name="T">Objeto do tipo passado</typeparam>
        /// <param name="obj">Objeto do tipo passado</param>
        /// <param name="arquivo">Caminho do arquivo</param>
        void ExportarParaArquivo<T>(T obj, string arquivo);

        /// <summary>
        /// Importa a partir do caminho.
        /// </summary>
        /// <typeparam name="T">Tipo do objeto</typeparam>
        /// <param name="caminho">Caminho do arquivo</param>
        /// <returns>Objeto do tipo especificado</returns>
        T ImportarDoArquivo<T>(string caminho);
    }
}
