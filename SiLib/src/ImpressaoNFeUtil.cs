/*
 * Turns stored fiscal document XML into the ModelDANFE records that the printed invoice and
 * receipt layouts bind to. NF-e and NFC-e documents are read with the notaNFE4 types, and SAT
 * receipts with the notaSAT types. GetImpressaoCabXML and GetImpressaoCabXMLSAT build one header
 * per document, covering issuer, customer, totals, payments, remarks and QR code text.
 * GetListaDuplicatasXML builds the installment text blocks, and GetListaProdutosXML and
 * GetListaProdutosXMLSAT build one row per item. GetFormaPag and GetModalidade turn codes into
 * labels for the header builder. The header methods read listaCancelada by position, and most
 * parse failures abort the whole batch with an exception instead of skipping one document.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SiLibUtil.Helpers;
using System.Globalization;
using DraleRio;
using ModelDANFE = DraleRio.ModelDANFE;
using notaNFE4;
using notaSAT;

namespace SiLib
{
    /// <summary>
    /// Turns invoice and receipt XML into printable records. Every list-producing method numbers
    /// notes from 1 in input order, so header, installment and product lists built from the same
    /// XML list can be joined on IdNota.
    /// </summary>
    public class ImpressaoNFeUtil
    {
        /// <summary>
        /// Returns a new dictionary on every call, keyed by the numeric payment code that
        /// Util.ConverteItemToInt extracts from tPag. Codes outside the listed keys have no entry,
        /// so every caller checks ContainsKey before indexing. A new payment code must be added
        /// here, or the NF-e payment loop throws for any note that uses it.
        /// </summary>
        public static Dictionary<int, string> GetFormaPag()
        {
            Dictionary<int, string> formasPag = new Dictionary<int, string>();

            //tPag
            formasPag.Add(1, "1 - Dinheiro"); //1 – Dinheiro
            formasPag.Add(2, "2 - Cheque"); //2 – Cheque
            formasPag.Add(3, "3 - Cartão Crédito");//3 – Cartão de Crédito
            formasPag.Add(4, "4 - Cartão Débito");//4 – Cartão de Débito
            formasPag.Add(5, "5 - Crédito Loja"); //5 – Crédito Loja
            formasPag.Add(10, "10 - Vale Alimentação");//10 – Vale Alimentação
            formasPag.Add(11, "11 - Vale Refeição"); //11 – Vale Refeição
            formasPag.Add(12, "12 - Vale Presente"); //12 – Vale Presente
            formasPag.Add(13, "13 - Vale Combustível"); //13 – Vale Combustível
            formasPag.Add(14, "14 - Duplicata Mercantil"); //14 – Duplicata Mercantil
            formasPag.Add(15, "15 - Boleto Bancário"); //15 – Boleto Bancário
            formasPag.Add(90, "90 - Sem Pagamento");  //90 – Sem pagamento
            formasPag.Add(99, "99 - Outros");  //99 – Outros

            return formasPag;
        }

        /// <summary>
        /// Maps the payment-term codes 0, 1 and 2 to printable labels. Each call builds a separate
        /// dictionary, so a caller that changes the returned one affects no other caller.
        /// </summary>
        public static Dictionary<int, string> GetTipoPag()
        {
            Dictionary<int, string> tipoPag = new Dictionary<int, string>();

            //tipoPag
            tipoPag.Add(0, "0 - Pagamento à Vista");//0 – Pagamento à vista
            tipoPag.Add(1, "1 - Pagamento a prazo");//1 – Pagamento a prazo
            tipoPag.Add(2, "2 - Outros");//2 – Outros

            return tipoPag;
        }

        /// <summary>
        /// Maps the numeric freight mode code to a short label. GetImpressaoCabXML throws when a
        /// note's modFrete is not a key here, so a new mode must be added before notes that use it
        /// can be printed.
        /// </summary>
        public static Dictionary<int, string> GetModalidade()
        {
            Dictionary<int, string> modalidades = new Dictionary<int, string>();
            modalidades.Add(0, "Emitente");//0=Contratação do Frete por conta do Remetente (CIF);
            modalidades.Add(1, "Destinatário"); //1=Contratação do Frete por conta do Destinatário (FOB);
            modalidades.Add(2, "Terceiros");//2=Contratação do Frete por conta de Terceiros;
            modalidades.Add(3, "Próprio Remetente");//3=Transporte Próprio por conta do Remetente;
            modalidades.Add(4, "Próprio Destinatário");//4=Transporte Próprio por conta do Destinatário;
            modalidades.Add(9, "Sem Frete");//9=Sem Ocorrência de Transporte.

            return modalidades;
        }

        /// <summary>
        /// Builds one header record per XML string in listaXML, in input order. Cancellation flags
        /// come from listaCancelada at the same position. idCSC and csc are used only to build the
        /// NFC-e QR code and may be empty for other models. Any document that cannot be parsed, or
        /// that has an unknown freight mode or payment type, throws and no list is returned.
        /// </summary>
        public static List<ModelDANFE.ImpresaoNFeCab> GetImpressaoCabXML(List<string> listaXML, List<bool> listaCancelada, int idCSC, string csc)
        {
            // The list is returned only after every document has been processed, so a failure on
            // any note discards the records already built.
            var newListaImpressao = new List<ModelDANFE.ImpresaoNFeCab>();
            
            // Decimal fields in the XML use a dot separator, so every parse uses en-US regardless
            // of machine culture.
            var culturaEnUs = new System.Globalization.CultureInfo("en-US");

            // i gives the 1-based IdNota, and indCancel is the 0-based position in listaCancelada.
            // Both advance once per note, so indCancel always equals IdNota minus one.
            int i = 1;
            int indCancel = 0;

            foreach (var nfeXML in listaXML)
            {
                // Each note gets a fresh record. Fields not set below keep the defaults of
                // ImpresaoNFeCab.
                var impressao = new ModelDANFE.ImpresaoNFeCab();
                impressao.IdNota = i++;


                //objeto que será usado para impressao
                notaNFE4.TNfeProc notaNFeProc;

                // First tries the full processed document, which includes the protocol. If that
                // fails, it tries a bare NFe with no protocol. Only when both fail does the note
                // abort the whole batch.
                try
                {
                    // Util.DeserializarNFe maps the XML text onto the given generated type. When
                    // it succeeds, both NFe and protNFe are available.
                    notaNFeProc = (TNfeProc)Util.DeserializarNFe(nfeXML, typeof(TNfeProc));
                }
                catch (Exception)
                {
                    // This branch runs for XML that has the bare NFe as its root. The wrapper
                    // built here has no protocol, so the authorization line further down is
                    // skipped.
                    try
                    {
                        //tenta como xml side que não teem TNFeProc
                        notaNFeProc = new TNfeProc();
                        //tenta pegar a nota sem o protocolo
                        notaNFE4.TNFe notaSemProtocolo = (notaNFE4.TNFe)Util.DeserializarNFe(nfeXML, typeof(notaNFE4.TNFe));
                        // Only NFe is filled in. protNFe stays at its default, so the null checks
                        // on protNFe below matter for this path.
                        notaNFeProc.NFe = notaSemProtocolo;
                    }
                    catch
                    {
                        // The inner parse error is discarded and only this generic message reaches
                        // the caller, so the cause of a bad XML is not visible from outside.
                        throw new Exception("Não foi possível gerar informações de impressão para a nota");
                    }
                }

                // This second parse, with the older schema, is only a fallback source for dEmi
                // when the current schema has no dhEmi. If it fails silently, notaNFeProc2 may be
                // null or have a null NFe, and later code checks each level.
                notaNFE2.TNfeProc notaNFeProc2 = null;
                // Every failure in this second parse is swallowed, so a note that only matches the
                // current schema still prints normally.
                try
                {
                    //esse não pode dar erro caso contrario pega versão antiga nf-e
                    notaNFeProc2 = (notaNFE2.TNfeProc)Util.DeserializarNFe(nfeXML, typeof(notaNFE2.TNfeProc));

                }
                catch
                {
                    //tenta como xml side que não teem TNFeProc
                    try
                    {
                        // The empty wrapper is created before the inner parse. If that parse
                        // throws, notaNFeProc2 is non-null but its NFe is null, which the dEmi
                        // check below handles.
                        notaNFeProc2 = new notaNFE2.TNfeProc();
                        //tenta pegar a nota sem o protocolo
                        notaNFE2.TNFe notaSemProtocolo = (notaNFE2.TNFe)Util.DeserializarNFe(nfeXML, typeof(notaNFE2.TNFe));
                        notaNFeProc2.NFe = notaSemProtocolo;
                    }
                    catch
                    {
                    }
                }

                // nNF is left-padded to nine digits and grouped 3.3.3, so "1234" becomes
                // "000.001.234". A number longer than nine digits keeps only its first nine digits
                // in the output.
                string numeroFormatado = notaNFeProc.NFe.infNFe.ide.nNF.PadLeft(9, '0');
                // The three Substring calls need at least nine characters, which PadLeft
                // guarantees even for an empty nNF. A null nNF throws at PadLeft.
                numeroFormatado = string.Format("{0}.{1}.{2}", numeroFormatado.Substring(0, 3), numeroFormatado.Substring(3, 3), numeroFormatado.Substring(6, 3));
                impressao.Numero = numeroFormatado;

                // The authorization line is the protocol number, a hyphen and the receipt
                // timestamp text as stored in the XML, with no reformatting.
                if (notaNFeProc.protNFe != null && notaNFeProc.protNFe.infProt != null)
                {
                    impressao.protocolo = notaNFeProc.protNFe.infProt.nProt + " - " + notaNFeProc.protNFe.infProt.dhRecbto;
                }

                if (!string.IsNullOrEmpty(notaNFeProc.NFe.infNFe.Id))
                {
                    // The first three characters of Id are a prefix before the key digits and are
                    // dropped. An Id shorter than three characters throws here.
                    impressao.Chave_acesso_TRIM = notaNFeProc.NFe.infNFe.Id.Substring(3, notaNFeProc.NFe.infNFe.Id.Length - 3);
                    // Chave_acesso_TRIM is read again when the QR code is built. If Id is empty,
                    // it stays unset and the QR code uses an empty key.
                    var chave = impressao.Chave_acesso_TRIM;
                    // Only a 44-character key is split into eleven groups of four for printing.
                    // Any other length is printed as is.
                    if (chave.Length == 44)
                    {
                        impressao.Chave_acesso = chave.Substring(0, 4) + " " + chave.Substring(4, 4) + " " + chave.Substring(8, 4) + " " + chave.Substring(12, 4) + " " + chave.Substring(16, 4) + " " + chave.Substring(20, 4) + " " + chave.Substring(24, 4) + " " + chave.Substring(28, 4) + " " + chave.Substring(32, 4) + " " + chave.Substring(36, 4) + " " + chave.Substring(40, 4);
                    }
                    else
                        impressao.Chave_acesso = chave;

                }
                


                // natOp is required here, because a null value throws at ToUpper.
                impressao.Natureza_Operacao1 = notaNFeProc.NFe.infNFe.ide.natOp.ToUpper();
                // The series prints as "0" when the XML has no serie element.
                impressao.Nr_serie1 = "0";
                if (notaNFeProc.NFe.infNFe.ide.serie != null)
                    impressao.Nr_serie1 = notaNFeProc.NFe.infNFe.ide.serie;

                // Convert.ToInt16 on the tpNF enum gives its underlying numeric value, not the
                // enum name text.
                impressao.Entrada_Saida = Convert.ToInt16(notaNFeProc.NFe.infNFe.ide.tpNF);

                // The exit date and time are optional. When dhSaiEnt is missing or empty, both
                // fields stay unset and the layout prints blank.
                if (notaNFeProc.NFe.infNFe.ide.dhSaiEnt != null && notaNFeProc.NFe.infNFe.ide.dhSaiEnt != string.Empty)
                {
                    // DateTimeOffset keeps the offset written in the XML, so the clock time prints
                    // as written whatever the machine's time zone. A value at 10:30:00 with offset
                    // -03:00 prints 10:30:00.
                    impressao.data_e_s = DateTimeOffset.Parse(notaNFeProc.NFe.infNFe.ide.dhSaiEnt).ToString("dd/MM/yyyy");
                    impressao.hora_e_s = DateTimeOffset.Parse(notaNFeProc.NFe.infNFe.ide.dhSaiEnt).ToString("HH:mm:ss");
                }

                // When dhEmi is missing, the date comes from the older schema's dEmi. If that is
                // missing too, both emission fields stay unset.
                if (notaNFeProc.NFe.infNFe.ide.dhEmi == null)
                {
                    // Every level of the older-schema object is checked, because either fallback
                    // path above can leave any of them null.
                    if(notaNFeProc2 != null && notaNFeProc2.NFe != null && notaNFeProc2.NFe.infNFe != null 
                        && notaNFeProc2.NFe.infNFe.ide != null && notaNFeProc2.NFe.infNFe.ide.dEmi != null)
                    {
                        // DateTime.Parse uses the current culture here, unlike the en-US parsing
                        // used for amounts.
                        impressao.data_emissao_string = DateTime.Parse(notaNFeProc2.NFe.infNFe.ide.dEmi).ToString("dd/MM/yyyy");
                        impressao.Data_emissao = DateTime.Parse(notaNFeProc2.NFe.infNFe.ide.dEmi);
                    }
                }
                else
                {
                    // The printed emission date comes from the offset-aware value, so it is the
                    // date in the note's own offset.
                    impressao.data_emissao_string = DateTimeOffset.Parse(notaNFeProc.NFe.infNFe.ide.dhEmi).ToString("dd/MM/yyyy");
                    // The .DateTime property drops the offset and keeps the clock time as written
                    // in the XML.
                    impressao.Data_emissao = DateTimeOffset.Parse(notaNFeProc.NFe.infNFe.ide.dhEmi).DateTime;
                }

                // The UF enum's text is reduced to its digits, giving the numeric state code. That
                // code is used later to pick the QR code base URL.
                int ufNota = Convert.ToInt32(Util.ExtraiNumeros(notaNFeProc.NFe.infNFe.ide.cUF.ToString()));
                // ufNota is stored on the record because the QR code step below passes it to
                // Util.GetUrlUF.
                impressao.ufNota = ufNota;

                // An unknown freight mode aborts the whole batch rather than printing a blank
                // field.
                int tipoFrete = Util.ConverteItemToInt(notaNFeProc.NFe.infNFe.transp.modFrete.ToString());
                // GetModalidade builds its dictionary again for every note, so changes to its
                // entries take effect on the next call.
                var modalidades = GetModalidade();
                if (modalidades.ContainsKey(tipoFrete))
                {
                    impressao.Tipo_Frete = modalidades[tipoFrete];
                }
                else
                {
                    throw new Exception("Não foi possível obter a modalidade frete");
                }

                // The issuer name is copied as is. Unlike the customer name, it is not converted
                // to upper case.
                impressao.NomeEmpresa = notaNFeProc.NFe.infNFe.emit.xNome;

                // The DANFE address is multi-line: street and number, then the complement on its
                // own line when present, then district and CEP, then city and state, then phone.
                impressao.EnderecoEmpresa = notaNFeProc.NFe.infNFe.emit.enderEmit.xLgr + ", " + notaNFeProc.NFe.infNFe.emit.enderEmit.nro + "\n";
                if (notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl != null && notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl != string.Empty)
                    impressao.EnderecoEmpresa += notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl + "\n";

                impressao.EnderecoEmpresa += notaNFeProc.NFe.infNFe.emit.enderEmit.xBairro;

                if (notaNFeProc.NFe.infNFe.emit.enderEmit.CEP != null && notaNFeProc.NFe.infNFe.emit.enderEmit.CEP != string.Empty)
                    impressao.EnderecoEmpresa += " Cep:" + notaNFeProc.NFe.infNFe.emit.enderEmit.CEP;
                // UF.ToString() prints the enum member name of the state.
                impressao.EnderecoEmpresa += "\n" + notaNFeProc.NFe.infNFe.emit.enderEmit.xMun + "/" + notaNFeProc.NFe.infNFe.emit.enderEmit.UF.ToString();

                // Here only null is checked, so an empty phone still adds a "Tel: " line. The
                // NFC-e version below also skips empty text.
                if (notaNFeProc.NFe.infNFe.emit.enderEmit.fone != null)
                    impressao.EnderecoEmpresa += "\nTel: " + notaNFeProc.NFe.infNFe.emit.enderEmit.fone;


                // The NFC-e address is more compact: street, number and complement are
                // comma-separated on one line, with city and state on the next.
                impressao.EnderecoEmpresaNFCe = notaNFeProc.NFe.infNFe.emit.enderEmit.xLgr + ", " + notaNFeProc.NFe.infNFe.emit.enderEmit.nro + ", ";
                if (notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl != null && notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl != string.Empty)
                    impressao.EnderecoEmpresaNFCe += notaNFeProc.NFe.infNFe.emit.enderEmit.xCpl + ", ";

                impressao.EnderecoEmpresaNFCe += notaNFeProc.NFe.infNFe.emit.enderEmit.xBairro;
                impressao.EnderecoEmpresaNFCe += "\n" + notaNFeProc.NFe.infNFe.emit.enderEmit.xMun + "/" + notaNFeProc.NFe.infNFe.emit.enderEmit.UF.ToString();

                if (!string.IsNullOrEmpty(notaNFeProc.NFe.infNFe.emit.enderEmit.fone))
                    impressao.EnderecoEmpresaNFCe += "  Fone: " + notaNFeProc.NFe.infNFe.emit.enderEmit.fone;

                // The state registration is copied raw, with no mask and no "ISENTO" default for
                // the issuer.
                impressao.Empresa_Inscricao_estadual = notaNFeProc.NFe.infNFe.emit.IE;

                // CNPJ and CPF are formatted as numbers. Convert.ToInt64 restores leading zeros
                // through the mask, but it throws on non-digit text.
                if (notaNFeProc.NFe.infNFe.emit.ItemElementName == notaNFE4.ItemChoiceType2.CNPJ)
                    impressao.CNPJEmpresa = string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(notaNFeProc.NFe.infNFe.emit.Item));
                else
                    impressao.CNPJEmpresa = string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(notaNFeProc.NFe.infNFe.emit.Item));

                // docEmpresa keeps the bare CNPJ or CPF as a number. Leading zeros are lost there
                // but kept in the masked CNPJEmpresa text.
                impressao.docEmpresa = Convert.ToInt64(notaNFeProc.NFe.infNFe.emit.Item);
                impressao.iest = notaNFeProc.NFe.infNFe.emit.IEST;

                if (notaNFeProc.NFe.infNFe.dest != null)
                {
                    // A missing recipient name becomes an empty string instead of null, so ToUpper
                    // never throws here.
                    impressao.NomeCliente = (notaNFeProc.NFe.infNFe.dest.xNome ?? "").ToUpper();
                    if (notaNFeProc.NFe.infNFe.dest.ItemElementName == notaNFE4.ItemChoiceType3.CNPJ)
                    {
                        // tipoDocCli records which document was read: 1 for CNPJ, 2 for CPF, 3 for
                        // foreign id. It stays at its default when dest has none of them.
                        impressao.tipoDocCli = 1;
                        impressao.Cpf_cnpj_cliente = string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(notaNFeProc.NFe.infNFe.dest.Item));
                    }
                    else if (notaNFeProc.NFe.infNFe.dest.ItemElementName == notaNFE4.ItemChoiceType3.CPF)
                    {
                        impressao.tipoDocCli = 2;
                        impressao.Cpf_cnpj_cliente = string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(notaNFeProc.NFe.infNFe.dest.Item));
                    }
                    else if (notaNFeProc.NFe.infNFe.dest.ItemElementName == notaNFE4.ItemChoiceType3.idEstrangeiro)
                    {
                        impressao.tipoDocCli = 3;
                        // A foreign id is printed exactly as stored, since it has no fixed numeric
                        // mask.
                        impressao.Cpf_cnpj_cliente = notaNFeProc.NFe.infNFe.dest.Item;
                    }

                    // comDestinatario is true only when a CNPJ, CPF or foreign id was actually
                    // read. A dest element with no document leaves it false.
                    if (!string.IsNullOrEmpty(impressao.Cpf_cnpj_cliente))
                        impressao.comDestinatario = true;

                    impressao.InscEstCli = notaNFeProc.NFe.infNFe.dest.IE;
                    // A missing state registration prints as "ISENTO" rather than blank.
                    if (notaNFeProc.NFe.infNFe.dest.IE == null) impressao.InscEstCli = "ISENTO";

                    // The recipient address fields are filled only when enderDest exists. An NFC-e
                    // for an identified consumer may have a dest with no address.
                    if (notaNFeProc.NFe.infNFe.dest.enderDest != null)
                    {
                        impressao.Uf_cli = notaNFeProc.NFe.infNFe.dest.enderDest.UF.ToString();
                        impressao.FoneCli = notaNFeProc.NFe.infNFe.dest.enderDest.fone;
                        impressao.MunicipioCli = notaNFeProc.NFe.infNFe.dest.enderDest.xMun;
                        impressao.Cli_bairro = notaNFeProc.NFe.infNFe.dest.enderDest.xBairro;
                        impressao.Cli_cep = notaNFeProc.NFe.infNFe.dest.enderDest.CEP;
                        // The customer street line is street, comma, number, and then " -
                        // complement" when the complement has non-blank text.
                        impressao.Endereco_cli = notaNFeProc.NFe.infNFe.dest.enderDest.xLgr + ", " + notaNFeProc.NFe.infNFe.dest.enderDest.nro;
                        if (notaNFeProc.NFe.infNFe.dest.enderDest.xCpl != null && notaNFeProc.NFe.infNFe.dest.enderDest.xCpl.Trim() != string.Empty)
                            impressao.Endereco_cli += " - " + notaNFeProc.NFe.infNFe.dest.enderDest.xCpl;
                    }
                }
                else
                {
                    impressao.comDestinatario = false;
                }

                if (notaNFeProc.NFe.infNFe.infAdic != null)
                {
                    // obs2 holds only the tax authority's text, with a fixed prefix, and is
                    // assigned rather than appended.
                    if (notaNFeProc.NFe.infNFe.infAdic.infAdFisco != null && notaNFeProc.NFe.infNFe.infAdic.infAdFisco != string.Empty)
                        impressao.obs2 = "Informações Adicionais de interesse do Fisco: " + notaNFeProc.NFe.infNFe.infAdic.infAdFisco;
                    // obs1 is built up in a fixed order: complementary info first, then referenced
                    // documents, then the tax-burden line, then volume lines. Moving these blocks
                    // changes the printed order.
                    if (notaNFeProc.NFe.infNFe.infAdic.infCpl != null && notaNFeProc.NFe.infNFe.infAdic.infCpl != string.Empty)
                            impressao.obs1 += notaNFeProc.NFe.infNFe.infAdic.infCpl + "\n";
                }

                // inf_complementarNFCe keeps the complementary text alone, with no trailing
                // newline, for the NFC-e layout.
                if (notaNFeProc.NFe.infNFe.infAdic != null)
                {
                    if (notaNFeProc.NFe.infNFe.infAdic.infCpl != null && notaNFeProc.NFe.infNFe.infAdic.infCpl != string.Empty)
                        impressao.inf_complementarNFCe = notaNFeProc.NFe.infNFe.infAdic.infCpl;
                }

                if (notaNFeProc.NFe.infNFe.pag != null && notaNFeProc.NFe.infNFe.pag.detPag != null)
                {
                    // Tipo_pagamento is first set from the first payment entry. The payment loop
                    // further down overwrites it, so the last known payment type wins.
                    var primeiroPag = notaNFeProc.NFe.infNFe.pag.detPag.FirstOrDefault();
                    if (primeiroPag != null)
                    {
                        int tPag = Util.ConverteItemToInt(primeiroPag.tPag.ToString());
                        var formas = GetFormaPag();
                        if (formas.ContainsKey(tPag))
                        {
                            impressao.Tipo_pagamento = formas[tPag];
                        }
                    }
                }

                // Carrier fields are filled only when transporta exists. Its CNPJ or CPF in Item
                // is copied unformatted.
                if (notaNFeProc.NFe.infNFe.transp.transporta != null)
                {
                    impressao.Transp_rs = notaNFeProc.NFe.infNFe.transp.transporta.xNome;
                    impressao.Transp_endereco = notaNFeProc.NFe.infNFe.transp.transporta.xEnder;
                    impressao.Transp_municipio = notaNFeProc.NFe.infNFe.transp.transporta.xMun;
                    impressao.Transp_end_uf = notaNFeProc.NFe.infNFe.transp.transporta.UF.ToString();
                    impressao.Transp_Cnpj = notaNFeProc.NFe.infNFe.transp.transporta.Item;
                    impressao.Transp_Insc_est = notaNFeProc.NFe.infNFe.transp.transporta.IE;
                    if (notaNFeProc.NFe.infNFe.transp.transporta.IE == null) impressao.Transp_Insc_est = "ISENTO";

                    // Only the first transport item is checked. A vehicle entry later in the array
                    // is not printed.
                    if (notaNFeProc.NFe.infNFe.transp.ItemsElementName != null)
                    {
                        var tipo = notaNFeProc.NFe.infNFe.transp.ItemsElementName.FirstOrDefault();
                        var item = notaNFeProc.NFe.infNFe.transp.Items.FirstOrDefault();
                        if (tipo == notaNFE4.ItemsChoiceType5.veicTransp)
                        {
                            // The direct cast relies on ItemsElementName and Items being parallel,
                            // so the first name describes the first item.
                            TVeiculo v = (TVeiculo)item;
                            impressao.Placa_veiculo = v.placa;
                            impressao.Transp_Uf = v.UF.ToString();
                        }
                    }
                }

                // Each referenced document adds one line to obs1. CT-e and NF-e keys are split
                // into groups of four, and that assumes 44 characters, because Substring throws on
                // shorter keys.
                if (notaNFeProc.NFe.infNFe.ide.NFref != null && notaNFeProc.NFe.infNFe.ide.NFref.Any())
                {
                    foreach (var item in notaNFeProc.NFe.infNFe.ide.NFref)
                    {
                        if (item.ItemElementName == notaNFE4.ItemChoiceType1.refCTe)
                        {
                            //referencia para cte
                            string cArrumado1 = Convert.ToString(item.Item);
                            impressao.obs1 += "CT-e referenciada - " + cArrumado1.Substring(0, 4) + " "
                                             + cArrumado1.Substring(4, 4) + " "
                                             + cArrumado1.Substring(8, 4) + " "
                                             + cArrumado1.Substring(12, 4) + " "
                                             + cArrumado1.Substring(16, 4) + " "
                                             + cArrumado1.Substring(20, 4) + " "
                                             + cArrumado1.Substring(24, 4) + " "
                                             + cArrumado1.Substring(28, 4) + " "
                                             + cArrumado1.Substring(32, 4) + " "
                                             + cArrumado1.Substring(36, 4) + " "
                                             + cArrumado1.Substring(40, 4) + "\n";
                        }
                        else if (item.ItemElementName == notaNFE4.ItemChoiceType1.refNFe)
                        {
                            //referencia para nfe
                            
                            string cArrumado2 = Convert.ToString(item.Item);
                            impressao.obs1 += "NF-e referenciada - " + cArrumado2.Substring(0, 4) + " "
                                             + cArrumado2.Substring(4, 4) + " "
                                             + cArrumado2.Substring(8, 4) + " "
                                             + cArrumado2.Substring(12, 4) + " "
                                             + cArrumado2.Substring(16, 4) + " "
                                             + cArrumado2.Substring(20, 4) + " "
                                             + cArrumado2.Substring(24, 4) + " "
                                             + cArrumado2.Substring(28, 4) + " "
                                             + cArrumado2.Substring(32, 4) + " "
                                             + cArrumado2.Substring(36, 4) + " "
                                             + cArrumado2.Substring(40, 4) + "\n";

                        }
                        else if (item.ItemElementName == notaNFE4.ItemChoiceType1.refECF)
                        {
                            //referencia para ecf
                            notaNFE4.TNFeInfNFeIdeNFrefRefECF refEcf = (item.Item as notaNFE4.TNFeInfNFeIdeNFrefRefECF);
                            // A model other than the three listed leaves the text as "Modelo: "
                            // followed directly by the ECF number part.
                            string refECF = "Modelo: ";
                            if (refEcf.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2B)
                            {
                                refECF += "2B";
                            }
                            else if (refEcf.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2C)
                            {
                                refECF += "2C";
                            }
                            else if (refEcf.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2D)
                            {
                                refECF += "2D";
                            }
                            refECF += ", Número ECF: " + refEcf.nECF;
                            refECF += ", COO: " + refEcf.nCOO;
                            impressao.obs1 += "Cupom Fiscal - " + refECF + "\n";

                        }
                        else if (item.ItemElementName == notaNFE4.ItemChoiceType1.refNF)
                        {
                            //referencia para nf avulsa
                            notaNFE4.TNFeInfNFeIdeNFrefRefNF refNFe = (item.Item as notaNFE4.TNFeInfNFeIdeNFrefRefNF);
                            // When AAMM is empty, the text starts with ", Modelo: 01". The model
                            // is always printed as 01 for this reference type.
                            string referencia = "";
                            if (!string.IsNullOrEmpty(refNFe.AAMM))
                            {
                                // AAMM is year then month, so "2403" prints as "03/24".
                                referencia += "Mês/Ano: " + refNFe.AAMM.Substring(2, 2) + "/" + refNFe.AAMM.Substring(0, 2);
                            }
                            referencia += ", Modelo: 01";
                            if (!string.IsNullOrEmpty(refNFe.serie))
                            {
                                referencia += ", Série: " + refNFe.serie;
                            }
                            if (!string.IsNullOrEmpty(refNFe.nNF))
                            {
                                referencia += ", Número: " + refNFe.nNF;
                            }
                            if (!string.IsNullOrEmpty(refNFe.CNPJ))
                            {
                                // The CNPJ of a referenced paper note gets the usual mask.
                                // Non-digit text throws at Convert.ToInt64.
                                referencia += ", CNPJ: " + string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(refNFe.CNPJ));
                            }

                            // The UF is printed as the numeric state code taken from the enum
                            // name, not as the state abbreviation.
                            referencia += " UF: " + Util.ExtraiNumeros(refNFe.cUF.ToString());

                            impressao.obs1 += "NF referênciada - " + referencia + "\n";

                        }
                        else if (item.ItemElementName == notaNFE4.ItemChoiceType1.refNFP)
                        {
                            //referencia para nf produtor
                            notaNFE4.TNFeInfNFeIdeNFrefRefNFP refNFe = (item.Item as notaNFE4.TNFeInfNFeIdeNFrefRefNFP);
                            string referencia = "";
                            if (!string.IsNullOrEmpty(refNFe.AAMM))
                            {
                                referencia += "Mês/Ano: " + refNFe.AAMM.Substring(2, 2) + "/" + refNFe.AAMM.Substring(0, 2);
                            }
                            referencia += ", Modelo: 01";
                            if (!string.IsNullOrEmpty(refNFe.serie))
                            {
                                referencia += ", Série: " + refNFe.serie;
                            }
                            if (!string.IsNullOrEmpty(refNFe.nNF))
                            {
                                referencia += ", Número: " + refNFe.nNF;
                            }
                            // A producer note carries either a CNPJ or a CPF, and the matching
                            // mask is chosen from ItemElementName.
                            if (refNFe.ItemElementName == notaNFE4.ItemChoiceType.CNPJ)
                            {
                                referencia += ", CNPJ: " + string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(refNFe.Item));
                            }
                            else
                            {
                                referencia += ", CPF: " + string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(refNFe.Item));
                            }
                            // The producer IE is appended even when null, and then prints as an
                            // empty value after " IE: ".
                            referencia += " IE: " + refNFe.IE;

                            referencia += " UF: " + Util.ExtraiNumeros(refNFe.cUF.ToString());

                            impressao.obs1 += "NF de Produtor referênciada - " + referencia + "\n";

                        }

                        
                    }
                }

                // The tax-burden line is added only for final-consumer notes, and only when the
                // total is positive. Example: vTotTrib 12.50 on a vNF of 100.00 gives 12.50%.
                if (notaNFeProc.NFe.infNFe.ide.indFinal == notaNFE4.TNFeInfNFeIdeIndFinal.Item1)
                {
                    if (notaNFeProc.NFe.infNFe.total.ICMSTot.vTotTrib != null)
                    {
                        // The amount label uses the "c2" currency format of the current culture,
                        // while the percentage uses "n2".
                        string tot = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vTotTrib, culturaEnUs).ToString("c2");

                        // totTributosNota is stored even when it is zero, but the remark line is
                        // added only for a positive value.
                        impressao.totTributosNota = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vTotTrib, culturaEnUs);

                        if (decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vTotTrib, culturaEnUs) > 0)
                        {
                            decimal aliqInterna = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vTotTrib, culturaEnUs);
                            decimal valorNota = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vNF, culturaEnUs);
                            // vNF must be non-zero here, or the division throws.
                            decimal valor = decimal.Round((aliqInterna * 100) / valorNota, 2);
                            impressao.obs1 += "Total aproximado de tributos federais, estaduais e municipais: " + tot + " (" + valor.ToString("n2") + "%). Fonte: IBPT.\n";
                        }
                    }
                }

                // inf_complementar is cleared for every note. The remarks printed on the DANFE are
                // in obs1 and obs2.
                impressao.inf_complementar = "";

                // With several volumes, the summary fields point to the complementary info, and
                // weights and counts are summed. Example: qVol 2 and 3 print as 5. With one
                // volume, its values are copied directly. An empty vol array sets nothing.
                if (notaNFeProc.NFe.infNFe.transp.vol != null)
                    if (notaNFeProc.NFe.infNFe.transp.vol.Count() > 1)
                    {
                        // These three placeholders tell the reader to look in the complementary
                        // info, where each volume gets its own line below.
                        impressao.Transp_Especie = "VER INF. COMP.";
                        impressao.Marca = "VER INF. COMP.";
                        impressao.Transp_Numeracao = "VER INF. COMP.";
                        decimal pesoB = 0;
                        decimal pesoL = 0;

                        int qVol = 0;
                        foreach (var vol in notaNFeProc.NFe.infNFe.transp.vol)
                        {
                            // Each volume adds one line to obs1 after the referenced-document and
                            // tax-burden lines.
                            impressao.obs1 += "Esp.: " + vol.esp + " Marca.: " + vol.marca + " Num.: " + vol.nVol + "\n";
                            // Weights are summed as en-US decimals. Example: pesoB 1.5 and 2.25
                            // give 3.75, printed with the current culture's decimal separator.
                            if (vol.pesoB != null && vol.pesoB != string.Empty) pesoB += Convert.ToDecimal(vol.pesoB, culturaEnUs);
                            if (vol.pesoL != null && vol.pesoL != string.Empty) pesoL += Convert.ToDecimal(vol.pesoL, culturaEnUs);
                            if (vol.qVol != null && vol.qVol != string.Empty) qVol += Convert.ToInt32(vol.qVol);
                        }
                        impressao.Peso_Bruto = pesoB.ToString();
                        impressao.Peso_Liquido = pesoL.ToString();
                        // The total count is printed only when it is positive, so volumes with no
                        // qVol leave Transp_qtd unset.
                        if (qVol > 0)
                            impressao.Transp_qtd = qVol.ToString();

                    }
                    else if (notaNFeProc.NFe.infNFe.transp.vol.Count() == 1)
                    {
                        // With one volume, species, brand and numbering are copied directly and
                        // may be null.
                        impressao.Transp_Especie = notaNFeProc.NFe.infNFe.transp.vol.First().esp;
                        impressao.Marca = notaNFeProc.NFe.infNFe.transp.vol.First().marca;
                        impressao.Transp_Numeracao = notaNFeProc.NFe.infNFe.transp.vol.First().nVol;

                        if (notaNFeProc.NFe.infNFe.transp.vol.First().pesoB != null && notaNFeProc.NFe.infNFe.transp.vol.First().pesoB != string.Empty)
                        {
                            impressao.Peso_Bruto = decimal.Parse(notaNFeProc.NFe.infNFe.transp.vol.First().pesoB, culturaEnUs).ToString();
                        }

                        if (notaNFeProc.NFe.infNFe.transp.vol.First().pesoL != null && notaNFeProc.NFe.infNFe.transp.vol.First().pesoL != string.Empty)
                        {
                            impressao.Peso_Liquido = decimal.Parse(notaNFeProc.NFe.infNFe.transp.vol.First().pesoL, culturaEnUs).ToString();
                        }

                        if (notaNFeProc.NFe.infNFe.transp.vol.First().qVol != null && notaNFeProc.NFe.infNFe.transp.vol.First().qVol != string.Empty)
                        {
                            // With a single volume, qVol is copied as text without being parsed,
                            // unlike the summed case above.
                            impressao.Transp_qtd = notaNFeProc.NFe.infNFe.transp.vol.First().qVol;
                        }
                    }

                // The ISSQN base and service total are copied as raw XML text without number
                // formatting.
                if (notaNFeProc.NFe.infNFe.total.ISSQNtot != null)
                    impressao.ISSQNBase_Calculo = notaNFeProc.NFe.infNFe.total.ISSQNtot.vBC;

                // The municipal registration comes from the issuer and is printed only when
                // present.
                if (notaNFeProc.NFe.infNFe.emit.IM != null)
                    impressao.ISSQNInsc_Municip = notaNFeProc.NFe.infNFe.emit.IM;

                if (notaNFeProc.NFe.infNFe.total.ISSQNtot != null)
                    impressao.ISSQNTotais_Servicos = notaNFeProc.NFe.infNFe.total.ISSQNtot.vServ;

                // These ICMSTot fields must all be present. decimal.Parse throws on a null string,
                // so a missing total aborts the batch.
                impressao.Base_calc_ICMS = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vBC, culturaEnUs).ToString("n2");
                impressao.Valor_ICMS = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vICMS, culturaEnUs).ToString("n2");
                // totICMS keeps the numeric value and Valor_ICMS the "n2" text, which uses the
                // current culture's separators.
                impressao.totICMS = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vICMS, culturaEnUs);
                impressao.Valor_bc_ICMS_st = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vBCST, culturaEnUs).ToString("n2");
                impressao.Valor_ICMS_st1 = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vST, culturaEnUs).ToString("n2");
                // totProd is parsed once and then formatted, so the number and its text always
                // match.
                impressao.totProd = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vProd, culturaEnUs);
                impressao.Valor_total_prods = impressao.totProd.ToString("n2");
                impressao.Valor_Seguro1 = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vSeg, culturaEnUs).ToString("n2");
                impressao.Valor_desconto1 = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vDesc, culturaEnUs).ToString("n2");
                impressao.Outras_despesas = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vOutro, culturaEnUs).ToString("n2");
                impressao.Valor_frete = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vFrete, culturaEnUs).ToString("n2");
                impressao.Valor_ipi = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vIPI, culturaEnUs).ToString("n2");

                // totNota is the numeric note total, and Valor_total_nota is its printable form.
                impressao.totNota = decimal.Parse(notaNFeProc.NFe.infNFe.total.ICMSTot.vNF, culturaEnUs);
                impressao.Valor_total_nota = impressao.totNota.ToString("n2");

                // The model enum name is reduced to digits, so the member Item65 gives the text
                // "65".
                impressao.modelo = Util.ExtraiNumeros(notaNFeProc.NFe.infNFe.ide.mod.ToString());
                // tipoDANFE holds the print layout number from tpImp, reduced to its digits.
                impressao.tipoDANFE = Convert.ToInt32(Util.ExtraiNumeros(notaNFeProc.NFe.infNFe.ide.tpImp.ToString()));

                // listaCancelada is read in step with listaXML, so it must have at least as many
                // entries as there are notes.
                impressao.cancelada = listaCancelada[indCancel];

                // homologacao is set only for the Item2 environment and otherwise keeps its
                // default.
                if (notaNFeProc.NFe.infNFe.ide.tpAmb == notaNFE4.TAmb.Item2)
                {
                    impressao.homologacao = true;
                }

                // Emission type 9 marks the note as printed in contingency.
                if (notaNFeProc.NFe.infNFe.ide.tpEmis == notaNFE4.TNFeInfNFeIdeTpEmis.Item9)
                {
                    impressao.contingencia = true;
                }

                // Every payment entry adds one ImpressaoPagCab, so the list keeps the XML order
                // and count.
                if (notaNFeProc.NFe.infNFe.pag != null && notaNFeProc.NFe.infNFe.pag.detPag != null)
                {
                    foreach (var pag in notaNFeProc.NFe.infNFe.pag.detPag)
                    {
                        var impressaoPag = new ModelDANFE.ImpressaoPagCab();

                        // A payment with no vPag is still added, with valorPago at its default.
                        if (!string.IsNullOrEmpty(pag.vPag))
                        {
                            impressaoPag.valorPago = decimal.Parse(pag.vPag, culturaEnUs);
                        }

                        var tPag = pag.tPag;

                        int formaTPag = Util.ConverteItemToInt(pag.tPag.ToString());
                        // The label dictionary is rebuilt for each payment entry, because
                        // GetFormaPag returns a new one on every call.
                        var formasPag = GetFormaPag();
                        // Here an unknown payment type aborts the batch. The header lookup above
                        // simply skips it instead.
                        if (formasPag.ContainsKey(formaTPag))
                        {
                            impressaoPag.descricao = formasPag[formaTPag];
                            impressao.Tipo_pagamento = impressaoPag.descricao;
                        }
                        else
                        {
                            throw new Exception("Forma Pagamento NFC-e não localizada");
                        }

                        
                        impressao.listaPag.Add(impressaoPag);

                    }
                }



                // Only NFC-e, model 65, gets a QR code. Other models leave qrCode unset even when
                // a CSC is given.
                if (notaNFeProc.NFe.infNFe.ide.mod == notaNFE4.TMod.Item65)
                {
                    // The QR code is built only for model 65 notes, and only when a CSC is given
                    // and the signature carries a DigestValue. Otherwise qrCode stays unset.
                    if(!string.IsNullOrEmpty(csc))
                    { 
                        if (notaNFeProc.NFe.Signature != null && notaNFeProc.NFe.Signature.SignedInfo != null
                            && notaNFeProc.NFe.Signature.SignedInfo.Reference != null
                            && notaNFeProc.NFe.Signature.SignedInfo.Reference.DigestValue != null)
                        {

                            // versao is a fixed text sent as nVersao, and it is part of the hashed
                            // string.
                            string versao = "100";
                            // The key without its prefix comes from Chave_acesso_TRIM, set earlier
                            // in this loop.
                            string chaveAcesso = impressao.Chave_acesso_TRIM;
                            // The environment is sent as the digits of the tpAmb enum name, and
                            // that same text is converted to an int for the URL choice below.
                            string tipoAmbiente = Util.ExtraiNumeros(notaNFeProc.NFe.infNFe.ide.tpAmb.ToString());
                            string documentoDestinatario = "";
                            if (notaNFeProc.NFe.infNFe.dest != null)
                            {
                                // The recipient document is sent raw, without the mask used on the
                                // printed record.
                                documentoDestinatario = notaNFeProc.NFe.infNFe.dest.Item;
                            }


                            // dhEmi, vNF and vICMS are used as the exact XML text, not re-parsed,
                            // so the hashed string matches the signed XML character for character.
                            string dhEmi = notaNFeProc.NFe.infNFe.ide.dhEmi;
                            string totValor = notaNFeProc.NFe.infNFe.total.ICMSTot.vNF;
                            string icmsValor = notaNFeProc.NFe.infNFe.total.ICMSTot.vICMS;
                            string assinaturaValor = "";
                            try
                            {

                                // DigestValue is serialized back to XML and the text between
                                // <base64Binary> tags is cut out. If serialization ever changes
                                // that wrapper name, IndexOf returns -1 and Substring throws.
                                string valorAssinatura = Util.SerializarNFe(notaNFeProc.NFe.Signature.SignedInfo.Reference.DigestValue);
                                int i1 = valorAssinatura.IndexOf("<base64Binary>");
                                int i2 = valorAssinatura.IndexOf("</base64Binary>");
                                // The offset 14 is the length of "<base64Binary>". The slice
                                // starts right after the opening tag and ends before the closing
                                // one.
                                assinaturaValor = valorAssinatura.Substring(i1 + 14, i2 - i1 - 14);
                            }
                            catch
                            {
                                throw;
                            }

                            // The digest text is sent in hex, as is dhEmi below.
                            // Util.ConvertStringToHex handles both.
                            string assinaturaHex = Util.ConvertStringToHex(assinaturaValor);

                            // The token id is always zero-padded to six digits, so 7 becomes
                            // "000007". A negative id would format with a leading minus sign.
                            string idCSCSoma = idCSC.ToString("000000");
                            string dhEmiHex = Util.ConvertStringToHex(dhEmi);
                            string cscSoma = csc;

                            string urlBase = "";
                            // cDest is left out entirely when there is no recipient document, not
                            // sent empty. Both branches must keep the same parameter order,
                            // because the hash covers the exact string.
                            if (!string.IsNullOrEmpty(documentoDestinatario))
                            {
                                urlBase = "chNFe=" + chaveAcesso +
                                                "&nVersao=" + versao +
                                                 "&tpAmb=" + tipoAmbiente +
                                                 "&cDest=" + documentoDestinatario +
                                                "&dhEmi=" + dhEmiHex + // dhEmi em Hex
                                                "&vNF=" + totValor +
                                                 "&vICMS=" + icmsValor +
                                                 "&digVal=" + assinaturaHex +
                                                "&cIdToken=" + idCSCSoma;
                            }
                            else
                            {
                                urlBase = "chNFe=" + chaveAcesso +
                                                "&nVersao=" + versao +
                                                 "&tpAmb=" + tipoAmbiente +
                                                "&dhEmi=" + dhEmiHex + // dhEmi em Hex
                                                "&vNF=" + totValor +
                                                 "&vICMS=" + icmsValor +
                                                 "&digVal=" + assinaturaHex +
                                                "&cIdToken=" + idCSCSoma;
                            }

                            // The CSC is appended to the query string only for hashing. It never
                            // appears in qrCode itself, which carries only the query string and
                            // its hash in cHashQRCode.
                            string idCSCCharSoma = urlBase + cscSoma;

                            // The hash covers the query string plus the CSC, and the result goes
                            // into cHashQRCode.
                            string shaNoHashSemChaveCod = Util.GerarSHA1_2(idCSCCharSoma);

                            // Convert.ToInt32 throws if tipoAmbiente has no digits, which stops
                            // the whole batch.
                            int iTipoAmbiente = Convert.ToInt32(tipoAmbiente);

                            // The base URL depends on the state code and the environment. The
                            // query string and its hash are appended next.
                            impressao.qrCode = Util.GetUrlUF(impressao.ufNota, iTipoAmbiente);

                            // Final layout: base URL, then the query string parameters, then
                            // &cHashQRCode= and the hash.
                            impressao.qrCode = impressao.qrCode + urlBase + "&cHashQRCode=" + shaNoHashSemChaveCod;
                        }
                    }
                }

                // The record is added only after every step has succeeded, so a note never appears
                // half-built.
                newListaImpressao.Add(impressao);

                // indCancel advances only here, so it stays aligned with listaCancelada only when
                // each iteration reaches the end.
                indCancel++;
            }

            // The result has exactly one record per input XML and keeps the input order.
            return newListaImpressao;
        }

        /// <summary>
        /// Builds one installment record per XML string, numbered from 1 like the header list. Each
        /// record holds up to four text blocks of five installment lines, each line being due date
        /// | number | value. Unlike the header method, a document that cannot be parsed throws,
        /// while bad dates or values in an installment are shown blank.
        /// </summary>
        public static List<ModelDANFE.DuplicatasNFeCAB> GetListaDuplicatasXML(List<string> listaXML)
        {
            var listaDups = new List<ModelDANFE.DuplicatasNFeCAB>();
            int i = 1;
            foreach (string nfeXML in listaXML)
            {
                var dup = new ModelDANFE.DuplicatasNFeCAB();
                // IdNota follows the same numbering as GetImpressaoCabXML, so the installments
                // join to their header.
                dup.IdNota = i++;


                // Parsing follows the same two-step fallback as the header method: the processed
                // document first, then a bare NFe.
                notaNFE4.TNfeProc notaNFeProc = null;
                try
                {
                    notaNFeProc = (TNfeProc)Util.DeserializarNFe(nfeXML, typeof(TNfeProc));
                }
                catch
                {
                    try
                    {
                        //tenta como xml side que não teem TNFeProc
                        notaNFeProc = new TNfeProc();
                        //tenta pegar a nota sem o protocolo
                        notaNFE4.TNFe notaSemProtocolo = (notaNFE4.TNFe)Util.DeserializarNFe(nfeXML, typeof(notaNFE4.TNFe));
                        notaNFeProc.NFe = notaSemProtocolo;
                    }
                    catch
                    {
                        // The inner error is discarded, and every parse failure gives this same
                        // message.
                        throw new Exception("Não foi possível gerar informaçõess de impressão para a nota");
                    }
                }

                // The en-US culture is used only for the installment values. Due dates use the
                // current culture.
                var culturaEnUs = new System.Globalization.CultureInfo("en-US");
                // index counts installments within this note only and restarts at 0 for each XML.
                var index = 0;

                // With no cobr or no dup, the four text blocks stay null instead of empty strings.
                if (notaNFeProc.NFe.infNFe.cobr != null)
                {
                    if (notaNFeProc.NFe.infNFe.cobr.dup != null)
                    {
                        // The blocks start empty so the += appends below do not begin with a null.
                        dup.campo1 = "";
                        dup.campo2 = "";
                        dup.campo3 = "";
                        dup.campo4 = "";
                        // Installments are taken in XML order, so the first five always go to
                        // campo1.
                        foreach (notaNFE4.TNFeInfNFeCobrDup duplic in notaNFeProc.NFe.infNFe.cobr.dup)
                        {
                            index++;
                            string nDup = "";
                            // A null installment number becomes an empty string, so the Length and
                            // PadLeft calls below never see null.
                            if (duplic.nDup != null)
                            {
                                nDup = duplic.nDup;
                            }


                            // A missing or unparsable due date is shown as ten spaces, which keeps
                            // the columns aligned the same as a dd/MM/yyyy date.
                            string dVenc = "          ";
                            if (duplic.dVenc != null)
                            {
                                try
                                {
                                    // DateTime.Parse uses the current culture. A parse failure
                                    // keeps the ten-space placeholder.
                                    dVenc = DateTime.Parse(duplic.dVenc).ToString("dd/MM/yyyy");
                                }
                                catch
                                {
                                }
                            }

                            string vDup = "";
                            if (duplic.vDup != null)
                            {
                                try
                                {
                                    // An unparsable value is printed as an empty string, but the
                                    // line is still written.
                                    vDup = decimal.Parse(duplic.vDup, culturaEnUs).ToString("n2");
                                }
                                catch
                                {
                                }
                            }

                            // The number column is at least 15 characters wide. Installments are
                            // printed five per block, across four blocks, so any beyond the 20th
                            // are dropped.
                            int limit = 15;
                            // limit grows to the number's own length only when the number is
                            // longer than 15 characters.
                            if (nDup.Length > limit)
                            {
                                limit = nDup.Length;
                            }

                            if (index <= 5)
                            {
                                // PadLeft takes the total width, here limit minus the length.
                                // Example: "001" has length 3 and pads to 12 characters with nine
                                // leading spaces. A number of 15 or more characters gets width 0
                                // or less and is unchanged.
                                dup.campo1 += dVenc + " | " + (nDup).PadLeft(limit - nDup.Length, ' ') + " | " + vDup + "\n";
                            }
                            // Each installment lands in at most one block, chosen by its 1-based
                            // position within the note.
                            if (index > 5 && index <= 10)
                            {
                                dup.campo2 += dVenc + " | " + (nDup).PadLeft(limit - nDup.Length, ' ') + " | " + vDup + "\n";
                            }
                            if (index > 10 && index <= 15)
                            {
                                dup.campo3 += dVenc + " | " + (nDup).PadLeft(limit - nDup.Length, ' ') + " | " + vDup + "\n";
                            }
                            if (index > 15 && index <= 20)
                            {
                                dup.campo4 += dVenc + " | " + (nDup).PadLeft(limit - nDup.Length, ' ') + " | " + vDup + "\n";
                            }
                        }
                    }
                }

                // Every note gets an installment record, even one with no installments, so the
                // lists stay aligned by IdNota.
                listaDups.Add(dup);
            }

            return listaDups;
        }

        /// <summary>
        /// Builds one product row per det element of every NF-e XML. Id runs across all notes, and
        /// IdNota restarts per XML to join with the header list. Each row gets description, codes,
        /// the ICMS and IPI values of its tax group, and quantities and prices. An ICMS or IPI
        /// group not handled below aborts the whole list.
        /// </summary>
        public static List<ModelDANFE.ProdutosNFeCAB> GetListaProdutosXML(List<string> listaXML)
        {
            var culturaEnUs = new System.Globalization.CultureInfo("en-US");
            var newListaProdutos = new List<ModelDANFE.ProdutosNFeCAB>();

            // i is the note number and id the product number. id does not restart, so Id is unique
            // across the whole result.
            int i = 1;
            int id = 1;

            foreach (var nfeXML in listaXML)
            {
                notaNFE4.TNfeProc notaNFeProc = null;
                try
                {
                    notaNFeProc = (TNfeProc)Util.DeserializarNFe(nfeXML, typeof(TNfeProc));
                }
                catch
                {
                    try
                    {
                        //tenta como xml side que não teem TNFeProc
                        notaNFeProc = new TNfeProc();
                        //tenta pegar a nota sem o protocolo
                        notaNFE4.TNFe notaSemProtocolo = (notaNFE4.TNFe)Util.DeserializarNFe(nfeXML, typeof(notaNFE4.TNFe));
                        notaNFeProc.NFe = notaSemProtocolo;
                    }
                    catch
                    {
                        throw new Exception("Não foi possível gerar informaçõess de impressão para a nota");
                    }
                }

                // Products are added in det order. A note without det throws here, because det is
                // enumerated directly.
                foreach (notaNFE4.TNFeInfNFeDet det in notaNFeProc.NFe.infNFe.det)
                {
                    var produto = new ModelDANFE.ProdutosNFeCAB();
                    produto.Id = id;

                    // IdNota is the same for every product of one XML, and i advances only after
                    // all its products.
                    produto.IdNota = i;


                    produto.Desc_Prod = det.prod.xProd;
                    // infAdProd gets a trailing newline so the tax-burden line below starts on its
                    // own line.
                    if (det.infAdProd != null && det.infAdProd.Trim() != string.Empty)
                    {
                        produto.Info_adicional = det.infAdProd + "\n";
                    }

                    // The per-item tax line is added when vTotTrib is non-zero, even if negative,
                    // unlike the header line which needs a positive total.
                    if (!string.IsNullOrEmpty(det.imposto.vTotTrib))
                    {
                        string tot = decimal.Parse(det.imposto.vTotTrib, culturaEnUs).ToString("c2");

                        if (decimal.Parse(det.imposto.vTotTrib, culturaEnUs) != 0)
                        {
                            decimal aliqInterna = decimal.Parse(det.imposto.vTotTrib, culturaEnUs);
                            decimal val = decimal.Parse(det.prod.vProd, culturaEnUs);
                            // The share is relative to the item's vProd. Example: vTotTrib 1.50 on
                            // vProd 10.00 gives 15. A vProd of zero throws here.
                            decimal valorPerc = decimal.Round((aliqInterna * 100) / val, 2);
                            produto.Info_adicional += "Total aproximado de tributos federais, estaduais, e municipais: " + tot + " (" + valorPerc + "%)\n";
                        }
                    }


                    // nItem and cProd are copied as the XML text.
                    produto.item = det.nItem;
                    produto.Cod_Prod = det.prod.cProd;

                    produto.NCMSH = det.prod.NCM;


                    // The zero defaults are set once per product, so each tax item keeps the
                    // values set by the others.
                    produto.BCICMS = 0.ToString("f2");
                    produto.Valor_ICMS = 0.ToString("f2");
                    produto.AliqICMS = 0.ToString("f2");
                    produto.AliqIPI = 0.ToString("f2");
                    produto.ValorIPI = 0.ToString("f2");
                    // Items mixes ICMS, IPI and the other tax groups. Only ICMS and IPI are read,
                    // and any other type is skipped without error.
                    foreach (var item in det.imposto.Items)
                    {

                        if (item is notaNFE4.TNFeInfNFeDetImpostoICMS)
                        {
                            notaNFE4.TNFeInfNFeDetImpostoICMS imposto = item as notaNFE4.TNFeInfNFeDetImpostoICMS;

                            // Each ICMS group is a separate generated type, so the branches test
                            // the concrete type of imposto.Item one by one.
                            if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS00 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS00)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    // BCICMS uses ToString() with no format, so it keeps the
                                    // decimal places written in the XML, unlike Valor_ICMS and
                                    // AliqICMS which always print two.
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    // vICMS and pICMS are parsed only when vBC has a value. With
                                    // vBC present and either one missing, decimal.Parse throws.
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());


                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                // CST is printed as the origin digit followed by the CST or CSOSN
                                // digits, so origin 0 with CST 00 gives "000".
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS10 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS10)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS20 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS20)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)
                            {
                                // This group carries no own ICMS base or value here, so only
                                // origin and CST are set and the zero defaults stay.
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS30 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS30)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS40 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS40)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)
                            {
                                // The order differs from the other groups, but the result is the
                                // same: CST is set first, then the base values when vBC exists.
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSPart)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;

                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS51 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS51)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)
                            {
                                // Like the other groups without an own base here, this one sets
                                // only origin and CST.
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS60 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS60)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;

                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS70 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS70)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;

                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMS90 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMS90)imposto.Item;
                                if (!string.IsNullOrEmpty(icmsCase.vBC))
                                {
                                    produto.BCICMS = decimal.Parse(icmsCase.vBC, culturaEnUs).ToString();
                                    produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                                    produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                                }
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());
                                string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                                produto.CST = produto.origemProd + cst;

                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)
                            {
                                // The simplified-regime groups carry CSOSN instead of CST, but the
                                // digits are stored in the same CST field.
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN101)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN102)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN201)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN202)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN500)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else if (imposto.Item is notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)
                            {
                                notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900 icmsCase = (notaNFE4.TNFeInfNFeDetImpostoICMSICMSSN900)imposto.Item;
                                produto.origemProd = Util.ExtraiNumeros(icmsCase.orig.ToString());

                                string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                                produto.CST = produto.origemProd + cst;
                            }
                            else
                            {
                                // An ICMS group not listed above aborts the whole product list.
                                throw new Exception("Tributação de ICMS não implementada. Avisar suporte\n" + imposto.Item.ToString());
                            }

                        }
                        else if (item is notaNFE4.TIpi)
                        {
                            // The IPI group is handled separately from ICMS. Its values overwrite
                            // the IPI zero defaults.
                            notaNFE4.TIpi imp = item as notaNFE4.TIpi;
                            if (imp.Item is notaNFE4.TIpiIPITrib)
                            {
                                notaNFE4.TIpiIPITrib ipiTrib = (notaNFE4.TIpiIPITrib)imp.Item;
                                // vIPI must be present when the taxed IPI group exists, or
                                // decimal.Parse throws.
                                produto.ValorIPI = decimal.Parse(ipiTrib.vIPI, culturaEnUs).ToString("f2");
                                int i2 = 0;
                                // The IPI rate is found by position. ItemsElementName and Items
                                // are parallel arrays, so the index i2 matches a name to its
                                // value.
                                foreach (var itemTipo in ipiTrib.ItemsElementName)
                                {
                                    // Only the element named pIPI sets the rate. A quantity-based
                                    // IPI leaves AliqIPI at "0.00".
                                    if (itemTipo.ToString() == "pIPI")
                                    {
                                        produto.AliqIPI = decimal.Parse(ipiTrib.Items[i2], culturaEnUs).ToString("f2");
                                    }
                                    i2++;
                                }
                            }
                            else if (imp.Item is notaNFE4.TIpiIPINT)
                            {
                            }
                            else
                            {
                                throw new Exception("Tributação de IPI não implementada. Avisar suporte\n" + imp.Item.ToString());
                            }
                        }
                    }

                    string origem = Util.ExtraiNumeros(det.prod.CFOP.ToString());
                    // CFOP is printed as the digits of its enum name.
                    produto.CFOP = Util.ExtraiNumeros(det.prod.CFOP.ToString());
                    produto.Unidade = det.prod.uCom;

                    // quant keeps the numeric quantity, and Quantidade shows it with four places.
                    produto.quant = decimal.Parse(det.prod.qCom, culturaEnUs);
                    produto.Quantidade = produto.quant.ToString("f4");

                    // The unit price is rounded to two places and then re-parsed with the current
                    // culture. Example: 1.2345 becomes "1.23" and then 1.23, assuming a culture
                    // whose decimal separator matches.
                    var valor = decimal.Parse(det.prod.vUnCom.ToString(), culturaEnUs);
                    string valConvertido = valor.ToString("f2");
                    produto.ValUnit = decimal.Parse(valConvertido);

                    // The line total is parsed as written and not rounded, unlike the unit price.
                    produto.ValTotal = decimal.Parse(det.prod.vProd, culturaEnUs);

                    // The tax unit and quantity are printed only when they differ from the
                    // commercial ones.
                    if (det.prod.uTrib != det.prod.uCom)
                    {
                        // qTrib is parsed only when the units differ, so an absent qTrib with
                        // equal units never throws.
                        produto.Quantidade_trib = decimal.Parse(det.prod.qTrib, culturaEnUs).ToString("f4");
                    }
                    if (det.prod.uTrib != det.prod.uCom)
                    {
                        produto.Unidade_trib = det.prod.uTrib;
                    }
                    // The tax unit price is printed only when its value differs from the
                    // commercial one, checked separately from the unit test above.
                    if (det.prod.vUnCom != det.prod.vUnTrib)
                    {
                        produto.ValUnit_trib = decimal.Parse(det.prod.vUnTrib.ToString(), culturaEnUs).ToString("f2");
                    }

                    // id advances only after a product is complete, so a failure never leaves a
                    // gap before an exception.
                    id++;

                    newListaProdutos.Add(produto);

                }

                // The note number moves on after all products of this XML, so notes without items
                // still use up their number.
                i++;
            }

            // The result is flat. Callers group rows by IdNota to get each note's items.
            return newListaProdutos;
        }

        /// <summary>
        /// The SAT version of the header builder. It reads each receipt in listaXML and fills the
        /// same ImpresaoNFeCab fields as the NF-e method where the receipt has them, plus numeroSAT
        /// and troco. Unlike the NF-e method, the QR text is built from the receipt's own
        /// signature, with no hashing, URL or freight data.
        /// </summary>
        public static List<ModelDANFE.ImpresaoNFeCab> GetImpressaoCabXMLSAT(List<string> listaXML, List<bool> listaCancelada, int idCSC, string csc)
        {
            var newListaImpressao = new List<ModelDANFE.ImpresaoNFeCab>();

            var culturaEnUs = new System.Globalization.CultureInfo("en-US");

            int i = 1;
            // indCancel follows the same rule as in the NF-e method: listaCancelada is read at the
            // same position as the receipt.
            int indCancel = 0;

            foreach (var satXML in listaXML)
            {
                var impressao = new ModelDANFE.ImpresaoNFeCab();
                impressao.IdNota = i++;


                //objeto que será usado para impressao
                notaSAT.envCFeCFe notaSatProc = null;

                try
                {
                    // The receipt root <CFe> is renamed so it matches the serializer's envCFeCFe
                    // type. Only exact tags with no attributes are replaced.
                    string satXMLARruamdo = satXML.Replace("<CFe>", "<envCFeCFe xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">").Replace("</CFe>", "</envCFeCFe>");
                    // Util.Deserializar is used here instead of DeserializarNFe, on the XML after
                    // the root rename.
                    notaSAT.envCFeCFe notaCFe = (envCFeCFe)Util.Deserializar(satXMLARruamdo, typeof(notaSAT.envCFeCFe));
                    notaSatProc = notaCFe;
                }
                catch (Exception)
                {
                    // Any failure in renaming or parsing becomes this generic message and stops
                    // the whole batch.
                    throw new Exception("Não foi possível gerar informações de impressão para a nota");
                }

                // The receipt number is only zero-padded, with no dot grouping. Example: "123"
                // becomes "000123".
                string numeroFormatado = notaSatProc.infCFe.ide.nCFe.PadLeft(6, '0');
                impressao.Numero = numeroFormatado;
                // numeroSAT holds the equipment serial number from the receipt.
                impressao.numeroSAT = notaSatProc.infCFe.ide.nserieSAT;

                if (!string.IsNullOrEmpty(notaSatProc.infCFe.Id))
                {
                    // The key is handled as in the NF-e header: the three-character prefix is
                    // dropped, and a 44-character key is grouped for printing.
                    impressao.Chave_acesso_TRIM = notaSatProc.infCFe.Id.Substring(3, notaSatProc.infCFe.Id.Length - 3);
                    var chave = impressao.Chave_acesso_TRIM;
                    if (chave.Length == 44)
                    {
                        impressao.Chave_acesso = chave.Substring(0, 4) + " " + chave.Substring(4, 4) + " " + chave.Substring(8, 4) + " " + chave.Substring(12, 4) + " " + chave.Substring(16, 4) + " " + chave.Substring(20, 4) + " " + chave.Substring(24, 4) + " " + chave.Substring(28, 4) + " " + chave.Substring(32, 4) + " " + chave.Substring(36, 4) + " " + chave.Substring(40, 4);
                    }
                    else
                        impressao.Chave_acesso = chave;

                }

                impressao.Nr_serie1 = "0";
                // The cash register number is printed in the series field, with "0" when it is
                // missing.
                if (notaSatProc.infCFe.ide.numeroCaixa != null)
                    impressao.Nr_serie1 = notaSatProc.infCFe.ide.numeroCaixa;

                // dEmi is yyyyMMdd and hEmi is HHmmss. They are rebuilt into dd/MM/yyyy HH:mm:ss,
                // and that text is parsed with that exact format.
                string dEmi = notaSatProc.infCFe.ide.dEmi;
                string hEmi = notaSatProc.infCFe.ide.hEmi;
                // dEmi must have at least eight characters and hEmi at least six, or Substring
                // throws.
                string ano = dEmi.Substring(0, 4);
                string mes = dEmi.Substring(4, 2);
                string dia = dEmi.Substring(6, 2);

                string hora = hEmi.Substring(0, 2);
                string minuto = hEmi.Substring(2, 2);
                string segundo = hEmi.Substring(4, 2);
                string novaData = dia + "/" + mes + "/" + ano + " " + hora + ":" + minuto + ":" + segundo;
                // ParseExact with the invariant culture makes the result independent of machine
                // settings. Impossible values, such as month 13, throw.
                DateTime newDate = DateTime.ParseExact(novaData, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);

                // Unlike the NF-e header, the emission text here includes the time as well as the
                // date.
                impressao.data_emissao_string = newDate.ToString("dd/MM/yyyy HH:mm:ss");
                impressao.Data_emissao = newDate;

                impressao.NomeEmpresa = notaSatProc.infCFe.emit.xNome;

                // The receipt address has no UF or phone. It ends with the municipality.
                impressao.EnderecoEmpresa = notaSatProc.infCFe.emit.enderEmit.xLgr + ", " + notaSatProc.infCFe.emit.enderEmit.nro + "\n";
                if (notaSatProc.infCFe.emit.enderEmit.xCpl != null && notaSatProc.infCFe.emit.enderEmit.xCpl != string.Empty)
                    impressao.EnderecoEmpresa += notaSatProc.infCFe.emit.enderEmit.xCpl + "\n";

                impressao.EnderecoEmpresa += notaSatProc.infCFe.emit.enderEmit.xBairro;

                if (notaSatProc.infCFe.emit.enderEmit.CEP != null && notaSatProc.infCFe.emit.enderEmit.CEP != string.Empty)
                    impressao.EnderecoEmpresa += " Cep:" + notaSatProc.infCFe.emit.enderEmit.CEP;
                impressao.EnderecoEmpresa += "\n" + notaSatProc.infCFe.emit.enderEmit.xMun;

                impressao.EnderecoEmpresaNFCe = notaSatProc.infCFe.emit.enderEmit.xLgr + ", " + notaSatProc.infCFe.emit.enderEmit.nro + ", ";
                if (notaSatProc.infCFe.emit.enderEmit.xCpl != null && notaSatProc.infCFe.emit.enderEmit.xCpl != string.Empty)
                    impressao.EnderecoEmpresaNFCe += notaSatProc.infCFe.emit.enderEmit.xCpl + ", ";

                impressao.EnderecoEmpresaNFCe += notaSatProc.infCFe.emit.enderEmit.xBairro;
                impressao.EnderecoEmpresaNFCe += "\n" + notaSatProc.infCFe.emit.enderEmit.xMun;

                impressao.Empresa_Inscricao_estadual = notaSatProc.infCFe.emit.IE;

                // The receipt issuer is read only through a CNPJ, so only the CNPJ mask is used
                // here.
                impressao.CNPJEmpresa = string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(notaSatProc.infCFe.emit.CNPJ));


                impressao.docEmpresa = Convert.ToInt64(notaSatProc.infCFe.emit.CNPJ);

                if (notaSatProc.infCFe.dest != null)
                {
                    impressao.NomeCliente = (notaSatProc.infCFe.dest.xNome ?? "").ToUpper();
                    // An empty document leaves Cpf_cnpj_cliente unset, and comDestinatario then
                    // stays false even though tipoDocCli was set.
                    if (notaSatProc.infCFe.dest.ItemElementName == notaSAT.ItemChoiceType2.CNPJ)
                    {
                        impressao.tipoDocCli = 1;
                        if (!string.IsNullOrEmpty(notaSatProc.infCFe.dest.Item))
                        {
                            impressao.Cpf_cnpj_cliente = string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(notaSatProc.infCFe.dest.Item));
                        }
                    }
                    else if (notaSatProc.infCFe.dest.ItemElementName == notaSAT.ItemChoiceType2.CPF)
                    {
                        impressao.tipoDocCli = 2;

                        if (!string.IsNullOrEmpty(notaSatProc.infCFe.dest.Item))
                        {
                            impressao.Cpf_cnpj_cliente = string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(notaSatProc.infCFe.dest.Item));
                        }

                    }

                    if (!string.IsNullOrEmpty(impressao.Cpf_cnpj_cliente))
                        impressao.comDestinatario = true;


                    // The delivery address fills the customer address fields, and it is read only
                    // when dest exists.
                    if (notaSatProc.infCFe.entrega != null)
                    {
                        impressao.Uf_cli = notaSatProc.infCFe.entrega.UF;
                        impressao.MunicipioCli = notaSatProc.infCFe.entrega.xMun;
                        impressao.Cli_bairro = notaSatProc.infCFe.entrega.xBairro;
                        impressao.Endereco_cli = notaSatProc.infCFe.entrega.xLgr + ", " + notaSatProc.infCFe.entrega.nro;
                        if (notaSatProc.infCFe.entrega.xCpl != null && notaSatProc.infCFe.entrega.xCpl.Trim() != string.Empty)
                            impressao.Endereco_cli += " - " + notaSatProc.infCFe.entrega.xCpl;
                    }
                }
                else
                {
                    impressao.comDestinatario = false;
                }

                // obs2 gets one line per tax authority entry, as field name, colon and text.
                if (notaSatProc.infCFe.infAdic != null)
                {
                    if (notaSatProc.infCFe.infAdic.obsFisco != null)
                    {
                        foreach (var fisco in notaSatProc.infCFe.infAdic.obsFisco)
                        {
                            impressao.obs2 += fisco.xCampo + ": " + fisco.xTexto + "\n";
                        }
                    }

                    // obs1 is assigned, not appended, so it holds only infCpl. No
                    // referenced-document or tax lines are added for receipts.
                    impressao.obs1 = notaSatProc.infCFe.infAdic.infCpl;

                    impressao.inf_complementarNFCe = notaSatProc.infCFe.infAdic.infCpl;
                }

                // Receipts have no ICMS base total, so Base_calc_ICMS and the other NF-e totals
                // stay unset.
                impressao.Valor_ICMS = decimal.Parse(notaSatProc.infCFe.total.ICMSTot.vICMS, culturaEnUs).ToString("n2");
                impressao.totICMS = decimal.Parse(notaSatProc.infCFe.total.ICMSTot.vICMS, culturaEnUs);

                impressao.totProd = decimal.Parse(notaSatProc.infCFe.total.ICMSTot.vProd, culturaEnUs);
                impressao.Valor_total_prods = impressao.totProd.ToString("n2");

                impressao.Valor_desconto1 = decimal.Parse(notaSatProc.infCFe.total.ICMSTot.vDesc, culturaEnUs).ToString("n2");

                impressao.Outras_despesas = decimal.Parse(notaSatProc.infCFe.total.ICMSTot.vOutro, culturaEnUs).ToString("n2");



                // The receipt total comes from vCFe, not from ICMSTot.
                impressao.totNota = decimal.Parse(notaSatProc.infCFe.total.vCFe, culturaEnUs);
                impressao.Valor_total_nota = impressao.totNota.ToString("n2");

                // modelo gets the digits of the receipt model enum name, as in the NF-e header.
                impressao.modelo = Util.ExtraiNumeros(notaSatProc.infCFe.ide.mod.ToString());

                impressao.cancelada = listaCancelada[indCancel];

                if (notaSatProc.infCFe.pgto != null && notaSatProc.infCFe.pgto.MP != null)
                {
                    // Change is parsed whenever payments exist, so a missing vTroco throws.
                    impressao.troco = decimal.Parse(notaSatProc.infCFe.pgto.vTroco, culturaEnUs);

                    // Each payment method adds one ImpressaoPagCab, in XML order.
                    foreach (var pag in notaSatProc.infCFe.pgto.MP)
                    {
                        var impressaoPag = new ModelDANFE.ImpressaoPagCab();

                        if (!string.IsNullOrEmpty(pag.vMP))
                        {
                            impressaoPag.valorPago = decimal.Parse(pag.vMP, culturaEnUs);
                        }

                        // Payment codes not listed here leave the description empty, but the
                        // payment is still added.
                        if (pag.cMP == "01")
                        {
                            // Payment codes are compared as exact two-character text, so "1" does
                            // not match "01".
                            impressaoPag.descricao = "DINHEIRO";
                        }
                        else if (pag.cMP == "02")
                        {
                            impressaoPag.descricao = "CHEQUE";
                        }
                        else if (pag.cMP == "03")
                        {
                            impressaoPag.descricao = "CARTÃO CRÉDITO";
                        }
                        else if (pag.cMP == "04")
                        {
                            impressaoPag.descricao = "CARTÃO DÉBITO";
                        }
                        else if (pag.cMP == "05")
                        {
                            impressaoPag.descricao = "VALE ALIMENTAÇÃO";
                        }
                        else if (pag.cMP == "07")
                        {
                            impressaoPag.descricao = "OUTRA";
                        }

                        // Tipo_pagamento is not set from receipt payments, unlike the NF-e header.
                        impressao.listaPag.Add(impressaoPag);

                    }
                }
                                

                // Without a QR signature the receipt gets no qrCode at all.
                if(!string.IsNullOrEmpty(notaSatProc.infCFe.ide.assinaturaQRCODE))
                {
                    // The receipt QR text is key|date and time|total|, then the digits-only
                    // customer document and a "|" if there is one, then the signature.
                    impressao.qrCode = impressao.Chave_acesso_TRIM + "|" +
                                                    notaSatProc.infCFe.ide.dEmi + notaSatProc.infCFe.ide.hEmi + "|" +
                                                    notaSatProc.infCFe.total.vCFe + "|";

                        if(!string.IsNullOrEmpty(impressao.Cpf_cnpj_cliente))
                    {
                        // The masked customer document is reduced back to digits, because the QR
                        // text needs the bare number.
                        impressao.qrCode += SiLibUtil.Helpers.Util.ExtraiNumeros(impressao.Cpf_cnpj_cliente) + "|";
                    }

                        impressao.qrCode += notaSatProc.infCFe.ide.assinaturaQRCODE;
                }


                // As in the NF-e method, a record is added only when everything above succeeded.
                newListaImpressao.Add(impressao);

                indCancel++;
            }

            return newListaImpressao;
        }

        /// <summary>
        /// Builds one product row per item of every SAT receipt, numbered like GetListaProdutosXML
        /// so the rows join to GetImpressaoCabXMLSAT by IdNota. Only four ICMS groups are handled,
        /// and any other one aborts the list. IPI is never read, so its fields stay "0.00".
        /// </summary>
        public static List<ModelDANFE.ProdutosNFeCAB> GetListaProdutosXMLSAT(List<string> listaXML)
        {
            var culturaEnUs = new System.Globalization.CultureInfo("en-US");
            var newListaProdutos = new List<ModelDANFE.ProdutosNFeCAB>();

            int i = 1;
            int id = 1;

            foreach (var nfeXML in listaXML)
            {
                notaSAT.envCFeCFe notaSatProc = null;
                try
                {
                    // The same root rename as in the receipt header is needed here, or the
                    // serializer does not match the document.
                    string satXMLARruamdo = nfeXML.Replace("<CFe>", "<envCFeCFe xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">").Replace("</CFe>", "</envCFeCFe>");
                    notaSAT.envCFeCFe notaCFe = (envCFeCFe)Util.Deserializar(satXMLARruamdo, typeof(notaSAT.envCFeCFe));
                    notaSatProc = notaCFe;
                }
                catch
                {
                    throw new Exception("Não foi possível gerar informações de impressão para a nota");
                }

                // Products follow det order. IdNota is the receipt's 1-based position in listaXML.
                foreach (notaSAT.envCFeCFeInfCFeDet det in notaSatProc.infCFe.det)
                {
                    var produto = new ModelDANFE.ProdutosNFeCAB();
                    produto.Id = id;

                    produto.IdNota = i;


                    produto.Desc_Prod = det.prod.xProd;
                    if (det.infAdProd != null && det.infAdProd.Trim() != string.Empty)
                    {
                        produto.Info_adicional = det.infAdProd + "\n";
                    }


                    produto.item = det.nItem;
                    produto.Cod_Prod = det.prod.cProd;

                    produto.NCMSH = det.prod.NCM;


                    // These zero defaults remain for every tax value that the receipt's ICMS group
                    // does not provide.
                    produto.BCICMS = 0.ToString("f2");
                    produto.Valor_ICMS = 0.ToString("f2");
                    produto.AliqICMS = 0.ToString("f2");
                    produto.AliqIPI = 0.ToString("f2");
                    produto.ValorIPI = 0.ToString("f2");
                    // When the item's tax group is not ICMS, the whole block is skipped, so CST
                    // stays unset and the zeros remain.
                    if (det.imposto.Item is notaSAT.envCFeCFeInfCFeDetImpostoICMS)
                    {
                        notaSAT.envCFeCFeInfCFeDetImpostoICMS imposto = det.imposto.Item as notaSAT.envCFeCFeInfCFeDetImpostoICMS;


                        if (imposto.Item is notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS00)
                        {
                            notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS00 icmsCase = (notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS00)imposto.Item;
                            // No ICMS base is read for receipts, so BCICMS always stays "0.00".
                            // Only value and rate are filled.
                            produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                            produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");
                            string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                            // origemProd is never set in this method, so CST holds only the tax
                            // code digits.
                            produto.CST = produto.origemProd + cst;
                        }
                        else if (imposto.Item is notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS40)
                        {
                            // This group has no values to copy. Only its CST digits are stored.
                            notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS40 icmsCase = (notaSAT.envCFeCFeInfCFeDetImpostoICMSICMS40)imposto.Item;

                            string cst = Util.ExtraiNumeros(icmsCase.CST.ToString());
                            produto.CST = produto.origemProd + cst;

                        }
                        else if (imposto.Item is notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN102)
                        {
                            // The simplified-regime CSOSN digits go into the CST field, as in the
                            // NF-e method.
                            notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN102 icmsCase = (notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN102)imposto.Item;

                            string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                            produto.CST = produto.origemProd + cst;
                        }
                        else if (imposto.Item is notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN900)
                        {
                            notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN900 icmsCase = (notaSAT.envCFeCFeInfCFeDetImpostoICMSICMSSN900)imposto.Item;
                            // This group copies value and rate like the normal ICMS case above.
                            // Missing text makes decimal.Parse throw.
                            produto.Valor_ICMS = decimal.Parse(icmsCase.vICMS, culturaEnUs).ToString("f2");
                            produto.AliqICMS = decimal.Parse(icmsCase.pICMS, culturaEnUs).ToString("f2");

                            string cst = Util.ExtraiNumeros(icmsCase.CSOSN.ToString());
                            produto.CST = produto.origemProd + cst;
                        }
                        else
                        {
                            // An ICMS group not handled above stops the whole product list. The
                            // message includes the type name.
                            throw new Exception("Tributação de ICMS não implementada. Avisar suporte\n" + imposto.Item.ToString());
                        }
                    }

                    string origem = Util.ExtraiNumeros(det.prod.CFOP.ToString());
                    // CFOP is printed as the digits of its enum name, as in the NF-e product list.
                    produto.CFOP = Util.ExtraiNumeros(det.prod.CFOP.ToString());
                    produto.Unidade = det.prod.uCom;

                    // The quantity is parsed as en-US and shown with four decimal places.
                    produto.quant = decimal.Parse(det.prod.qCom, culturaEnUs);
                    produto.Quantidade = produto.quant.ToString("f4");

                    var valor = decimal.Parse(det.prod.vUnCom.ToString(), culturaEnUs);
                    string valConvertido = valor.ToString("f2");
                    // The unit price is rounded as in the NF-e method and then re-parsed with the
                    // current culture.
                    produto.ValUnit = decimal.Parse(valConvertido);

                    // The line total is kept exactly as parsed from vProd.
                    produto.ValTotal = decimal.Parse(det.prod.vProd, culturaEnUs);


                    // id runs across all receipts, so Id stays unique across the whole result.
                    id++;

                    newListaProdutos.Add(produto);

                }

                // The receipt number advances once per XML, whether or not the receipt had items.
                i++;
            }
            // The rows are flat, in receipt order and then item order within each receipt.
            return newListaProdutos;
        }
    }
}
