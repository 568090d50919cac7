using System;
using System.IO;

namespace Gerenciador_Configuracoes.Tests
{
    /// <summary>
    /// Cria uma pasta temporária vazia para cada teste e a remove ao final.
    /// </summary>
    public abstract class PastaTemporaria : IDisposable
    {
        /// <summary>
        /// Caminho da pasta do teste
        /// </summary>
        protected string Pasta { get; } = Directory.CreateTempSubdirectory().FullName;

        public void Dispose()
        {
            // Recursive delete also removes the files each test wrote.
            Directory.Delete(Pasta, true);
        }
    }
}
