using System.IO;

namespace Gerenciador_Configuracoes
{
    /// <summary>
    /// Gerenciador de configurações de qualquer objeto.
    /// </summary>
    /// <typeparam name="T">Tipo da configuração</typeparam>
    public class GerenciaConfiguracao<T> : ISettings<T>
    {
        /// <summary>
        /// Configuração atual
        /// </summary>
        public T Atual { get; set; }

        /// <summary>
        /// Caminho de configurações padrão
        /// </summary>
        public string CaminhoPadrao { get; set; }

        /// <summary>
        /// Ferramenta de serialização
        /// </summary>
        public ISerializeTool SerializarConfiguracoes { get; set; }

        /// <summary>
        /// Carrega configurações do caminho padrão ou especificado
        /// </summary>
        /// <param name="localizacao">Localização para carregar</param>
        public void Carregar(string localizacao = "")
        {
            try
            {
                // Null or empty falls back to CaminhoPadrao; if that is also null or empty,
                // File.Exists returns false and the exception below is thrown.
                if (string.IsNullOrEmpty(localizacao)) localizacao = CaminhoPadrao;
                if (!File.Exists(localizacao)) throw new FileNotFoundException("Dados de configuração não existem.");

                // Atual is assigned only after the import succeeds, so a failed load keeps the
                // previous configuration.
                Atual = SerializarConfiguracoes.ImportarDoArquivo<T>(localizacao);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Salva no local padrão ou definido o objeto de configuração atual
        /// </summary>
        /// <param name="destino">Destino de configurações</param>
        public void Salvar(string destino = "")
        {
            try
            {
                // Unlike Carregar there is no existence check; the destination file is created or
                // overwritten.
                if (string.IsNullOrEmpty(destino)) destino = CaminhoPadrao;
                SerializarConfiguracoes.ExportarParaArquivo<T>(Atual, destino);
            }
            catch
            {
                throw;
            }
        }
    }
}
