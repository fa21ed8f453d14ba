using System;
using System.Linq;
using System.Text;
using System.Windows;
using DraleRio.Models;
using FentaNia.Dicionarios;
using GartaLix.Helpers;
using notaNFSE;
using SiComponentes.Controls.RPS;

namespace FentaNia.Helpers
{
    /// <summary>
    /// As ações da NFS-e sobre um RPS já montado (xmlRPS, de RPSUtil.GerarXML_NFSe): assinar,
    /// transmitir o lote, consultar o lote, a situação do lote e a nota, e cancelar. Cada uma
    /// chama o componente local de notas pelas chamadas de RPSUtil e lê a resposta do município
    /// nos esquemas ABRASF (notaNFSE).
    /// </summary>
    public static class RPSAcoes
    {
        /// <summary>
        /// O município, o CNPJ, a inscrição municipal e a versão do leiaute vêm do emitente.
        /// </summary>
        private static void DadosEmitente(DraleRio.Models.RPS rps, out int codigoMunicipio, out string doc, out string inscricaoMunicipal, out string versaoXML)
        {
            // If no emitente is found, every output keeps its default of 0 or empty, and the
            // caller still calls the component.
            PessoasCadastradas pc = new PessoasCadastradas();
            DraleRio.Models.Pessoa emitente = pc.BuscaPessoaByIdLocal(rps.idPessoaEmitente);
            codigoMunicipio = 0;
            doc = "";
            inscricaoMunicipal = "";
            versaoXML = "";
            // The RPS's own município code wins. TryParse leaves 0 when the text is not a number.
            int.TryParse(rps.codigoMunicipio, out codigoMunicipio);
            if (emitente == null)
                return;
            // The emitente's município is used only when the RPS gave none or gave 0.
            if (codigoMunicipio == 0)
                int.TryParse(emitente.codigoMunicipio, out codigoMunicipio);
            if (emitente.PessoaJuridica != null)
            {
                // The CNPJ is left-padded to 14 digits, for example 1234567000189 becomes
                // 01234567000189.
                doc = emitente.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                inscricaoMunicipal = emitente.PessoaJuridica.inscricaoMunicipal;
            }
            if (emitente.Empresas != null)
                versaoXML = emitente.Empresas.versaoXMLNFe;
        }

        private static T Ler<T>(string xml) where T : class
        {
            // An empty reply from the component gives null, which callers report as an
            // unrecognised reply.
            if (string.IsNullOrEmpty(xml))
                return null;
            // The as cast gives null when the deserialised object is not a T.
            return Util4.Deserializar(xml, typeof(T)) as T;
        }

        private static string Mensagens(ListaMensagemRetorno lista)
        {
            StringBuilder sb = new StringBuilder();
            if (lista != null && lista.MensagemRetorno != null)
            {
                foreach (tcMensagemRetorno m in lista.MensagemRetorno)
                {
                    // One line per message: "Codigo - Mensagem", with " (Correcao)" only when a
                    // correction is present. A null list gives an empty string.
                    sb.AppendLine(m.Codigo + " - " + m.Mensagem + (string.IsNullOrEmpty(m.Correcao) ? "" : " (" + m.Correcao + ")"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// A nota autorizada deixa de ser rascunho e guarda o número, o código de verificação e o
        /// XML da NFS-e.
        /// </summary>
        private static void AplicaNota(DraleRio.Models.RPS rps, tcCompNfse comp, string xml)
        {
            // An incomplete reply leaves the RPS untouched.
            if (comp == null || comp.Nfse == null || comp.Nfse.InfNfse == null)
                return;
            rps.numeroNFSe = comp.Nfse.InfNfse.Numero;
            rps.codigoVerificacao = comp.Nfse.InfNfse.CodigoVerificacao;
            rps.xmlNFSe = xml;
            rps.rascunho = false;
            // A note the município already shows as cancelled marks the RPS cancelled with status
            // 2, as CancelarNFSe does.
            if (comp.NfseCancelamento != null)
            {
                rps.cancelada = true;
                rps.idStatusRPS = 2;
            }
        }

        /// <summary>
        /// Assina o xmlRPS; sem certificado ou senha que sirvam o componente devolve vazio, e o RPS
        /// fica como estava.
        /// </summary>
        public static void AssinarNota(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps)
        {
            // The result is dropped because Assinar has already shown the failure.
            Assinar(certificado, senhaCertificado, rps);
        }

        private static bool Assinar(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps)
        {
            string assinado = RPSUtil.AssinarXML(certificado, senhaCertificado, rps.xmlRPS, rps.id);
            // An empty result means signing failed, and xmlRPS keeps its previous content.
            if (string.IsNullOrEmpty(assinado))
            {
                MessageBox.Show("Não foi possível assinar o RPS\n\nVerifique o certificado digital e a senha");
                return false;
            }
            rps.xmlRPS = assinado;
            return true;
        }

        /// <summary>
        /// Assina o RPS, envia-o num lote e guarda a transmissão (lote, protocolo, recebimento e o
        /// retorno) no RPS. Devolve o XML de retorno, ou null quando a assinatura falhou ou o
        /// município recusou o lote.
        /// </summary>
        public static string TransmitirRPS(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps)
        {
            // Signing comes first because the lote carries the signed xmlRPS.
            if (!Assinar(certificado, senhaCertificado, rps))
                return null;

            int codigoMunicipio;
            string doc, inscricaoMunicipal, versaoXML;
            DadosEmitente(rps, out codigoMunicipio, out doc, out inscricaoMunicipal, out versaoXML);

            // The lote number is the RPS number, or 0 when it is unset. It goes by ref, so the
            // component may change it.
            string lote = (rps.numero ?? 0).ToString();
            // The lote holds exactly one RPS. An unset tipoAmbiente is sent as 2.
            string retorno = RPSUtil.TransmitirXML(certificado, senhaCertificado, new[] { rps.xmlRPS }, rps.tipoAmbiente ?? 2, codigoMunicipio, versaoXML, doc, inscricaoMunicipal, ref lote);

            EnviarLoteRpsResposta resposta = Ler<EnviarLoteRpsResposta>(retorno);
            if (resposta == null || resposta.Items == null)
            {
                MessageBox.Show("Retorno do envio não reconhecido\n\n" + retorno);
                return null;
            }

            TransmiteRPS transmite = new TransmiteRPS();
            // This is the lote as it stands after the call. A NumeroLote in the reply replaces it.
            transmite.id = lote;
            transmite.xmlLote = retorno;
            // Items and ItemsElementName run in parallel. The element name tells which cast
            // applies to the item at the same index.
            for (int i = 0; i < resposta.Items.Length; i++)
            {
                switch (resposta.ItemsElementName[i])
                {
                    case ItemsChoiceType3.Protocolo:
                        transmite.protocolo = (string)resposta.Items[i];
                        break;
                    case ItemsChoiceType3.NumeroLote:
                        transmite.id = (string)resposta.Items[i];
                        break;
                    case ItemsChoiceType3.DataRecebimento:
                        transmite.dataRecebimento = (DateTime)resposta.Items[i];
                        break;
                    // A message list means the lote was refused. The method returns before
                    // anything is added to rps.TransmiteRPS.
                    case ItemsChoiceType3.ListaMensagemRetorno:
                        MessageBox.Show("Lote recusado\n\n" + Mensagens((ListaMensagemRetorno)resposta.Items[i]));
                        return null;
                }
            }
            // The transmission is recorded only when the loop finishes without a refusal.
            rps.TransmiteRPS.Add(transmite);
            return retorno;
        }

        /// <summary>
        /// Consulta o lote da transmissão; com a nota gerada, o RPS passa a autorizado.
        /// </summary>
        public static void ConsultarRPS(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps, TransmiteRPS transmite)
        {
            int codigoMunicipio;
            string doc, inscricaoMunicipal, versaoXML;
            DadosEmitente(rps, out codigoMunicipio, out doc, out inscricaoMunicipal, out versaoXML);
            // The lote is looked up by the protocolo saved at transmission. If that is empty, the
            // request still goes out.
            string retorno = RPSUtil.ConsultarNFSeByLote(certificado, senhaCertificado, rps.tipoAmbiente ?? 2, versaoXML, transmite.protocolo, codigoMunicipio, doc, inscricaoMunicipal);

            ConsultarLoteRpsResposta resposta = Ler<ConsultarLoteRpsResposta>(retorno);
            if (resposta == null)
            {
                MessageBox.Show("Retorno da consulta não reconhecido\n\n" + retorno);
                return;
            }
            ConsultarLoteRpsRespostaListaNfse lista = resposta.Item as ConsultarLoteRpsRespostaListaNfse;
            // Only the first CompNfse is applied to the RPS.
            if (lista != null && lista.CompNfse != null && lista.CompNfse.Length > 0)
            {
                AplicaNota(rps, lista.CompNfse[0], retorno);
                MessageBox.Show("NFS-e " + rps.numeroNFSe + " AUTORIZADA");
            }
            else
            {
                // If the reply holds neither notes nor messages, only the heading is shown.
                MessageBox.Show("Lote ainda sem nota\n\n" + Mensagens(resposta.Item as ListaMensagemRetorno));
            }
        }

        /// <summary>
        /// Mostra a situação do lote: 1 não recebido, 2 não processado, 3 processado com erro,
        /// 4 processado com sucesso.
        /// </summary>
        public static void ConsultarSituacaoRPS(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps, TransmiteRPS transmite)
        {
            int codigoMunicipio;
            string doc, inscricaoMunicipal, versaoXML;
            DadosEmitente(rps, out codigoMunicipio, out doc, out inscricaoMunicipal, out versaoXML);
            string retorno = RPSUtil.ConsultarSituacaoLoteRps(certificado, senhaCertificado, rps.tipoAmbiente ?? 2, versaoXML, transmite.protocolo, codigoMunicipio, doc, inscricaoMunicipal);

            ConsultarSituacaoLoteRpsResposta resposta = Ler<ConsultarSituacaoLoteRpsResposta>(retorno);
            if (resposta == null || resposta.Items == null)
            {
                MessageBox.Show("Retorno da consulta não reconhecido\n\n" + retorno);
                return;
            }
            // Index 0 is empty so that codes 1 to 4 index the array directly.
            string[] situacoes = { "", "NÃO RECEBIDO", "NÃO PROCESSADO", "PROCESSADO COM ERRO", "PROCESSADO COM SUCESSO" };
            foreach (object item in resposta.Items)
            {
                // An sbyte item is the situation code, and the other items are messages.
                if (item is sbyte)
                {
                    sbyte s = (sbyte)item;
                    // A code outside 1 to 4 is shown as its number.
                    MessageBox.Show("SITUAÇÃO DO LOTE: " + (s > 0 && s < situacoes.Length ? situacoes[s] : s.ToString()));
                }
                else if (item is ListaMensagemRetorno)
                {
                    MessageBox.Show(Mensagens((ListaMensagemRetorno)item));
                }
            }
        }

        /// <summary>
        /// Consulta a nota pelo número, série e tipo do RPS.
        /// </summary>
        public static void ConsultarNFSe(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps)
        {
            int codigoMunicipio;
            string doc, inscricaoMunicipal, versaoXML;
            DadosEmitente(rps, out codigoMunicipio, out doc, out inscricaoMunicipal, out versaoXML);
            // Unset numero and serie are sent as 0, and an unset tipo is sent as 1.
            string retorno = RPSUtil.ConsultarNFSe(certificado, senhaCertificado, rps.tipoAmbiente ?? 2, versaoXML, codigoMunicipio, doc, inscricaoMunicipal, (rps.numero ?? 0).ToString(), (rps.serie ?? 0).ToString(), (sbyte)(rps.tipo ?? 1));

            ConsultarNfseRpsResposta resposta = Ler<ConsultarNfseRpsResposta>(retorno);
            if (resposta == null)
            {
                MessageBox.Show("Retorno da consulta não reconhecido\n\n" + retorno);
                return;
            }
            tcCompNfse comp = resposta.Item as tcCompNfse;
            if (comp != null)
            {
                AplicaNota(rps, comp, retorno);
                // cancelada reflects the reply only when AplicaNota found an NfseCancelamento.
                // Otherwise it keeps its earlier value.
                MessageBox.Show("NFS-e " + rps.numeroNFSe + (rps.cancelada ? " CANCELADA" : " AUTORIZADA"));
            }
            else
            {
                MessageBox.Show(Mensagens(resposta.Item as ListaMensagemRetorno));
            }
        }

        /// <summary>
        /// Pede o cancelamento da NFS-e do RPS; confirmado, o RPS fica cancelado (status 2).
        /// </summary>
        public static void CancelarNFSe(byte[] certificado, string senhaCertificado, DraleRio.Models.RPS rps)
        {
            // With no NFS-e number, no request is sent.
            if (string.IsNullOrEmpty(rps.numeroNFSe))
            {
                MessageBox.Show("O RPS ainda não tem NFS-e para cancelar");
                return;
            }
            int codigoMunicipio;
            string doc, inscricaoMunicipal, versaoXML;
            DadosEmitente(rps, out codigoMunicipio, out doc, out inscricaoMunicipal, out versaoXML);
            string retorno = RPSUtil.CancelarNFSe(certificado, senhaCertificado, rps.tipoAmbiente ?? 2, versaoXML, codigoMunicipio, doc, rps.codigoVerificacao, rps.numeroNFSe);

            CancelarNfseResposta resposta = Ler<CancelarNfseResposta>(retorno);
            // Only a RetCancelamento item confirms the cancellation. A message list, or anything
            // else, leaves the RPS unchanged.
            if (resposta != null && resposta.Item is RetCancelamento)
            {
                rps.cancelada = true;
                rps.idStatusRPS = 2;
                MessageBox.Show("NFS-e " + rps.numeroNFSe + " CANCELADA");
            }
            else
            {
                // An unreadable reply is shown as raw text.
                MessageBox.Show("Cancelamento não confirmado\n\n" + (resposta == null ? retorno : Mensagens(resposta.Item as ListaMensagemRetorno)));
            }
        }
    }
}
