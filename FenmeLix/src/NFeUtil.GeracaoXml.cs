/*
 * Builds the XML text of an electronic invoice (NF-e) from a stored note and its issuer, recipient
 * and carrier records. GerarXML fills one TNFeInfNFe object section by section. It calls GetIDE,
 * GetEmitente and GetDestinatario, resolves delivery and pickup addresses, builds each item
 * through GetDadosProduto and GetImpostos, then adds payments, totals, transport, volumes, extra
 * text and billing installments. It then wraps the object in TNFe, serializes it, strips one fixed
 * element and returns the text unindented. Every numeric field goes through one en-US culture, so
 * decimals always use a dot. GetXMLNota is separate: it returns XML already stored for a note.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Xml.Serialization;
using notaNFE3;
using System.Globalization;
using AcessoDados;
using FentaNia;
using DraleRio.Models;
using GartaLix.Helpers;
using System.Windows;
using System.Windows.Controls;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FenmeLix.Converters;

namespace FenmeLix
{
    public partial class NFeUtil
    {
        /// <summary>
        /// Maps one ItensNFE row to the product element and also writes the item number onto the
        /// det element the caller passes in. Optional fields are assigned only when the source has
        /// a value, so absent data stays unset rather than empty. Amounts are formatted with the
        /// given culture: quantities to four decimals, unit prices to ten and money to two.
        /// </summary>
        static notaNFE3.TNFeInfNFeDetProd GetDadosProduto(CultureInfo ci, DraleRio.Models.ItensNFE item, TNFeInfNFeDet detProd)
        {
            // The item number goes onto the caller's det, not onto the returned product, so the
            // caller must keep and fill that same det instance.
            detProd.nItem = item.item.ToString();

            TNFeInfNFeDetProd xoDetProd = new TNFeInfNFeDetProd();

            xoDetProd.cProd = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(item.codigoProduto);
            xoDetProd.xProd = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(item.descricaoProduto);

            xoDetProd.NCM = item.codigoNCM;
            xoDetProd.CFOP = item.codigoCFOP;
            xoDetProd.cEAN = "";
            // Only digits are kept, and a null code becomes an empty string first. Which lengths
            // survive is decided below.
            String ean = Util.ExtraiNumeros(item.codigoEANComercial ?? "");
            // A 13-digit code must also pass ValidarEAN13Mesmo. If it fails, the else-if excludes
            // length 13, so cEAN stays empty and later becomes "SEM GTIN". Example: 12 digits are
            // kept, 7 or 15 digits are dropped.
            if (ean.Length == 13 && Util.ValidarEAN13Mesmo(ean))
            {
                xoDetProd.cEAN = ean;
            }
            else if (ean.Length >= 8 && ean.Length <= 14 && ean.Length != 13)
            {
                //4 - Código GTIN-8 (EAN-8, GTIN-8 ou UPC-E)
                //8 - Código GTIN-8 (EAN-8) ou UPC-E
                //14 - Código GTIN-14 (EAN-14);
                //então o tamanho 12 não está contemplado na lista acima.
                xoDetProd.cEAN = ean;
            }

            // This covers every dropped case: fewer than 8 digits, more than 14, or a 13-digit
            // code that failed the check.
            if (string.IsNullOrEmpty(xoDetProd.cEAN))
            {//estava causando erro de validação
                xoDetProd.cEAN = "SEM GTIN";
            }
            // The taxable-unit barcode always mirrors the commercial one, including the "SEM GTIN"
            // text.
            xoDetProd.cEANTrib = xoDetProd.cEAN;
            xoDetProd.uCom = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(item.unidadeComercial);
            // With en-US and "f4", a quantity of 2.5 becomes "2.5000". With "f10", a unit price of
            // 1.5 becomes "1.5000000000".
            xoDetProd.qCom = item.quantidadeComercial.ToString("f4", ci);
            xoDetProd.vUnCom = item.valorUnitarioComercial.ToString("f10", ci);
            // vProd is taken as stored and is not recomputed from quantity times unit price.
            xoDetProd.vProd = item.totalComercial.ToString("f2", ci); //alterado para totalcomercial, não dá erro de validação e o total fica certo
            xoDetProd.uTrib = FenmeLix.Validators.UitlValidacaoNFe.TrataStringNFe(item.unidadeTributada);
            xoDetProd.qTrib = item.quantidadeTributada.ToString("f4", ci);
            xoDetProd.vUnTrib = item.valorUnitarioTributado.ToString("f10", ci);
            if (!string.IsNullOrEmpty(item.EXTIPI))
            {
                xoDetProd.EXTIPI = item.EXTIPI;
            }
            if (!string.IsNullOrEmpty(item.pedCompra))
            {
                xoDetProd.xPed = item.pedCompra;
            }
            if (item.numeroItemPedCompra.HasValue)
            {
                xoDetProd.nItemPed = item.numeroItemPedCompra.Value.ToString();
            }
            if (!string.IsNullOrEmpty(item.cest))
            {
                // The CEST value is reduced to digits only, so punctuation in the stored code is
                // dropped.
                xoDetProd.CEST = Util.ExtraiNumeros(item.cest);
            }
            // Freight, insurance, discount and other costs are emitted only when strictly
            // positive. Zero or negative amounts leave the element out.
            if (item.totalFrete > 0m)
            {
                xoDetProd.vFrete = item.totalFrete.ToString("f2", ci);
            }
            if (item.totalSeguro > 0m)
            {
                xoDetProd.vSeg = item.totalSeguro.ToString("f2", ci);
            }
            if (item.totalDesconto > 0m)
            {
                xoDetProd.vDesc = item.totalDesconto.ToString("f2", ci);
            }
            if (item.totalOutrasDespesas > 0m)
            {
                xoDetProd.vOutro = item.totalOutrasDespesas.ToString("f2", ci);
            }
            // Item1 marks the item as counted in the note total and Item0 as excluded. The field
            // is always set.
            if (item.contabilizarTotal)
            {
                xoDetProd.indTot = TNFeInfNFeDetProdIndTot.Item1;
            }
            else
            {
                xoDetProd.indTot = TNFeInfNFeDetProdIndTot.Item0;
            }
            // An import declaration block is built only when the declaration number is present.
            // The note then gets a one-element DI array.
            if (!string.IsNullOrEmpty(item.importacaoNumeroDI_DSI_DA_DRI))
            {
                TNFeInfNFeDetProdDI di = new TNFeInfNFeDetProdDI();
                List<TNFeInfNFeDetProdDI> ldi = new List<TNFeInfNFeDetProdDI>();
                // The DI is added to the list before it is filled. This works because the list
                // holds the same instance that the lines below fill in.
                ldi.Add(di);
                di.nDI = item.importacaoNumeroDI_DSI_DA_DRI;
                if (item.importacaoDataRegistro.HasValue)
                {
                    di.dDI = item.importacaoDataRegistro.Value.ToString("yyyy-MM-dd");
                }
                if (item.importacaoDataEncom.HasValue)
                {
                    di.dDesemb = item.importacaoDataEncom.Value.ToString("yyyy-MM-dd");
                }
                if (! string.IsNullOrEmpty( item.importacaoDesemLocal))
                {
                    di.xLocDesemb = item.importacaoDesemLocal??"";
                }
                if (!string.IsNullOrEmpty(item.importacaoCodigoExportador))
                {
                    di.cExportador = item.importacaoCodigoExportador ?? "";
                }
                if (!string.IsNullOrEmpty(item.importacaoDesemUF))
                {
                    di.UFDesemb = MyConversor.GetTUfEmi(item.importacaoDesemUF);
                }
                if (!string.IsNullOrEmpty(item.importacaoEncomUF))
                {
                    // The Specified flag is set together with the value. Under the XmlSerializer
                    // Specified convention, UFTerceiro would not be written without it.
                    di.UFTerceiroSpecified = true;
                    di.UFTerceiro = MyConversor.GetTUfEmi(item.importacaoEncomUF);
                }
                // The AFRMM amount is written only when it is present and positive.
                if (item.importacaoValorAFRMM.HasValue &&
                    item.importacaoValorAFRMM.Value > 0m)
                {
                    di.vAFRMM = item.importacaoValorAFRMM.Value.ToString("f2", ci);
                }
                if (item.idTipoImportacao.HasValue)
                {
                    di.tpIntermedio = MyConversor.GetTNFeInfNFeDetProdDITpIntermedio(item.idTipoImportacao.Value);
                }
                if (item.idTransporteInternacional.HasValue)
                {
                    di.tpViaTransp = MyConversor.GetTNFeInfNFeDetProdDITpViaTransp(item.idTransporteInternacional.Value);
                }
                // When a CNPJ is present it replaces any cExportador set from
                // importacaoCodigoExportador above, left-padded with zeros to 14 digits. Example:
                // "1234" becomes "00000000001234".
                if (!string.IsNullOrEmpty(item.importacaoEncomenCNPJ))
                {//considera opção 0
                    di.cExportador = item.importacaoEncomenCNPJ.PadLeft(14, '0');
                }
                // A single addition entry, always numbered "1" in sequence, is created only when a
                // manufacturer code exists. Drawback, addition number and discount go inside it.
                if (!string.IsNullOrEmpty(item.importacaoCodFab))
                {
                    TNFeInfNFeDetProdDIAdi adi1 = new TNFeInfNFeDetProdDIAdi();
                    List<TNFeInfNFeDetProdDIAdi> ladi1 = new List<TNFeInfNFeDetProdDIAdi>();
                    ladi1.Add(adi1);
                    adi1.nSeqAdic = "1";
                    adi1.cFabricante = item.importacaoCodFab;
                    if (item.importacaoAdicaoItem.HasValue)
                    {
                        adi1.nAdicao = item.importacaoAdicaoItem.Value.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.importacaoCodFab))
                    {
                        adi1.cFabricante = item.importacaoCodFab;
                    }
                    if (item.importacaoDrawback.HasValue)
                    {
                        adi1.nDraw = item.importacaoDrawback.Value.ToString();
                    }
                    // The import discount is written only when present and greater than zero.
                    if (item.importacaoDesconto.HasValue && item.importacaoDesconto.Value > 0m)
                    {
                        adi1.vDescDI = item.importacaoDesconto.Value.ToString("f2", ci);
                    }
                    di.adi = ladi1.ToArray();
                }

                xoDetProd.DI = ldi.ToArray();
            }

            return xoDetProd;
        }

        /// <summary>
        /// Prefers the XML kept directly on the note. Otherwise it decompresses the archived file
        /// with the largest id. It returns an empty string when there is no archived file or its
        /// content is empty.
        /// </summary>
        public static string GetXMLNota(NFE NfeCurrent)
        {
            String log = "";
            if (string.IsNullOrEmpty(NfeCurrent.xmlNota))
            {
                // Ordering by id descending and taking the first picks the entry with the highest
                // id.
                ArquivosXML anf = NfeCurrent.ArquivosXML.OrderByDescending(r => r.id).FirstOrDefault();
                if(anf==null|| string.IsNullOrEmpty(anf.arquivoXML))
                {
                    return "";
                }
                log=Util.DescompactarTexto(anf.arquivoXML);
            }
            else
            {
                log = NfeCurrent.xmlNota;
            }

            return log;
        }

        /// <summary>
        /// Produces the complete note XML as one unindented string. When a delivery or pickup
        /// address or its municipality cannot be found, it shows a modal message and keeps going,
        /// so the note is still generated with those fields partly unset.
        /// </summary>
        static public string GerarXML(NFE notaFiscal, DraleRio.Models.Pessoa pEmitente, DraleRio.Models.Pessoa pDestinatario, DraleRio.Models.Pessoa pTransportadora)
        {
            // These three local ids are compared with item.pICMSInter further down to pick a
            // pICMSInter choice. Any other value leaves that choice at its default.
            int id_pis_cst_50_NT = 4;
            int id_pis_cst_50_ISENTO = 7;
            int id_pis_cst_50_NAO_TRIBUTADO = 12;
            String infCpl = "";
            String infFisco = "";
            TNFeInfNFe xoInfNfe = new TNFeInfNFe();
            // The element Id is the literal prefix "NFe" followed by the access key.
            xoInfNfe.Id = "NFe" + notaFiscal.chaveAcesso;
            xoInfNfe.versao = notaFiscal.versaoXML;

            #region IDE

            GetIDE(notaFiscal, xoInfNfe);

            #endregion

            #region Emitente

            GetEmitente(notaFiscal, xoInfNfe, pEmitente);

            #endregion

            #region Destinatário

            GetDestinatario(notaFiscal, xoInfNfe, pDestinatario);

            #endregion

            #region entrega e retirada
            // Both lookup objects are created lazily and shared by the delivery and pickup
            // sections, so the second section reuses what the first loaded.
            EnderecosCadastrados eenc = null;
            MunicipiosCadastrados mun = null;

            if (notaFiscal.idLocalEntregaDestinatario != null)
            {
                // Setting a delivery id requires idPessoaDestinatario to be set, because .Value
                // below throws when it is null.
                Int32 idEnd = notaFiscal.idLocalEntregaDestinatario.Value;
                // The delivery element is created before the address is found, so if the lookup
                // fails it stays in the object with its fields unset.
                xoInfNfe.entrega = new TLocal();
                if (eenc == null)
                {
                    eenc = new EnderecosCadastrados();
                }
                // The delivery address is looked up among the recipient's registered addresses, and
                // pickup below among the issuer's. The same eenc instance is reused and reloaded
                // each time.
                eenc.BuscaEnderecos(notaFiscal.idPessoaDestinatario.Value.ToString());
                DraleRio.Models.Enderecos ender = eenc.ListaTodosEnderecos.FirstOrDefault(r => r.idEnderecos == idEnd);
                if (ender != null)
                {
                    // cMun is first taken from the address, then replaced by the municipality
                    // record when one is found. If none is found, the address code stays and xMun
                    // is left unset.
                    xoInfNfe.entrega.cMun = ender.codigoMunicipio;
                    String numero = Validators.UitlValidacaoNFe.TrataStringNFe( ender.numero);
                    if (!string.IsNullOrEmpty(numero))
                    {
                        xoInfNfe.entrega.nro = numero;
                    }
                    xoInfNfe.entrega.UF = MyConversor.GetEstado(ender.codigoUF);
                    xoInfNfe.entrega.xLgr = Validators.UitlValidacaoNFe.TrataStringNFe(ender.logradouro);
                    xoInfNfe.entrega.xBairro = Validators.UitlValidacaoNFe.TrataStringNFe(ender.bairro);
                    xoInfNfe.entrega.xCpl = Validators.UitlValidacaoNFe.TrataStringNFe(ender.complemento);
                    if (mun == null)
                    {
                        mun = new MunicipiosCadastrados();
                    }
                    // The municipality name comes from the locally loaded list matched on the
                    // municipality code.
                    DraleRio.Models.Municipios municipio = mun.ListaTodosMunicipios.FirstOrDefault(
                        r => r.codigoMunicipio == ender.codigoMunicipio);
                    if (municipio != null)
                    {
                        xoInfNfe.entrega.cMun = municipio.codigoMunicipio;
                        xoInfNfe.entrega.xMun = municipio.nome;
                    }
                    else
                    {
                        // A missing municipality starts a download through BuscaMunicipios and
                        // warns the user. Generation then continues without the name.
                        mun.BuscaMunicipios(ender.codigoMunicipio);
                        MessageBox.Show("Municipio do endereço adicional indisponível. O mesmo esta sendo baixado. Tente novamente");
                    }

                    // The number of digits decides the type, so a formatted CPF such as
                    // "123.456.789-01" is a CPF and a formatted CNPJ is a CNPJ. More than 14 digits
                    // leaves Item unset.
                    String docEntrega = Util.ExtraiNumeros(notaFiscal.docEntrega);
                    // Example: "123456789" has 9 digits and becomes "00123456789" as a CPF. If
                    // ExtraiNumeros yields an empty string, it also takes this branch and is
                    // padded to eleven zeros.
                    if (docEntrega.Length <= 11)
                    {
                        xoInfNfe.entrega.Item = docEntrega.PadLeft(11, '0');
                        xoInfNfe.entrega.ItemElementName = ItemChoiceType4.CPF;
                    }
                    else if (docEntrega.Length <= 14)
                    {
                        xoInfNfe.entrega.Item = docEntrega.PadLeft(14, '0');
                        xoInfNfe.entrega.ItemElementName = ItemChoiceType4.CNPJ;
                    }
                }
                else
                {
                    MessageBox.Show("Endereço adicional indisponível. O mesmo esta sendo baixado. Tente novamente");
                }
            }
            if (notaFiscal.idLocalRetiradaEmitente != null)
            {
                // Setting a pickup id requires idPessoaEmitente, because .Value below throws when
                // it is null.
                Int32 idEnd = notaFiscal.idLocalRetiradaEmitente.Value;
                xoInfNfe.retirada = new TLocal();
                if (eenc == null)
                {
                    eenc = new EnderecosCadastrados();
                }
                // The shared eenc is reloaded with the issuer's addresses, replacing the
                // recipient's list loaded for delivery.
                eenc.BuscaEnderecos(notaFiscal.idPessoaEmitente.Value.ToString());
                DraleRio.Models.Enderecos ender = eenc.ListaTodosEnderecos.FirstOrDefault(r => r.idEnderecos == idEnd);
                if (ender != null)
                {
                    // As for delivery, the address code is kept unless the municipality lookup
                    // below replaces it.
                    xoInfNfe.retirada.cMun = ender.codigoMunicipio;
                    String numero = Validators.UitlValidacaoNFe.TrataStringNFe(ender.numero);
                    if (!string.IsNullOrEmpty(numero))
                    {
                        xoInfNfe.retirada.nro = numero;
                    }
                    xoInfNfe.retirada.UF = MyConversor.GetEstado(ender.codigoUF);
                    xoInfNfe.retirada.xLgr = Validators.UitlValidacaoNFe.TrataStringNFe(ender.logradouro);
                    xoInfNfe.retirada.xBairro = Validators.UitlValidacaoNFe.TrataStringNFe(ender.bairro);
                    xoInfNfe.retirada.xCpl = Validators.UitlValidacaoNFe.TrataStringNFe(ender.complemento);
                    if (mun == null)
                    {
                        mun = new MunicipiosCadastrados();
                    }
                    DraleRio.Models.Municipios municipio = mun.ListaTodosMunicipios.FirstOrDefault(
                        r => r.codigoMunicipio == ender.codigoMunicipio);
                    if (municipio != null)
                    {
                        xoInfNfe.retirada.cMun = municipio.codigoMunicipio;
                        xoInfNfe.retirada.xMun = municipio.nome;
                    }
                    else
                    {
                        mun.BuscaMunicipios(ender.codigoMunicipio);
                        MessageBox.Show("Municipio do endereço adicional indisponível. O mesmo esta sendo baixado. Tente novamente");
                    }

                    // The same digit-count rule as for delivery applies to the pickup document.
                    String docRetirada = Util.ExtraiNumeros(notaFiscal.docRetirada);
                    if (docRetirada.Length <= 11)
                    {
                        xoInfNfe.retirada.Item = docRetirada.PadLeft(11, '0');
                        xoInfNfe.retirada.ItemElementName = ItemChoiceType4.CPF;
                    }
                    else if (docRetirada.Length <= 14)
                    {
                        xoInfNfe.retirada.Item = docRetirada.PadLeft(14, '0');
                        xoInfNfe.retirada.ItemElementName = ItemChoiceType4.CNPJ;
                    }
                }
                else
                {
                    MessageBox.Show("Endereço adicional indisponível. O mesmo esta sendo baixado. Tente novamente");
                }
            
            }
            #endregion

            #region det;

            // One en-US culture is used for every number so the decimal separator is a dot
            // whatever the machine culture is. The same instance is passed to GetDadosProduto,
            // GetImpostos, GetTotais and GetVolumes.
            CultureInfo ci = new CultureInfo("en-US");
            List<TNFeInfNFeDet> ldet = new List<TNFeInfNFeDet>();


            // Each item builds its product block, then its tax block, then optional fuel,
            // returned-tax, interstate ICMS, total-tax and extra-text parts. The finished det is
            // added to ldet in the note's item order.
            foreach (DraleRio.Models.ItensNFE item in notaFiscal.ItensNFE)
            {
                TNFeInfNFeDet detProd = new TNFeInfNFeDet();
                var prod = GetDadosProduto(ci, item, detProd);

                TNFeInfNFeDetImposto dimp;
                // The tax block arrives through the out parameter and is still changed below,
                // adding ICMSUFDest and vTotTrib, before it is attached to the det.
                GetImpostos(ci, item, out dimp);

                detProd.prod = prod;
                if (!string.IsNullOrEmpty(item.codProdAnp))
                {
                    TNFeInfNFeDetProdComb comb = new TNFeInfNFeDetProdComb();
                    comb.cProdANP = item.codProdAnp;
                    comb.descANP = item.descProdAnp;
                    // The state is parsed case-insensitively by enum name. A null or unrecognised
                    // value makes Enum.Parse throw, which ends the whole generation.
                    comb.UFCons =(TUf)Enum.Parse(typeof(TUf), item.ufProdAnp, true);
                    List<TNFeInfNFeDetProdComb> lcomb = new List<TNFeInfNFeDetProdComb>();
                    lcomb.Add(comb);

                    // The one-element fuel array replaces whatever prod.Items held.
                    detProd.prod.Items = lcomb.ToArray();
                }

                //impostoDevol
                if (item.porcentoDevolvido != null || item.valorIPIDevolvido != null)
                {
                    detProd.impostoDevol = new TNFeInfNFeDetImpostoDevol();
                    if (item.porcentoDevolvido != null)
                    {
                        detProd.impostoDevol.pDevol = ((decimal)item.porcentoDevolvido).ToString("f2", ci);
                    }
                    if (item.valorIPIDevolvido != null)
                    {
                        detProd.impostoDevol.IPI = new TNFeInfNFeDetImpostoDevolIPI();
                        detProd.impostoDevol.IPI.vIPIDevol = ((decimal)item.valorIPIDevolvido).ToString("f2", ci);
                    }
                }
                // The interstate destination ICMS block is built only when its base is positive.
                // That makes the null check on vBCUFDest inside it always true.
                if (item.vBCUFDest != null && item.vBCUFDest > 0m)
                {
                    dimp.ICMSUFDest = new TNFeInfNFeDetImpostoICMSUFDest();
                    if (item.pICMSInter != null)
                    {
                        // pICMSInter is compared with the three local ids above: 4 maps to Item0,
                        // 7 to Item1 and 12 to Item2.
                        if (item.pICMSInter == id_pis_cst_50_NT)
                        {
                            dimp.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item0;
                        }
                        else if (item.pICMSInter == id_pis_cst_50_ISENTO)
                        {
                            dimp.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item1;
                        }
                        else if (item.pICMSInter == id_pis_cst_50_NAO_TRIBUTADO)
                        {
                            dimp.ICMSUFDest.pICMSInter = TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item2;
                        }
                    }
                    if (item.vBCUFDest != null)
                    {
                        dimp.ICMSUFDest.vBCUFDest = ((decimal)item.vBCUFDest).ToString("f2", ci);
                    }
                    if (item.pFCPUFDest != null)
                    {
                        dimp.ICMSUFDest.pFCPUFDest = ((decimal)item.pFCPUFDest).ToString("f2", ci);
                    }
                    if (item.pICMSInterPart != null)
                    {
                        dimp.ICMSUFDest.pICMSInterPart = ((decimal)item.pICMSInterPart).ToString("f2", ci);
                    }
                    if (item.pICMSUFDest != null)
                    {
                        dimp.ICMSUFDest.pICMSUFDest = ((decimal)item.pICMSUFDest).ToString("f2", ci);
                    }
                    if (item.vFCPUFDest != null)
                    {
                        dimp.ICMSUFDest.vFCPUFDest = ((decimal)item.vFCPUFDest).ToString("f2", ci);
                    }
                    if (item.vICMSUFDest != null)
                    {
                        dimp.ICMSUFDest.vICMSUFDest = ((decimal)item.vICMSUFDest).ToString("f2", ci);
                    }
                    if (item.vICMSUFRemet != null)
                    {
                        dimp.ICMSUFDest.vICMSUFRemet = ((decimal)item.vICMSUFRemet).ToString("f2", ci);
                    }
                }
                // dimp is attached only here, after ICMSUFDest has been added. vTotTrib is then
                // written through detProd.imposto, which is the same object.
                detProd.imposto = dimp;
                if (item.vTotTrib != null)
                {
                    detProd.imposto.vTotTrib = ((decimal)item.vTotTrib).ToString("f2", ci);
                }

                // Item text is cleaned by TrataStringNFe and set only when something remains.
                String infAdProd = Validators.UitlValidacaoNFe.TrataStringNFe(item.informacoesAdicionais);

                if (!string.IsNullOrEmpty(infAdProd))
                {
                    detProd.infAdProd = infAdProd;
                }
                ldet.Add(detProd);

            }

            // The payment block is created only when the note has payment rows. Otherwise
            // xoInfNfe.pag stays unset.
            if (notaFiscal.PagamentosNFCe.Any())
            {
                List<TNFeInfNFePagDetPag> ldetpag = new List<TNFeInfNFePagDetPag>();
                foreach (DraleRio.Models.PagamentosNFCe pagamento in notaFiscal.PagamentosNFCe)
                {
                    TNFeInfNFePagDetPag detpag = new TNFeInfNFePagDetPag();

                    detpag.tPag = MyConversor.GetTTNFeInfNFePagTPag(pagamento.idFormaPagamentoNFCe);
                    detpag.vPag = pagamento.valorPago.ToString("f2", ci);
                    // A deferred payment is marked Item1 and an immediate one Item0.
                    if (pagamento.aPrazo)
                    {
                        String versaoSefaz = Util.GetVersaoTesteDll();
                        // indPagSpecified is set only for deferred payments, and only when the
                        // reported version string is not "1.4.1". Otherwise it stays false, and
                        // under the Specified convention indPag is then left out of the XML.
                        if (versaoSefaz != "1.4.1")
                        {
                            detpag.indPagSpecified = true;
                        }
                        detpag.indPag = TNFeInfNFePagDetPagIndPag.Item1;
                    }
                    else
                    {
                        detpag.indPag = TNFeInfNFePagDetPagIndPag.Item0;
                    }
                    ldetpag.Add(detpag);
                }
                xoInfNfe.pag = new TNFeInfNFePag();
                // A null troco makes the lifted comparison false, so vTroco is omitted. The ?? 0
                // only satisfies the nullable-to-decimal conversion.
                if(notaFiscal.troco > 0)
                {
                    xoInfNfe.pag.vTroco = (notaFiscal.troco??0).ToString("f2", ci);
                }
                xoInfNfe.pag.detPag = ldetpag.ToArray();
            }

            // The item array is assigned after payments, which does not matter because nothing
            // above reads det.
            xoInfNfe.det = ldet.ToArray();
            #endregion

            #region totais
            // Totals, transport and volumes are filled after all items are in det.
            GetTotais(notaFiscal, xoInfNfe, ci);

            #endregion

            #region Transportadora
            GetTransportadora(notaFiscal, xoInfNfe, pTransportadora);
            #endregion

            #region Volumes
            GetVolumes(notaFiscal, xoInfNfe, ci);
            #endregion

            #region Informações adicionais
            // infAdic is created only when the contributor text or the tax-authority text is
            // non-empty after cleaning. Each field is set only when its own text exists.
            infCpl = Validators.UitlValidacaoNFe.TrataStringNFe(notaFiscal.informacoesContribuinte);
            infFisco = Validators.UitlValidacaoNFe.TrataStringNFe(notaFiscal.informacoesFisco);

            if (!string.IsNullOrEmpty(infCpl) || !string.IsNullOrEmpty(infFisco))
            {
                xoInfNfe.infAdic = new TNFeInfNFeInfAdic();
                if (!string.IsNullOrEmpty(infCpl))
                {
                    xoInfNfe.infAdic.infCpl = infCpl;
                }
                if (!string.IsNullOrEmpty(infFisco))
                {
                    xoInfNfe.infAdic.infAdFisco = infFisco;
                }
            }

            #endregion

            #region Informações de cobrança
            //Se tiver algum campo leva para xml
            infCpl = Validators.UitlValidacaoNFe.TrataStringNFe(notaFiscal.cobrancaNumero);

            // The invoice summary is emitted when there is a billing number, any positive billing
            // amount, or at least one installment.
            if (!string.IsNullOrEmpty(infCpl)
                || notaFiscal.cobrancaValorDesconto > 0 ||notaFiscal.cobrancaValorLiquido > 0||notaFiscal.cobrancaValorOriginal > 0 
                || notaFiscal.DuplicatasNFE.Any())
            {
                if (xoInfNfe.cobr == null)
                {
                    xoInfNfe.cobr = new TNFeInfNFeCobr();
                }
                xoInfNfe.cobr.fat = new TNFeInfNFeCobrFat();

                // An empty billing number falls back to "001" just below.
                xoInfNfe.cobr.fat.nFat = infCpl;
                xoInfNfe.cobr.fat.vLiq = notaFiscal.cobrancaValorLiquido.ToString("f2", ci);
                xoInfNfe.cobr.fat.vOrig = notaFiscal.cobrancaValorOriginal.ToString("f2", ci);
                xoInfNfe.cobr.fat.vDesc = notaFiscal.cobrancaValorDesconto.ToString("f2", ci);

                if (string.IsNullOrEmpty(xoInfNfe.cobr.fat.nFat))
                {
                    xoInfNfe.cobr.fat.nFat = "001";
                }
                // When the stored net value is zero or negative, the sum of the installment values
                // is used for vLiq.
                if (notaFiscal.cobrancaValorLiquido <= 0)
                {
                    decimal soma = notaFiscal.DuplicatasNFE.Sum(r => r.valor);
                    xoInfNfe.cobr.fat.vLiq = soma.ToString("f2", ci);
                }
                // When the original value is zero or negative, both vLiq and vOrig become the
                // installment sum. Example: vOrig 0, vLiq 90 and installments 50 and 50 give
                // "100.00" for both.
                if (notaFiscal.cobrancaValorOriginal <= 0)
                {
                    decimal soma = notaFiscal.DuplicatasNFE.Sum(r => r.valor);
                    xoInfNfe.cobr.fat.vLiq = soma.ToString("f2", ci);
                    xoInfNfe.cobr.fat.vOrig = soma.ToString("f2", ci);
                }
            }
            #endregion

            List<TNFeInfNFeCobrDup> ldups = new List<TNFeInfNFeCobrDup>();
            Int32 contDups = 1;
            // Installments are ordered by due date, so a null date sorts first and gets no dVenc.
            // They are numbered from 1 with three-digit padding: three installments give "001",
            // "002" and "003".
            foreach (DuplicatasNFE item in notaFiscal.DuplicatasNFE.OrderBy(r=>r.dataVencimento))
            {
                TNFeInfNFeCobrDup tdup = new TNFeInfNFeCobrDup();
                if(item.dataVencimento!=null)tdup.dVenc = ((DateTime)item.dataVencimento).ToString("yyyy-MM-dd");
                tdup.nDup = contDups.ToString().PadLeft(3,'0');
                // An installment value is written only when positive, so a zero installment has no
                // vDup.
                if (item.valor > 0)
                {
                    tdup.vDup = item.valor.ToString("f2", ci);
                }
                ldups.Add(tdup );
                contDups++;
            }
            // cobr may still be null when the summary condition above was false. It is created
            // here so the installments alone can be written.
            if (ldups.Count > 0 )
            {
                if (xoInfNfe.cobr == null)
                {
                    xoInfNfe.cobr = new TNFeInfNFeCobr();                    
                }
                xoInfNfe.cobr.dup = ldups.ToArray();
            }

            #region exportar XML
            TNFe tnfe = new TNFe();
            tnfe.infNFe = xoInfNfe;
            String xml = GartaLix.Helpers.Util4.SerializarNFe(tnfe);

            // Removes only that exact text, an ICMS waiver-reason element with value 0. Any other
            // value or spacing is left untouched.
            xml = xml.Replace("<motDesICMS>0</motDesICMS>", "");

            // Re-parsing checks that the output is well-formed, and throws if it is not.
            // XDocument.ToString then returns the XML with no declaration and no indentation.
            XDocument document = XDocument.Parse(xml);
            return document.ToString(SaveOptions.DisableFormatting);
            #endregion

        }
    }
}
