/*
 * Runs the compiled Testando_Projeto program as a separate dotnet process in a temporary folder.
 * It then checks both the names the program prints and the XML file it saves.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Testando_Projeto;
using Xunit;

namespace Gerenciador_Configuracoes.Tests
{
    public class ProgramTestes : PastaTemporaria
    {
        [Fact]
        public async Task ProgramaSalvaCarregaEMostraOsNomes()
        {
            var inicio = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Testando_Projeto.dll"))
            {
                WorkingDirectory = Pasta,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };

            string saida;
            using (var processo = Process.Start(inicio))
            {
                // Closing input at once means any console read in the program gets end of input
                // instead of waiting forever.
                processo.StandardInput.Close();
                // Standard error is drained while output is read, because a full unread pipe could
                // block the child and make it never exit.
                var erros = processo.StandardError.ReadToEndAsync();
                saida = await processo.StandardOutput.ReadToEndAsync();
                // Allows up to 60000 ms, which is one minute.
                Assert.True(processo.WaitForExit(60000));
                await erros;
            }

            // The last element is empty because the output ends with a newline.
            Assert.Equal(
                new[] { "Ana Paula", "Beatriz", "Carla", "---------------------------------------", "Ana Paula", "Beatriz", "Carla", "Daniela", "" },
                saida.Split('\n'));

            var salvo = new XmlSerializeTool().ImportarDoArquivo<GeradorConfiguracaoAleatorio>(Path.Combine(Pasta, @"c:\dados\xml\ExemploTeste.xml"));
            Assert.Equal(new[] { "Ana Paula", "Beatriz", "Carla", "Daniela" }, salvo.Nomes);
            Assert.Equal(new[] { "Souza", "Lima", "" }, salvo.SobreNomes);
        }
    }
}
