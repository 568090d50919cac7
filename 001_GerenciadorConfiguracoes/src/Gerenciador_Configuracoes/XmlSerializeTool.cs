using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace Gerenciador_Configuracoes
{
    /// <summary>
    /// Ferramenta de serialização Xml
    /// </summary>
    public class XmlSerializeTool : ISerializeTool
    {
        /// <summary>
        /// Exporta para o arquivo do caminho
        /// </summary>
        /// <typeparam name="T">Objeto do tipo especificado</typeparam>
        /// <param name="obj">Objeto</param>
        /// <param name="arquivo">Caminho do arquivo</param>
        public void ExportarParaArquivo<T>(T obj, string arquivo)
        {
            // append is false, so an existing file is replaced rather than extended.
            using (var aWriter = new StreamWriter(arquivo, false, Encoding.UTF8))
                aWriter.Write(ExportarParaString(obj));
        }

        /// <summary>
        /// Exporta para uma string.
        /// </summary>
        /// <typeparam name="T">Objeto do tipo especificado</typeparam>
        /// <param name="obj">Objeto</param>
        /// <returns>Objeto em string.</returns>
        public string ExportarParaString<T>(T obj)
        {
            // T must be a public type with a parameterless constructor, otherwise this constructor
            // throws InvalidOperationException.
            var aSerializer = new XmlSerializer(typeof(T));

            using (var aWriter = new StringWriter())
            {
                // StringWriter reports UTF-16, so the XML declaration names utf-16 even though
                // ExportarParaArquivo writes the file as UTF-8.
                aSerializer.Serialize(aWriter, obj);

                return aWriter.ToString();
            }
        }

        /// <summary>
        /// Importa de uma string
        /// </summary>
        /// <typeparam name="T">Tipo do objeto</typeparam>
        /// <param name="obj">Objeto em string</param>
        /// <returns>Objeto do tipo especificado.</returns>
        public T ImportarDeString<T>(string obj)
        {
            var aSerializer = new XmlSerializer(typeof(T));

            using (var aReader = new StringReader(obj))
                return (T)aSerializer.Deserialize(aReader);
        }

        /// <summary>
        /// Importa a partir do caminho.
        /// </summary>
        /// <typeparam name="T">Tipo do objeto</typeparam>
        /// <param name="arquivo">Caminho do arquivo</param>
        /// <returns>Objeto do tipo especificado</returns>
        public T ImportarDoArquivo<T>(string arquivo)
        {
            // The file is decoded as UTF-8 and parsed from a string, so the encoding named in the
            // declaration is never used to decode it.
            using (var aReader = new StreamReader(arquivo, Encoding.UTF8))
                return ImportarDeString<T>(aReader.ReadToEnd());
        }
    }
}
