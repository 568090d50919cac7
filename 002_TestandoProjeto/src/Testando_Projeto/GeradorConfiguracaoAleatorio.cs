/*
 * Plain data class holding two string lists, given and family names, used as the settings payload.
 */
using System.Collections.Generic;

namespace Testando_Projeto
{
    public class GeradorConfiguracaoAleatorio
    {
        public List<string> Nomes { get; set; }

        public List<string> SobreNomes { get; set; }
    }
}
