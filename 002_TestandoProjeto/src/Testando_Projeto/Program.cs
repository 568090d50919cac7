/*
 * Runs a save and load round trip through a generic settings manager: Main builds it over
 * GeradorConfiguracaoAleatorio with an XML serializer, a default path and starting lists, then
 * saves, loads and prints the names. It then adds one name, saves, empties the in-memory list,
 * reloads and prints again, then waits for a key.
 */
using System;
using System.Collections.Generic;
using Gerenciador_Configuracoes;

namespace Testando_Projeto
{
    public static class Program
    {
        public static ISettings<GeradorConfiguracaoAleatorio> GerenciaConfiguracao { get; set; }

        static void Main(string[] args)
        {
            GerenciaConfiguracao = new GerenciaConfiguracao<GeradorConfiguracaoAleatorio>
            {
                SerializarConfiguracoes = new XmlSerializeTool(),
                CaminhoPadrao = @"c:\dados\xml\ExemploTeste.xml",
                Atual = new GeradorConfiguracaoAleatorio
                {
                    Nomes = new List<string> { "Ana Paula", "Beatriz", "Carla" },
                    SobreNomes = new List<string> { "Souza", "Lima", "" },
                },
            };

            GerenciaConfiguracao.Salvar("");

            GerenciaConfiguracao.Carregar("");

            foreach (var nome in GerenciaConfiguracao.Atual.Nomes)
            {
                Console.WriteLine(nome);
            }

            GerenciaConfiguracao.Atual.Nomes.Add("Daniela");

            GerenciaConfiguracao.Salvar("");

            // Emptying the list before reloading lets the second printout show what Carregar
            // brings back, including the added name.
            GerenciaConfiguracao.Atual.Nomes.Clear();

            GerenciaConfiguracao.Carregar("");

            Console.WriteLine("---------------------------------------");

            foreach (var nome in GerenciaConfiguracao.Atual.Nomes)
            {
                Console.WriteLine(nome);
            }

            Console.ReadKey();
        }
    }
}
