/*
 * Static wrappers pass NF-e and NFC-e web-service operations to an object from ObterInstanciaNFE.
 * These operations are batch query, number voiding, cancellation and correction-letter events,
 * download and registry query. The calls are bound dynamically, and each result comes back as a
 * string. Every method except DownloadNFE first calls VerificaVersao and returns a fixed message
 * instead of calling the service when it fails. The ref parameters carry XML that the underlying
 * object can fill back into the caller's variable.
 */
using System;

namespace FenmeLix
{
    public partial class NFeUtil
    {
        #region Consultar lote  
        /// <summary>
        /// Consulta Lote de NFE
        /// </summary>
        /// <param name="certificado">Bytes do certificado</param>
        /// <param name="senhaCertificado">Senha do certificado</param>
        /// <param name="tipoAmbiente">tipo de ambiente, 2 para homologação e 1 para produção</param>
        /// <param name="versaoXML">Versão do XML da Lote</param>
        /// <param name="recibo">Número do recibo</param>
        /// <param name="codigoMunicipio">Código do municipio do emitente</param>
        /// <param name="modelo">Modelo da nota 55 ou 65</param>
        /// <returns></returns>
        public static string ConsultarLote(byte[] certificado, string senhaCertificado, int tipoAmbiente,
            string versaoXML, string recibo, int codigoMunicipio, string modelo)
        {
            // When the gate fails, the message goes back through the same string return as a
            // service reply, so callers can only tell the two apart by content.
            if (!VerificaVersao())
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";

            // With dynamic, method names and argument lists are resolved at run time, so a
            // mismatch throws a RuntimeBinderException at the call rather than failing
            // compilation.
            dynamic NFE = ObterInstanciaNFE();
            String retorno = "";
            // The modelo match is exact: "55" calls the NF-e method and "65" the NFC-e one, while
            // any other value, including null, makes no call and returns "".
            if (modelo == "55")
                retorno = NFE.Consultar(certificado, senhaCertificado, tipoAmbiente, versaoXML, recibo, codigoMunicipio);
            else if (modelo == "65")
                retorno = NFE.ConsultarNFCe(certificado, senhaCertificado, tipoAmbiente, versaoXML, recibo, codigoMunicipio);

            return retorno;
        }
        #endregion
        #region Inutilizar
        /// <summary>
        /// No model branch is taken here; modelo is just forwarded, with the range numeroI to
        /// numeroF and the justification, to a single method.
        /// </summary>
        public static string InutilizarNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente,
           string versaoXML, int codigoMunicipio, string cnpj,
           string modelo, int serie, int numeroI, int numeroF, string justificativa, ref string xmlInutiliza)
        {
            if (!VerificaVersao())
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";

            dynamic NFE = ObterInstanciaNFE();
            // Because xmlInutiliza is passed by ref through the dynamic call, whatever the target
            // assigns to it is written back to the caller's variable.
            String retorno = NFE.InutilizarNFe(certificado, senhaCertificado, tipoAmbiente,
                versaoXML, codigoMunicipio, cnpj,
                modelo, serie, numeroI, numeroF, justificativa, ref xmlInutiliza);
            return retorno;
        }
        #endregion
        #region Evento cancelamento
        public static string EventoCancelamentoNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente,
           int orgaoUF, string docAutorEvento, string chaveAcesso, string dhEvento, string seq, string valor,
           string protocoloAutorizacao, string modelo, ref string xmlEv)
        {
            if (!VerificaVersao())
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";

            dynamic NFE = ObterInstanciaNFE();
            String retorno = "";

            // This uses the same exact branching as ConsultarLote; for an unknown modelo no call
            // is made, xmlEv is left as the caller passed it, and "" is returned.
            if (modelo == "55")
                retorno = NFE.EventoCancelamentoNFe(certificado, senhaCertificado, tipoAmbiente,
                orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq, valor,
                protocoloAutorizacao, ref xmlEv);
            else if (modelo == "65")
                retorno = NFE.EventoCancelamentoNFCe(certificado, senhaCertificado, tipoAmbiente,
               orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq, valor,
               protocoloAutorizacao, ref xmlEv);

            return retorno;
        }

        #endregion
        #region Evento Carta Correcao
        public static string EventoCartaCorrecaoNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente,
           int orgaoUF, string docAutorEvento, string chaveAcesso, string dhEvento, string seq, string valor, ref string xmlEv)
        {
            if (!VerificaVersao())
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";

            dynamic NFE = ObterInstanciaNFE();
            // There is no model parameter here, so the NF-e correction-letter method is the one
            // called.
            String retorno = NFE.EventoCartaCorrecaoNFe(certificado, senhaCertificado, tipoAmbiente,
                orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq, valor, ref xmlEv);
            return retorno;
        }
        #endregion

         /* Faz o download da nota*/
        public static string DownloadNFE(byte[] certificado, string senhaCertificado, int tipo, int orgaoUF, string docAutorEvento, string chaveAcesso)
        {
            // This method calls the instance directly, without the VerificaVersao gate used by the
            // other methods.
            dynamic NFE = ObterInstanciaNFE();
            String retorno = "";

            // The "" assigned above is always replaced by the service result.
            retorno = NFE.DownloadNFe(certificado, senhaCertificado, tipo, orgaoUF, docAutorEvento, chaveAcesso);
            return retorno;
        }

        #region Consulta Cad
        public static string ConsultaCad(byte[] certificado, string senhaCertificado,
           int orgaoUF, string uf, int tipo, string documento, string versao)
        {
            if (!VerificaVersao())
                return "VERSÃO DESATUALIZADA. ENTRAR EM CONTATO COM SUPORTE";

            dynamic NFE = ObterInstanciaNFE();
            // Both the numeric orgaoUF and the uf string are forwarded; this call takes no
            // environment type.
            String retorno = NFE.ConsultaCad(certificado, senhaCertificado, orgaoUF, uf, tipo, documento, versao);
            return retorno;
        }
        #endregion
    }
}
