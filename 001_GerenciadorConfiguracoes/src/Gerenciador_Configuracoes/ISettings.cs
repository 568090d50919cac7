namespace Gerenciador_Configuracoes
{
    /// <summary>
    /// Interface para controle de configurações
    /// </summary>
    /// <typeparam name="T">Tipo da configuração</typeparam>
    public interface ISettings<out T>
    {
        /// <summary>
        /// Configuração atual.
        /// </summary>
        T Atual { get; }

        /// <summary>
        /// Salva no local padrão ou definido o objeto de configuração atual
        /// </summary>
        /// <param name="destino">Destino de configurações</param>
        void Salvar(string destino = "");

        /// <summary>
        /// Carrega configurações do caminho padrão ou especificado
        /// </summary>
        /// <param name="localizacao">Localização para carregar</param>
        void Carregar(string localizacao = "");
    }
}
