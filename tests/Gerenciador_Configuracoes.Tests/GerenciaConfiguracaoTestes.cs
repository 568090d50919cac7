/*
 * Tests that GerenciaConfiguracao and XmlSerializeTool write lists to XML files or text and read
 * them back unchanged, including empty entries. Each test builds a fresh manager through
 * NovoGerenciador, whose default path lies in the test's own temporary folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Gerenciador_Configuracoes.Tests
{
    public class ConfiguracaoTeste
    {
        public List<string> Itens { get; set; }
    }

    public class GerenciaConfiguracaoTestes : PastaTemporaria
    {
        private GerenciaConfiguracao<ConfiguracaoTeste> NovoGerenciador()
        {
            // The list holds an empty string in the middle, so the round trips also check that
            // empty entries survive serialization.
            return new GerenciaConfiguracao<ConfiguracaoTeste>
            {
                SerializarConfiguracoes = new XmlSerializeTool(),
                CaminhoPadrao = Path.Combine(Pasta, "padrao.xml"),
                Atual = new ConfiguracaoTeste { Itens = new List<string> { "um", "", "três" } },
            };
        }

        [Fact]
        public void SalvaECarregaDoCaminhoPadraoEDeOutro()
        {
            var gerenciador = NovoGerenciador();
            // The calls below go through the ISettings interface, so the test exercises the
            // members that interface exposes.
            ISettings<ConfiguracaoTeste> configuracoes = gerenciador;
            var outro = Path.Combine(Pasta, "outro.xml");

            configuracoes.Salvar();
            // Replacing Atual before the second save makes the two files hold different lists, so
            // each load proves which file it read.
            gerenciador.Atual = new ConfiguracaoTeste { Itens = new List<string> { "quatro", "" } };
            configuracoes.Salvar(outro);

            // Loading without an argument must read padrao.xml, so the first list comes back.
            configuracoes.Carregar();
            Assert.Equal(new[] { "um", "", "três" }, configuracoes.Atual.Itens);
            configuracoes.Carregar(outro);
            Assert.Equal(new[] { "quatro", "" }, configuracoes.Atual.Itens);
        }

        [Fact]
        public void CarregarArquivoInexistenteLancaEMantemAtual()
        {
            ISettings<ConfiguracaoTeste> configuracoes = NovoGerenciador();
            var antes = configuracoes.Atual;

            var erro = Assert.Throws<FileNotFoundException>(() => configuracoes.Carregar());

            Assert.Equal("Dados de configuração não existem.", erro.Message);
            // A failed load must leave the existing object in place, not a new or empty one.
            Assert.Same(antes, configuracoes.Atual);
        }

        [Fact]
        public void SerializaParaTextoEArquivoEVolta()
        {
            ISerializeTool ferramenta = new XmlSerializeTool();
            var objeto = NovoGerenciador().Atual;
            var arquivo = Path.Combine(Pasta, "objeto.xml");

            var texto = ferramenta.ExportarParaString(objeto);
            Assert.StartsWith("<?xml", texto);
            Assert.Equal(objeto.Itens, ferramenta.ImportarDeString<ConfiguracaoTeste>(texto).Itens);

            ferramenta.ExportarParaArquivo(objeto, arquivo);
            // The raw bytes are decoded as UTF-8, so the accented word must be stored as readable
            // text.
            Assert.Contains("três", Encoding.UTF8.GetString(File.ReadAllBytes(arquivo)));
            Assert.Equal(objeto.Itens, ferramenta.ImportarDoArquivo<ConfiguracaoTeste>(arquivo).Itens);
        }
    }
}
