// Parte do substituto de "SellaLor.IxbeZa.Util": a escolha do certificado digital A1. O componente real abre a lista
// de certificados do Windows e devolve o escolhido em PKCS#12; aqui o certificado é o arquivo .pfx dado pela variável
// de ambiente CERTIFICADO_DIGITAL_PFX, e sem ela é como o usuário que fecha a lista sem escolher (null).
using System;
using System.IO;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        public byte[] ObterCertificadoDigital()
        {
            string arquivo = Environment.GetEnvironmentVariable("CERTIFICADO_DIGITAL_PFX");
            return !string.IsNullOrEmpty(arquivo) && File.Exists(arquivo) ? File.ReadAllBytes(arquivo) : null;
        }
    }
}
