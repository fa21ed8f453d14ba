// Parte do substituto de "SellaLor.IxbeZa.NotaFiscalNFE": os eventos da NF-e (RecepcaoEvento: cancelamento 110111 e
// carta de correção 110110) e a inutilização de numeração (NFeInutilizacao). Monta e assina o pedido (devolvido ao
// cliente por ref, como o componente real), aplica as regras do autorizador sobre a nota guardada na base e responde
// com retEnvEvento (cStat 128 e um retEvento 135 ou a rejeição) ou retInutNFe (102 ou a rejeição).
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Linq;

namespace SellaLor.IxbeZa
{
    public partial class NotaFiscalNFE
    {
        const string CondicaoUsoCCe = "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";

        public string EventoCancelamentoNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, int orgaoUF, string docAutorEvento,
            string chaveAcesso, string dhEvento, string seq, string justificativa, string protocoloAutorizacao, ref string xmlEv)
        {
            return Evento(certificado, senhaCertificado, tipoAmbiente, orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq,
                "110111", "Cancelamento", justificativa, protocoloAutorizacao, "55", ref xmlEv);
        }

        public string EventoCancelamentoNFCe(byte[] certificado, string senhaCertificado, int tipoAmbiente, int orgaoUF, string docAutorEvento,
            string chaveAcesso, string dhEvento, string seq, string justificativa, string protocoloAutorizacao, ref string xmlEv)
        {
            return Evento(certificado, senhaCertificado, tipoAmbiente, orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq,
                "110111", "Cancelamento", justificativa, protocoloAutorizacao, "65", ref xmlEv);
        }

        public string EventoCartaCorrecaoNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, int orgaoUF, string docAutorEvento,
            string chaveAcesso, string dhEvento, string seq, string correcao, ref string xmlEv)
        {
            return Evento(certificado, senhaCertificado, tipoAmbiente, orgaoUF, docAutorEvento, chaveAcesso, dhEvento, seq,
                "110110", "Carta de Correcao", correcao, null, null, ref xmlEv);
        }

        string Evento(byte[] certificado, string senha, int tipoAmbiente, int orgaoUF, string docAutor, string chave, string dhEvento,
            string seq, string tipoEvento, string descricao, string texto, string protocolo, string modelo, ref string xmlEv)
        {
            int sequencia;
            if (!int.TryParse(seq, out sequencia) || sequencia < 1)
            {
                sequencia = 1;
            }
            docAutor = new string((docAutor ?? "").Where(char.IsDigit).ToArray());
            chave = (chave ?? "").Trim();
            var ret = new XElement(Nfe + "retEnvEvento", new XAttribute("versao", "1.00"),
                new XElement(Nfe + "idLote", Sefaz.NovoLote()),
                new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic),
                new XElement(Nfe + "cOrgao", orgaoUF));

            X509Certificate2 cert = AbrirCertificado(certificado, senha);
            if (cert == null)
            {
                ret.Add(new XElement(Nfe + "cStat", "280"), new XElement(Nfe + "xMotivo", "Rejeição: Certificado Transmissor inválido"));
                return Escrever(ret);
            }

            var detEvento = new XElement(Nfe + "detEvento", new XAttribute("versao", "1.00"), new XElement(Nfe + "descEvento", descricao));
            if (tipoEvento == "110111")
            {
                detEvento.Add(new XElement(Nfe + "nProt", protocolo), new XElement(Nfe + "xJust", texto));
            }
            else
            {
                detEvento.Add(new XElement(Nfe + "xCorrecao", texto), new XElement(Nfe + "xCondUso", CondicaoUsoCCe));
            }
            var evento = new XElement(Nfe + "evento", new XAttribute("versao", "1.00"),
                new XElement(Nfe + "infEvento", new XAttribute("Id", "ID" + tipoEvento + chave + sequencia.ToString("00")),
                    new XElement(Nfe + "cOrgao", orgaoUF),
                    new XElement(Nfe + "tpAmb", tipoAmbiente),
                    new XElement(Nfe + (docAutor.Length == 11 ? "CPF" : "CNPJ"), docAutor),
                    new XElement(Nfe + "chNFe", chave),
                    new XElement(Nfe + "dhEvento", dhEvento),
                    new XElement(Nfe + "tpEvento", tipoEvento),
                    new XElement(Nfe + "nSeqEvento", sequencia),
                    new XElement(Nfe + "verEvento", "1.00"),
                    detEvento));
            xmlEv = AssinarDocumento(cert, Escrever(evento), "infEvento");

            XElement prot = chave.Length == 44 ? Sefaz.ProtocoloDocumento(chave) : null;
            XElement infProt = prot == null ? null : prot.Element(Nfe + "infProt");
            XElement nota = prot == null ? null : XDocument.Parse(Sefaz.XmlDocumento(chave)).Root.Element(Nfe + "infNFe");
            XElement emit = nota == null ? null : nota.Element(Nfe + "emit");
            XElement dest = nota == null ? null : nota.Element(Nfe + "dest");
            string docEmit = emit == null ? null : Texto(emit, Nfe + "CNPJ") ?? Texto(emit, Nfe + "CPF");
            bool cancelada = chave.Length == 44 && Sefaz.TemEvento(chave, "110111");

            // No deadline is checked here, so a cancellation of an old authorized note still gets
            // 135, while the real authorizer rejects one requested past the legal cancellation
            // period.
            Regra regra;
            if (chave.Length != 44 || !chave.All(char.IsDigit) || DigitoChave(chave.Substring(0, 43)).ToString() != chave.Substring(43))
                regra = new Regra("236", "Rejeição: Chave de Acesso com dígito verificador inválido");
            else if (string.IsNullOrEmpty(texto) || texto.Trim().Length < 15)
                regra = new Regra("225", "Rejeição: Falha no Schema XML do evento (texto com menos de 15 caracteres)");
            else if (modelo != null && chave.Substring(20, 2) != modelo)
                regra = new Regra("247", "Rejeição: Modelo da chave de acesso diverge do modelo do serviço (" + modelo + ")");
            else if (nota == null)
                regra = new Regra("217", "Rejeição: NF-e não consta na base de dados da SEFAZ");
            else if (Texto(nota.Element(Nfe + "ide"), Nfe + "tpAmb") != tipoAmbiente.ToString())
                regra = new Regra("252", "Rejeição: Ambiente informado diverge do Ambiente de recebimento");
            else if (chave.Substring(0, 2) != orgaoUF.ToString("00"))
                regra = new Regra("250", "Rejeição: UF diverge da UF autorizadora");
            else if (docEmit != docAutor)
                regra = new Regra("574", "Rejeição: O autor do evento diverge do emissor da NF-e");
            else if (cancelada)
                regra = tipoEvento == "110111" ? new Regra("573", "Rejeição: Duplicidade de Evento")
                    : new Regra("218", "Rejeição: NF-e já está cancelada na base de dados da SEFAZ");
            else if (tipoEvento == "110111" && (protocolo ?? "").Trim() != Texto(infProt, Nfe + "nProt"))
                regra = new Regra("222", "Rejeição: Protocolo de Autorização de Uso difere do cadastrado");
            else if (tipoEvento == "110110" && sequencia > 20)
                regra = new Regra("580", "Rejeição: O evento exige uma sequência de evento entre 1 e 20");
            else if (Sefaz.EventoRegistrado(chave, tipoEvento, sequencia))
                regra = new Regra("573", "Rejeição: Duplicidade de Evento");
            else
                regra = new Regra("135", "Evento registrado e vinculado a NF-e");

            string nProt = regra.CStat == "135" ? Sefaz.NovoProtocolo(2, orgaoUF) : null;
            var infEvento = new XElement(Nfe + "infEvento");
            if (nProt != null)
            {
                infEvento.Add(new XAttribute("Id", "ID" + nProt));
            }
            infEvento.Add(new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic),
                new XElement(Nfe + "cOrgao", orgaoUF),
                new XElement(Nfe + "cStat", regra.CStat),
                new XElement(Nfe + "xMotivo", regra.XMotivo),
                new XElement(Nfe + "chNFe", chave),
                new XElement(Nfe + "tpEvento", tipoEvento),
                new XElement(Nfe + "xEvento", tipoEvento == "110111" ? "Cancelamento registrado" : "Carta de Correção registrada"),
                new XElement(Nfe + "nSeqEvento", sequencia));
            if (nProt != null && dest != null)
            {
                string docDest = Texto(dest, Nfe + "CNPJ") ?? Texto(dest, Nfe + "CPF");
                if (docDest != null)
                {
                    infEvento.Add(new XElement(Nfe + (docDest.Length == 11 ? "CPFDest" : "CNPJDest"), docDest));
                }
                if (Texto(dest, Nfe + "email") != null)
                {
                    infEvento.Add(new XElement(Nfe + "emailDest", Texto(dest, Nfe + "email")));
                }
            }
            infEvento.Add(new XElement(Nfe + "dhRegEvento", Agora()));
            if (nProt != null)
            {
                infEvento.Add(new XElement(Nfe + "nProt", nProt));
            }
            var retEvento = new XElement(Nfe + "retEvento", new XAttribute("versao", "1.00"), infEvento);
            if (nProt != null)
            {
                var proc = new XElement(Nfe + "procEventoNFe", new XAttribute("versao", "1.00"), XElement.Parse(xmlEv), new XElement(retEvento));
                Sefaz.GuardarEvento(chave, tipoEvento, sequencia, Escrever(proc));
            }
            ret.Add(new XElement(Nfe + "cStat", "128"), new XElement(Nfe + "xMotivo", "Lote de Evento Processado"), retEvento);
            return Escrever(ret);
        }

        public string InutilizarNFe(byte[] certificado, string senhaCertificado, int tipoAmbiente, string versaoXML, int codigoUF, string cnpj,
            string modelo, int serie, int numeroInicial, int numeroFinal, string justificativa, ref string xmlInutiliza)
        {
            cnpj = new string((cnpj ?? "").Where(char.IsDigit).ToArray()).PadLeft(14, '0');
            string ano = DateTime.Now.ToString("yy");
            string id = "ID" + codigoUF.ToString("00") + ano + cnpj + modelo + serie.ToString("000") + numeroInicial.ToString("000000000") + numeroFinal.ToString("000000000");
            var pedido = new XElement(Nfe + "inutNFe", new XAttribute("versao", "4.00"),
                new XElement(Nfe + "infInut", new XAttribute("Id", id),
                    new XElement(Nfe + "tpAmb", tipoAmbiente),
                    new XElement(Nfe + "xServ", "INUTILIZAR"),
                    new XElement(Nfe + "cUF", codigoUF.ToString("00")),
                    new XElement(Nfe + "ano", ano),
                    new XElement(Nfe + "CNPJ", cnpj),
                    new XElement(Nfe + "mod", modelo),
                    new XElement(Nfe + "serie", serie),
                    new XElement(Nfe + "nNFIni", numeroInicial),
                    new XElement(Nfe + "nNFFin", numeroFinal),
                    new XElement(Nfe + "xJust", justificativa)));

            Regra regra;
            X509Certificate2 cert = AbrirCertificado(certificado, senhaCertificado);
            string docCert = cert == null ? null : DocumentoCertificado(cert);
            if (cert == null)
                regra = new Regra("280", "Rejeição: Certificado Transmissor inválido");
            else if (docCert != null && docCert.Length == 14 && docCert.Substring(0, 8) != cnpj.Substring(0, 8))
                regra = new Regra("213", "Rejeição: CNPJ-Base do Emitente difere do CNPJ-Base do Certificado Digital");
            else if (modelo != "55" && modelo != "65")
                regra = new Regra("225", "Rejeição: Falha no Schema XML da inutilização (modelo)");
            else if (string.IsNullOrEmpty(justificativa) || justificativa.Trim().Length < 15)
                regra = new Regra("225", "Rejeição: Falha no Schema XML da inutilização (justificativa com menos de 15 caracteres)");
            else if (numeroInicial < 1 || numeroFinal < numeroInicial)
                regra = new Regra("242", "Rejeição: Faixa de numeração inválida (número inicial maior que o final)");
            else if (Enumerable.Range(numeroInicial, Math.Min(numeroFinal - numeroInicial + 1, 100000)).Any(n => Sefaz.FaixaInutilizada(cnpj, modelo, serie, n)))
                regra = new Regra("256", "Rejeição: Uma NF-e da faixa já está inutilizada na Base de dados da SEFAZ");
            else if (Sefaz.ChavesAutorizadas().Any(c => c.Substring(6, 14) == cnpj && c.Substring(20, 2) == modelo
                && int.Parse(c.Substring(22, 3)) == serie && int.Parse(c.Substring(25, 9)) >= numeroInicial && int.Parse(c.Substring(25, 9)) <= numeroFinal))
                regra = new Regra("241", "Rejeição: Um número da faixa já foi utilizado");
            else
                regra = new Regra("102", "Inutilização de número homologado");

            if (cert != null)
            {
                xmlInutiliza = AssinarDocumento(cert, Escrever(pedido), "infInut");
            }
            string nProt = regra.CStat == "102" ? Sefaz.NovoProtocolo(3, codigoUF) : null;
            var infInut = new XElement(Nfe + "infInut");
            if (nProt != null)
            {
                infInut.Add(new XAttribute("Id", "ID" + nProt));
            }
            infInut.Add(new XElement(Nfe + "tpAmb", tipoAmbiente),
                new XElement(Nfe + "verAplic", VerAplic),
                new XElement(Nfe + "cStat", regra.CStat),
                new XElement(Nfe + "xMotivo", regra.XMotivo),
                new XElement(Nfe + "cUF", codigoUF.ToString("00")));
            if (nProt != null)
            {
                infInut.Add(new XElement(Nfe + "ano", ano), new XElement(Nfe + "CNPJ", cnpj), new XElement(Nfe + "mod", modelo),
                    new XElement(Nfe + "serie", serie), new XElement(Nfe + "nNFIni", numeroInicial), new XElement(Nfe + "nNFFin", numeroFinal));
            }
            infInut.Add(new XElement(Nfe + "dhRecbto", Agora()));
            if (nProt != null)
            {
                infInut.Add(new XElement(Nfe + "nProt", nProt));
            }
            string retorno = Escrever(new XElement(Nfe + "retInutNFe", new XAttribute("versao", "4.00"), infInut));
            if (nProt != null)
            {
                Sefaz.GuardarInutilizacao(cnpj, modelo, serie, numeroInicial, numeroFinal, retorno);
            }
            return retorno;
        }
    }
}
