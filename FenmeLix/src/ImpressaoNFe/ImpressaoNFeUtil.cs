/*
 * Turns electronic invoice XML into the flat row objects that a print layout binds to. Each note
 * yields one header row, one row whose four text fields hold its installments, and one row per
 * product line. Every XML builder first tries to read the processed form, which includes the
 * authorization protocol, and falls back to the bare note. If neither parses, the whole batch ends
 * with a ValidationException. The three ...Notas methods fetch each NFE entity's XML through
 * Util.GetXMLNota, drop entities that have none, and pass the rest in order to the matching ...XML
 * method. Every builder numbers notes from 1 in list order, so rows built from the same note list
 * can be joined on IdNota.
 */
using notaNFE3;
using DraleRio;
using DraleRio.Models;
using DraleRio.MyModels;
using FenmeLix;
using FentaNia;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using FentaNia.MyModels;
using MeldaVik;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Browser;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ComponentModel.DataAnnotations;
using SiComponentes;
using GartaLix.Helpers;
using System.ServiceModel.DomainServices.Client;

namespace FenmeLix.ImpressaoNFe
{
    /// <summary>
    /// Holds only static members and no fields, so nothing is cached between calls. Each builder
    /// deserializes its XML strings again, even when the same list was just read by another
    /// builder.
    /// </summary>
    public class ImpressaoNFeUtil
    {
        /// <summary>
        /// Builds one header row per XML string from identification, parties, carrier, referenced
        /// documents, totals, payments and, for TMod.Item65 notes, the QR code URL. listaCancelada
        /// is read by position: flag i belongs to XML i, and a shorter list throws
        /// ArgumentOutOfRangeException at the first missing index. A note that cannot be parsed, or
        /// whose freight mode or payment code is not in its lookup list, throws a
        /// ValidationException. Rows already built for earlier notes are then lost with the batch.
        /// </summary>
        public static List<ImpresaoNFeCab> GetImpressaoCabXML(List<string> listaXML, List<bool> listaCancelada)
        {
            List<ImpresaoNFeCab> lista = new List<ImpresaoNFeCab>();

            // en-US makes '.' the decimal point for every decimal parsed from the XML, whatever
            // culture the application runs under. For example, "1234.50" reads as 1234.50 even
            // where ',' is the local decimal mark.
            CultureInfo provider = new CultureInfo("en-US");

            // The first note gets IdNota 1, the next 2, and so on in list order.
            // GetListaDuplicatasXML and GetListaProdutosXML number the same list the same way.
            int id = 1;

            // Position of the current XML in listaXML, used to pick its cancellation flag. It is
            // advanced only at the end of the loop body.
            int k = 0;
            foreach (string xml in listaXML)
            {
                ImpresaoNFeCab cab = new ImpresaoNFeCab();
                cab.IdNota = id++;                

                TNfeProc nfeProc;
                try
                {
                    // First attempt: the processed form, which carries protNFe alongside the note.
                    nfeProc = (TNfeProc)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNfeProc));
                }
                catch
                {
                    try
                    {
                        // Fallback for a note without protocol: the bare TNFe is wrapped in a new
                        // TNfeProc and protNFe is not assigned here. When protNFe is null, the
                        // protocol, access key and QR code steps below are skipped for this note.
                        nfeProc = new TNfeProc();
                        TNFe nfe = (TNFe)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNFe));
                        nfeProc.NFe = nfe;
                    }
                    catch
                    {
                        // Both readings failed, so the batch stops here and no list is returned.
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Não foi possível gerar informações de impressão para a nota");
                    }
                }

                // nNF is left-padded with zeros to nine characters and split into three groups of
                // three. For example, "1234" becomes "000001234" and then "000.001.234".
                string numeroNota = nfeProc.NFe.infNFe.ide.nNF.PadLeft(9, '0');
                numeroNota = string.Format("{0}.{1}.{2}", numeroNota.Substring(0, 3), numeroNota.Substring(3, 3), numeroNota.Substring(6, 3));
                cab.Numero = numeroNota;

                // Protocol and key come only from the processed form. Without infProt, Numero is
                // still filled, but protocolo, Chave_acesso and Chave_acesso_TRIM are left unset.
                if (nfeProc.protNFe != null && nfeProc.protNFe.infProt != null)
                {
                    // Printed as the protocol number, " - ", then the receipt timestamp exactly as
                    // the XML spells it.
                    cab.protocolo = nfeProc.protNFe.infProt.nProt + " - " + nfeProc.protNFe.infProt.dhRecbto;

                    cab.Chave_acesso_TRIM = nfeProc.protNFe.infProt.chNFe.Trim();

                    string chave = nfeProc.protNFe.infProt.chNFe;
                    // A 44-character key is shown as eleven space-separated groups of four
                    // characters (0-3, 4-7, … 40-43). A key of any other length is printed
                    // unchanged.
                    if (chave.Length == 44)
                    {
                        cab.Chave_acesso = string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}", chave.Substring(0, 4), chave.Substring(4, 4), chave.Substring(8, 4), chave.Substring(12, 4), chave.Substring(16, 4), chave.Substring(20, 4), chave.Substring(24, 4), chave.Substring(28, 4), chave.Substring(32, 4), chave.Substring(36, 4), chave.Substring(40, 4));
                    }
                    else
                        cab.Chave_acesso = chave;
                }
                cab.Natureza_Operacao1 = nfeProc.NFe.infNFe.ide.natOp.ToUpper();

                // The series defaults to "0" when the XML has none.
                cab.Nr_serie1 = "0";
                if (nfeProc.NFe.infNFe.ide.serie != null)
                    cab.Nr_serie1 = nfeProc.NFe.infNFe.ide.serie;                
                cab.Entrada_Saida = Convert.ToInt16(nfeProc.NFe.infNFe.ide.tpNF);

                //data saída/entrada
                if (nfeProc.NFe.infNFe.ide.dhSaiEnt != null && nfeProc.NFe.infNFe.ide.dhSaiEnt != String.Empty)
                {
                    // DateTimeOffset.Parse keeps the offset written in the XML, and the text is
                    // formatted in that clock time, not converted to the machine's zone. A
                    // timestamp ending in 14:30:00-03:00 prints its hour as 14:30:00. A null or
                    // empty dhSaiEnt leaves both fields unset.
                    cab.data_e_s = DateTimeOffset.Parse(nfeProc.NFe.infNFe.ide.dhSaiEnt).ToString("dd/MM/yyyy");
                    cab.hora_e_s = DateTimeOffset.Parse(nfeProc.NFe.infNFe.ide.dhSaiEnt).ToString("HH:mm:ss");
                }

                //Data emissão.
                if (nfeProc.NFe.infNFe.ide.dhEmi == null)
                {
                    // With no dhEmi, the current local date is used for both the text and the
                    // DateTime value.
                    cab.data_emissao_string = DateTime.Now.ToString("dd/MM/yyyy");
                    cab.Data_emissao = DateTime.Now;
                }
                else
                {
                    cab.data_emissao_string = DateTimeOffset.Parse(nfeProc.NFe.infNFe.ide.dhEmi).ToString("dd/MM/yyyy");
                    // .DateTime drops the offset and keeps the clock time as written, with
                    // DateTimeKind.Unspecified.
                    cab.Data_emissao = DateTimeOffset.Parse(nfeProc.NFe.infNFe.ide.dhEmi).DateTime;
                }



                // The state code is obtained by passing the cUF enum name through
                // Util.ExtraiNumeros and converting the result to int. It is kept on the row
                // because the QR code step later hands it to Util.GetUrlUF.
                var ufNota = Convert.ToInt32(Util.ExtraiNumeros(nfeProc.NFe.infNFe.ide.cUF.ToString()));
                cab.ufNota = ufNota;


                //Modalidade Frete
                int modFrete = Util.ConverteItemToInt(nfeProc.NFe.infNFe.transp.modFrete.ToString());

                // The freight mode code must exist in DicionariosMem.GetModalidadeFrete(), and its
                // Descricao is what gets printed. A code with no entry stops the batch with a
                // ValidationException.
                ListaDado modalidadeFrete = DicionariosMem.GetModalidadeFrete().FirstOrDefault(it => it.Id == modFrete);
                if (modalidadeFrete == null)
                {
                    throw new ValidationException("Não foi possível obter a modalidade frete.");
                }
                cab.Tipo_Frete = modalidadeFrete.Descricao;


                //Dados empresa
                cab.NomeEmpresa = nfeProc.NFe.infNFe.emit.xNome;

                // Address for EnderecoEmpresa, parts separated by "\n": street and number first.
                // The complement gets its own line only when non-empty. Then comes the district,
                // with " Cep:" and the postal code on the same line when present. City/state
                // follows, and a Tel line only when a phone exists.
                cab.EnderecoEmpresa = nfeProc.NFe.infNFe.emit.enderEmit.xLgr + ", " + nfeProc.NFe.infNFe.emit.enderEmit.nro + "\n";
                if (nfeProc.NFe.infNFe.emit.enderEmit.xCpl != null && nfeProc.NFe.infNFe.emit.enderEmit.xCpl != string.Empty)
                {
                    cab.EnderecoEmpresa += nfeProc.NFe.infNFe.emit.enderEmit.xCpl + "\n";
                }
                cab.EnderecoEmpresa += nfeProc.NFe.infNFe.emit.enderEmit.xBairro;

                if (nfeProc.NFe.infNFe.emit.enderEmit.CEP != null && nfeProc.NFe.infNFe.emit.enderEmit.CEP != string.Empty)
                {
                    cab.EnderecoEmpresa += " Cep:" + nfeProc.NFe.infNFe.emit.enderEmit.CEP;
                }
                cab.EnderecoEmpresa += "\n" + nfeProc.NFe.infNFe.emit.enderEmit.xMun + "/" + nfeProc.NFe.infNFe.emit.enderEmit.UF.ToString();

                if (nfeProc.NFe.infNFe.emit.enderEmit.fone != null)
                {
                    cab.EnderecoEmpresa += "\nTel: " + nfeProc.NFe.infNFe.emit.enderEmit.fone;
                }

                // The same emitter parts for EnderecoEmpresaNFCe, joined by ", " on one line, with
                // city/state on a second line. The postal code and phone are not included here.
                cab.EnderecoEmpresaNFCe = nfeProc.NFe.infNFe.emit.enderEmit.xLgr + ", " + nfeProc.NFe.infNFe.emit.enderEmit.nro + ", ";
                if (nfeProc.NFe.infNFe.emit.enderEmit.xCpl != null && nfeProc.NFe.infNFe.emit.enderEmit.xCpl != string.Empty)
                {
                    cab.EnderecoEmpresaNFCe += nfeProc.NFe.infNFe.emit.enderEmit.xCpl + ", ";
                }
                cab.EnderecoEmpresaNFCe += nfeProc.NFe.infNFe.emit.enderEmit.xBairro;

                cab.EnderecoEmpresaNFCe += "\n" + nfeProc.NFe.infNFe.emit.enderEmit.xMun + "/" + nfeProc.NFe.infNFe.emit.enderEmit.UF.ToString();


                cab.Empresa_Inscricao_estadual = nfeProc.NFe.infNFe.emit.IE;


                // The emitter document is masked by its element kind. A CNPJ uses the 14-digit
                // mask (12345678000195 becomes 12.345.678/0001-95); anything else uses the
                // 11-digit mask (12345678909 becomes 123.456.789-09). Convert.ToInt64 drops
                // leading zeros, and the mask's 0 placeholders put them back.
                if (nfeProc.NFe.infNFe.emit.ItemElementName == ItemChoiceType2.CNPJ)
                {
                    cab.CNPJEmpresa = string.Format("{0:00\\.000\\.000\\/0000\\-00}", Convert.ToInt64(nfeProc.NFe.infNFe.emit.Item));
                }
                else
                {
                    cab.CNPJEmpresa = string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(nfeProc.NFe.infNFe.emit.Item));
                }
                // The same document without the mask, kept as a number.
                cab.docEmpresa = Convert.ToInt64(nfeProc.NFe.infNFe.emit.Item);

                cab.iest = nfeProc.NFe.infNFe.emit.IEST;

                //Dados cliente
                if (nfeProc.NFe.infNFe.dest != null)
                {
                    // A missing recipient name becomes an empty string before ToUpper, so the name
                    // cell prints blank.
                    cab.NomeCliente = (nfeProc.NFe.infNFe.dest.xNome ?? "").ToUpper();

                    // tipoDocCli records which document was found: 1 for CNPJ, 2 for CPF, 3 for a
                    // foreign id. A foreign id is copied without any mask. Any other element kind
                    // leaves both tipoDocCli and Cpf_cnpj_cliente unset.
                    if (nfeProc.NFe.infNFe.dest.ItemElementName == ItemChoiceType3.CNPJ)
                    {
                        cab.tipoDocCli = 1;
                        cab.Cpf_cnpj_cliente = string.Format("{0:00\\.000\\.000\\/0000\\-00}", Convert.ToInt64(nfeProc.NFe.infNFe.dest.Item));
                    }
                    else if (nfeProc.NFe.infNFe.dest.ItemElementName == ItemChoiceType3.CPF)
                    {
                        cab.tipoDocCli = 2;
                        cab.Cpf_cnpj_cliente = string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(nfeProc.NFe.infNFe.dest.Item));
                    }
                    else if (nfeProc.NFe.infNFe.dest.ItemElementName == ItemChoiceType3.idEstrangeiro)
                    {
                        cab.tipoDocCli = 3;
                        cab.Cpf_cnpj_cliente = nfeProc.NFe.infNFe.dest.Item;
                    }
                    // comDestinatario becomes true only when a document was written above. A
                    // recipient without a document does not touch it here, while a note with no
                    // recipient at all sets it to false in the else branch.
                    if (!string.IsNullOrEmpty(cab.Cpf_cnpj_cliente))
                    {
                        cab.comDestinatario = true;
                    }

                    // A null IE prints as ISENTO; an empty string is kept as it is.
                    cab.InscEstCli = nfeProc.NFe.infNFe.dest.IE;
                    if (nfeProc.NFe.infNFe.dest.IE == null)
                        cab.InscEstCli = "ISENTO";


                    // Recipient address fields are copied only when enderDest is present. A
                    // complement with non-blank text is appended after " - ", so street "Rua A",
                    // number "10" and complement "Sala 2" give "Rua A, 10 - Sala 2".
                    if ((nfeProc.NFe.infNFe.dest.enderDest != null))
                    {
                        cab.Uf_cli = nfeProc.NFe.infNFe.dest.enderDest.UF.ToString();
                        cab.FoneCli = nfeProc.NFe.infNFe.dest.enderDest.fone;
                        cab.MunicipioCli = nfeProc.NFe.infNFe.dest.enderDest.xMun;
                        cab.Cli_bairro = nfeProc.NFe.infNFe.dest.enderDest.xBairro;
                        cab.Cli_cep = nfeProc.NFe.infNFe.dest.enderDest.CEP;
                        cab.Endereco_cli = nfeProc.NFe.infNFe.dest.enderDest.xLgr + ", " + nfeProc.NFe.infNFe.dest.enderDest.nro;
                        if ((nfeProc.NFe.infNFe.dest.enderDest.xCpl != null) && (nfeProc.NFe.infNFe.dest.enderDest.xCpl.Trim() != string.Empty))
                            cab.Endereco_cli += " - " + nfeProc.NFe.infNFe.dest.enderDest.xCpl;
                    }
                }
                else
                {
                    cab.comDestinatario = false;
                }


                //Obs da NFE.
                if (nfeProc.NFe.infNFe.infAdic != null)
                {
                    // Fiscal-interest text goes to its own field, obs2, behind a fixed Portuguese
                    // prefix. It never enters obs1.
                    if (nfeProc.NFe.infNFe.infAdic.infAdFisco != null && nfeProc.NFe.infNFe.infAdic.infAdFisco != string.Empty)
                        cab.obs2 = "Informações Adicionais de interesse do Fisco: " + nfeProc.NFe.infNFe.infAdic.infAdFisco;

                    // obs1 builds up in this order: complementary info, referenced documents,
                    // approximate tax total, then one line per volume when there are several. Each
                    // entry ends with "\n". In C#, += on a null string starts from empty, so obs1
                    // needs no initialization.
                    if (nfeProc.NFe.infNFe.infAdic.infCpl != null && nfeProc.NFe.infNFe.infAdic.infCpl != string.Empty)
                        cab.obs1 += nfeProc.NFe.infNFe.infAdic.infCpl + "\n";
                }
                //Obs da NFCe
                if (nfeProc.NFe.infNFe.infAdic != null)
                {                    
                    // The same complementary text is also stored alone in inf_complementarNFCe,
                    // without the trailing newline or the later obs1 additions.
                    if (nfeProc.NFe.infNFe.infAdic.infCpl != null && nfeProc.NFe.infNFe.infAdic.infCpl != string.Empty)
                        cab.inf_complementarNFCe = nfeProc.NFe.infNFe.infAdic.infCpl;
                }

                if (nfeProc.NFe.infNFe.transp.transporta != null)
                {
                   //Transportadora
                        cab.Transp_rs = nfeProc.NFe.infNFe.transp.transporta.xNome;
                        cab.Transp_endereco = nfeProc.NFe.infNFe.transp.transporta.xEnder;
                        cab.Transp_municipio = nfeProc.NFe.infNFe.transp.transporta.xMun;
                        cab.Transp_end_uf = nfeProc.NFe.infNFe.transp.transporta.UF.ToString();
                        // The carrier document is copied raw, without the CNPJ/CPF masks used for
                        // emitter and recipient. As with the recipient, a null IE prints as
                        // ISENTO.
                        cab.Transp_Cnpj = nfeProc.NFe.infNFe.transp.transporta.Item;
                        cab.Transp_Insc_est = nfeProc.NFe.infNFe.transp.transporta.IE;
                        if (nfeProc.NFe.infNFe.transp.transporta.IE == null)
                            cab.Transp_Insc_est = "ISENTO";

                        //Veículo
                        if (nfeProc.NFe.infNFe.transp.ItemsElementName != null)
                        {
                            // Vehicle data is read only when a carrier exists, and only from the
                            // first choice element of transp, with the object at the same position
                            // in Items. When that first element is veicTransp, it is cast to
                            // TVeiculo for plate and state. Any other first element leaves
                            // Placa_veiculo and Transp_Uf unset.
                            var tipoVeiculo = nfeProc.NFe.infNFe.transp.ItemsElementName.FirstOrDefault();
                            var item = nfeProc.NFe.infNFe.transp.Items.FirstOrDefault();

                            if (tipoVeiculo == ItemsChoiceType5.veicTransp)
                            {
                                var veiculo = (TVeiculo)item;

                                cab.Placa_veiculo = veiculo.placa;
                                cab.Transp_Uf = veiculo.UF.ToString();
                            }
                        }
                }

                //NF referenciada
                if (nfeProc.NFe.infNFe.ide.NFref != null && nfeProc.NFe.infNFe.ide.NFref.Any())
                {
                    // Each referenced document adds one line to obs1, chosen by its element kind.
                    // Kinds not handled below add nothing.
                    foreach (var itemNFRef in nfeProc.NFe.infNFe.ide.NFref)
                    {
  
                        if (itemNFRef.ItemElementName == ItemChoiceType1.refCTe)
                        {
                            // Referenced CT-e and NF-e keys get the same four-character grouping
                            // as the note's own key, but without a length check. Each key
                            // therefore needs at least 44 characters for the Substring calls.
                            string chaveCTe = Convert.ToString(itemNFRef.Item);
                            cab.obs1 += "CT-e referenciada - " + string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}", chaveCTe.Substring(0, 4), chaveCTe.Substring(4, 4), chaveCTe.Substring(8, 4), chaveCTe.Substring(12, 4), chaveCTe.Substring(16, 4), chaveCTe.Substring(20, 4), chaveCTe.Substring(24, 4), chaveCTe.Substring(28, 4), chaveCTe.Substring(32, 4), chaveCTe.Substring(36, 4), chaveCTe.Substring(40, 4)) + "\n";
                        }
                        else if (itemNFRef.ItemElementName == ItemChoiceType1.refNFe)
                        {
                            string chaveCTe = Convert.ToString(itemNFRef.Item);
                            cab.obs1 += "NF-e referenciada - " + string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}", chaveCTe.Substring(0, 4), chaveCTe.Substring(4, 4), chaveCTe.Substring(8, 4), chaveCTe.Substring(12, 4), chaveCTe.Substring(16, 4), chaveCTe.Substring(20, 4), chaveCTe.Substring(24, 4), chaveCTe.Substring(28, 4), chaveCTe.Substring(32, 4), chaveCTe.Substring(36, 4), chaveCTe.Substring(40, 4)) + "\n";
                        }
                        else if (itemNFRef.ItemElementName == ItemChoiceType1.refECF)
                        {
                            // The ECF model enum is spelled out as 2B, 2C or 2D. Any other value
                            // leaves only "Modelo: " before the ECF number and COO.
                            TNFeInfNFeIdeNFrefRefECF itemECF = (itemNFRef.Item as TNFeInfNFeIdeNFrefRefECF);
                            string ref1 = "Modelo: ";
                            if (itemECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2B)
                            {
                                ref1 += "2B";
                            }
                            else if (itemECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2C)
                            {
                                ref1 += "2C";
                            }
                            else if (itemECF.mod == TNFeInfNFeIdeNFrefRefECFMod.Item2D)
                            {
                                ref1 += "2D";
                            }

                            ref1 += ", Número ECF: " + itemECF.nECF;
                            ref1 += ", COO: " + itemECF.nCOO;

                            cab.obs1 += "Cupom Fiscal - " + ref1 + "\n";
                        }
                        else if (itemNFRef.ItemElementName == ItemChoiceType1.refNF)
                        {
                            TNFeInfNFeIdeNFrefRefNF itemNf = (itemNFRef.Item as TNFeInfNFeIdeNFrefRefNF);
                            string ref1 = "";
                            if (!string.IsNullOrEmpty(itemNf.AAMM))
                            {
                                // AAMM is shown as MM/YY by swapping its halves: characters 2-3
                                // first, then 0-1, so "YYMM" prints as "MM/YY".
                                ref1 += "Mês/Ano: " + itemNf.AAMM.Substring(2, 2) + "/" + itemNf.AAMM.Substring(0, 2);
                            }
                            ref1 += ", Modelo: 01";
                            if (!string.IsNullOrEmpty(itemNf.serie))
                            {
                                ref1 += ", Série: " + itemNf.serie;
                            }
                            if (!string.IsNullOrEmpty(itemNf.nNF))
                            {
                                ref1 += ", Número: " + itemNf.nNF;
                            }
                            if (!string.IsNullOrEmpty(itemNf.CNPJ))
                            {
                                ref1 += ", CNPJ: " + string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(itemNf.CNPJ));
                            }

                            // The UF part is whatever Util.ExtraiNumeros returns for the cUF enum
                            // name.
                            ref1 += " UF: " + Util.ExtraiNumeros(itemNf.cUF.ToString());

                            cab.obs1 += "NF referênciada - " + ref1 + "\n";
                        }
                        else if (itemNFRef.ItemElementName == ItemChoiceType1.refNFP)
                        {

                            TNFeInfNFeIdeNFrefRefNFP itemRef = (itemNFRef.Item as TNFeInfNFeIdeNFrefRefNFP);
                            string ref1 = "";
                            if (!string.IsNullOrEmpty(itemRef.AAMM))
                            {
                                ref1 += "Mês/Ano: " + itemRef.AAMM.Substring(2, 2) + "/" + itemRef.AAMM.Substring(0, 2);
                            }
                            ref1 += ", Modelo: 01";
                            if (!string.IsNullOrEmpty(itemRef.serie))
                            {
                                ref1 += ", Série: " + itemRef.serie;
                            }
                            if (!string.IsNullOrEmpty(itemRef.nNF))
                            {
                                ref1 += ", Número: " + itemRef.nNF;
                            }

                            // A producer note names its issuer by CNPJ or, for any other element
                            // kind, by CPF, and the matching mask is applied.
                            if (itemRef.ItemElementName == ItemChoiceType.CNPJ)
                            {
                                ref1 += ", CNPJ: " + string.Format(@"{0:00\.000\.000\/0000\-00}", Convert.ToInt64(itemRef.Item));
                            }
                            else
                            {
                                ref1 += ", CPF: " + string.Format(@"{0:000\.000\.000\-00}", Convert.ToInt64(itemRef.Item));
                            }
                            ref1 += " IE: " + itemRef.IE;
                            ref1 += " UF: " + Util.ExtraiNumeros(itemRef.cUF.ToString());

                            cab.obs1 += "NF de Produtor referênciada - " + ref1 + "\n";
                        }
                     }
                }

                    // Tributos aproximadoss
                    if (nfeProc.NFe.infNFe.total.ICMSTot.vTotTrib != null)
                    {
                        // vTotTrib is parsed three times: for the text with two decimals and group
                        // separators, for the numeric total, and for the test. For example,
                        // "1234.5" prints as 1,234.50 when the current culture is en-US.
                        // totTributosNota is stored even when zero, but the obs1 line is added
                        // only for positive values.
                        string vTotTrib = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vTotTrib, provider).ToString("n2");
                        cab.totTributosNota = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vTotTrib, provider);
                        if (decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vTotTrib, provider) > 0)
                        {
                            cab.obs1 += "Total aproximado de tributos federais, estaduais e municipais: " + vTotTrib + "\n";
                        }
                    }

                // inf_complementar is set to an empty string and is not filled anywhere else in
                // this method.
                cab.inf_complementar = "";

                //Volume
                if (nfeProc.NFe.infNFe.transp.vol != null)
                    if (nfeProc.NFe.infNFe.transp.vol.Count() > 1)
                    {
                        // With more than one volume, species, brand and numbering show VER INF.
                        // COMP. Each volume's details go to obs1 instead, and weights and
                        // quantities are summed. A vol array that is present but empty matches
                        // neither branch and leaves every volume field unset.
                        cab.Transp_Especie = "VER INF. COMP.";
                        cab.Marca = "VER INF. COMP.";
                        cab.Transp_Numeracao = "VER INF. COMP.";
                        decimal pesoBrutoTotal = 0;

                        decimal pesoLiquidoTotal = 0;

                        int qtdTotal = 0;

                        foreach (TNFeInfNFeTranspVol volItem in nfeProc.NFe.infNFe.transp.vol)
                        {
                            cab.obs1 += "Esp.: " + volItem.esp + " Marca.: " + volItem.marca + " Num.: " + volItem.nVol + "\n";

                            if (volItem.pesoB != null || volItem.pesoB != string.Empty)
                                pesoBrutoTotal += Convert.ToDecimal(volItem.pesoB, provider);

                            if (volItem.pesoL != null || volItem.pesoL != string.Empty)
                                pesoLiquidoTotal += Convert.ToDecimal(volItem.pesoL, provider);

                            // qVol is added only when present and non-empty. Transp_qtd stays
                            // unset when the sum is 0.
                            if (volItem.qVol != null && volItem.qVol != string.Empty)
                                qtdTotal += Convert.ToInt32(volItem.qVol);
                        }
                        // The sums print with decimal.ToString() in the current culture and keep
                        // the larger scale of the inputs. For example, 1.5 plus 2.250 prints as
                        // 3.750 under en-US.
                        cab.Peso_Bruto = pesoBrutoTotal.ToString();
                        cab.Peso_Liquido = pesoLiquidoTotal.ToString();

                        if (qtdTotal > 0)
                            cab.Transp_qtd = qtdTotal.ToString();

                    }
                    else if (nfeProc.NFe.infNFe.transp.vol.Count() == 1)
                    {
                        // A single volume is copied directly. Weights are only re-printed with
                        // decimal.ToString(), so "12.500" keeps its three decimals, and quantity
                        // stays the raw XML text.
                        cab.Transp_Especie = nfeProc.NFe.infNFe.transp.vol.First().esp;
                        cab.Marca = nfeProc.NFe.infNFe.transp.vol.First().marca;
                        cab.Transp_Numeracao = nfeProc.NFe.infNFe.transp.vol.First().nVol;

                        if (nfeProc.NFe.infNFe.transp.vol.First().pesoB != null && nfeProc.NFe.infNFe.transp.vol.First().pesoB != string.Empty)
                        {
                            cab.Peso_Bruto = decimal.Parse(nfeProc.NFe.infNFe.transp.vol.First().pesoB, provider).ToString();
                        }

                        if (nfeProc.NFe.infNFe.transp.vol.First().pesoL != null && nfeProc.NFe.infNFe.transp.vol.First().pesoL != string.Empty)
                        {
                            cab.Peso_Liquido = decimal.Parse(nfeProc.NFe.infNFe.transp.vol.First().pesoL, provider).ToString();
                        }

                        if (nfeProc.NFe.infNFe.transp.vol.First().qVol != null && nfeProc.NFe.infNFe.transp.vol.First().qVol != string.Empty)
                        {
                            cab.Transp_qtd = nfeProc.NFe.infNFe.transp.vol.First().qVol;
                        }
                    }

                // ISSQN base and services total are copied as raw XML strings, not parsed and
                // reformatted like the ICMS totals. The municipal registration comes from the
                // emitter.
                if (nfeProc.NFe.infNFe.total.ISSQNtot != null)
                    cab.ISSQNBase_Calculo = nfeProc.NFe.infNFe.total.ISSQNtot.vBC;
                if (nfeProc.NFe.infNFe.emit.IM != null)
                    cab.ISSQNInsc_Municip = nfeProc.NFe.infNFe.emit.IM;
                if (nfeProc.NFe.infNFe.total.ISSQNtot != null)
                    cab.ISSQNTotais_Servicos = nfeProc.NFe.infNFe.total.ISSQNtot.vServ;

                // These ICMSTot values are parsed unconditionally, so any that is missing makes
                // decimal.Parse throw and stops the batch. Each is printed with two decimals and
                // group separators in the current culture.
                cab.Base_calc_ICMS = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vBC, provider).ToString("n2");
                cab.Valor_ICMS = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vICMS, provider).ToString("n2");
                cab.Valor_bc_ICMS_st = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vBCST, provider).ToString("n2");

                // totICMS holds the parsed vST, and totProd and totNota hold vProd and vNF. Each
                // keeps the decimal alongside its two-decimal text.
                cab.totICMS = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vST, provider);
                cab.Valor_ICMS_st1 = cab.totICMS.ToString("n2");

                cab.totProd = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vProd, provider);
                cab.Valor_total_prods = cab.totProd.ToString("n2");

                cab.Valor_Seguro1 = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vSeg, provider).ToString("n2");
                cab.Valor_desconto1 = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vDesc, provider).ToString("n2");
                cab.Outras_despesas = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vOutro, provider).ToString("n2");
                cab.Valor_frete = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vFrete, provider).ToString("n2");

                cab.Valor_ipi = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vIPI, provider).ToString("n2");

                cab.totNota = decimal.Parse(nfeProc.NFe.infNFe.total.ICMSTot.vNF, provider);
                cab.Valor_total_nota = cab.totNota.ToString("n2");


                //Modelo e tipo DANFE
                cab.modelo = Util.ExtraiNumeros(nfeProc.NFe.infNFe.ide.mod.ToString());
                // modelo stays the text from Util.ExtraiNumeros on the mod enum name. tipoDANFE
                // applies the same helper to tpImp and converts the result to int.
                cab.tipoDANFE = Convert.ToInt32(Util.ExtraiNumeros(nfeProc.NFe.infNFe.ide.tpImp.ToString()));

                // GetImpressaoCabNotas appends to listaXML and listaCancelada in step, which keeps
                // this index pairing valid.
                cab.cancelada = listaCancelada[k];

                // homologacao is set to true only for TAmb.Item2; any other environment leaves it
                // as the new object had it.
                if (nfeProc.NFe.infNFe.ide.tpAmb == TAmb.Item2)
                {
                    cab.homologacao = true;
                }


                //Formas de pagamento da NFCe.
                if (nfeProc.NFe.infNFe.pag != null)
                {
                    // Each payment entry becomes one ImpressaoPagCab and is appended to
                    // cab.listaPag in XML order. valorPago is set only when vPag is non-empty.
                    foreach (TNFeInfNFePagDetPag item in nfeProc.NFe.infNFe.pag.detPag)
                    {
                        ImpressaoPagCab pagCab = new ImpressaoPagCab();

                        if (!string.IsNullOrEmpty(item.vPag))
                        {
                            pagCab.valorPago = decimal.Parse(item.vPag, provider);
                        }

                        int idPag = Util.ConverteItemToInt(item.tPag.ToString());

                        // The tPag code is searched by idFormaPagamentoNFCe in the registered
                        // payment forms. A code with no entry stops the batch with a
                        // ValidationException.
                        FormaPagamentoNFCeCadastradas dcPag = new FormaPagamentoNFCeCadastradas();

                        FormaPagamentoNFCe formaPag = dcPag.ListaTodasFormasPagamentoNFCe.FirstOrDefault(it => it.idFormaPagamentoNFCe == idPag);

                        if (formaPag == null)
                        {
                            throw new ValidationException("Não foi possível obter a forma pagameto nfc-e.");
                        }
                        pagCab.descricao = formaPag.descricao;

                        cab.listaPag.Add(pagCab);
                    }//for para percorrer lista de formas de pagamento. 
                }

                //qrCode
                if (nfeProc.NFe.infNFe.ide.mod == TMod.Item65)
                {

                    // Building the URL needs the current company's csc and idCSC from
                    // DicionariosCurrent, plus the protocol. When any of them is missing, qrCode
                    // stays unset and the rest of the row is still returned.
                    var empresa = DicionariosCurrent.GetEmpresaCurrent();
                    if (empresa != null && !string.IsNullOrEmpty(empresa.csc) && empresa.idCSC != null && nfeProc.protNFe != null && nfeProc.protNFe.infProt != null)
                    {
                        string nVersaoQrCode = "100";
                        // The query fields keep a fixed order: chNFe, nVersao, tpAmb, cDest,
                        // dhEmi, vNF, vICMS, digVal, cIdToken. The same sequence is written out
                        // twice, in texto and in qrCode, so both must change together or the hash
                        // no longer matches the URL.
                        string chNFeQrCode = nfeProc.protNFe.infProt.chNFe;
                        string tpAmbQrCode = Util.ExtraiNumeros(nfeProc.protNFe.infProt.tpAmb.ToString());
                        // cDest stays empty when the note has no recipient. Otherwise it carries
                        // the recipient document exactly as in the XML, unmasked.
                        string cDestQrCode = "";

                        if (nfeProc.NFe.infNFe.dest != null)
                        {
                            cDestQrCode = nfeProc.NFe.infNFe.dest.Item;
                        }
                        string dhEmQrCode = nfeProc.NFe.infNFe.ide.dhEmi;

                        // vNF and vICMS are the raw XML strings, not the reformatted totals, so
                        // they keep the XML's '.' decimal point and no group separators.
                        string vNFQrCode = nfeProc.NFe.infNFe.total.ICMSTot.vNF;
                        string vICMSQrcode = nfeProc.NFe.infNFe.total.ICMSTot.vICMS;
                        // digVal is turned into text by Util.ByteArrayToString, and dhEmi by
                        // Util.ConvertStringToHex just below, before either enters the query.
                        string digValQrCode = Util.ByteArrayToString(nfeProc.protNFe.infProt.digVal);
                        // idCSC is zero-padded to six digits, so 1 becomes "000001".
                        string cIdTokenQrCode = empresa.idCSC.Value.ToString("000000");

                        string dhEmiHex = Util.ConvertStringToHex(dhEmQrCode);

                        string csc = empresa.csc;

                        string texto = "chNFe=" + chNFeQrCode + "&" + "nVersao=" + nVersaoQrCode + "&" + "tpAmb=" + tpAmbQrCode + "&" + "cDest=" + cDestQrCode + "&"
                        + "dhEmi=" + dhEmiHex + "&" + "vNF=" + vNFQrCode + "&" + "vICMS=" + vICMSQrcode + "&" + "digVal=" + digValQrCode + "&" + "cIdToken=" + cIdTokenQrCode;

                        // The csc is appended only to the text that is hashed. The URL below
                        // carries the resulting cHashQRCode, not the csc.
                        string textoSHA1 = texto + csc;

                        string cHashQRCodeQs = FentaNia.Criptografia.Criptografia.GerarSHA1_2(textoSHA1);


                        // tpAmb, converted to int, and the state code stored earlier in cab.ufNota
                        // choose the base URL in Util.GetUrlUF.
                        int _tpAmb = Convert.ToInt32(tpAmbQrCode);

                        // Base URL, then the same query as texto, then cHashQRCode as the last
                        // parameter.
                        cab.qrCode = Util.GetUrlUF(cab.ufNota, _tpAmb) + "chNFe=" + chNFeQrCode + "&" + "nVersao=" + nVersaoQrCode + "&" + "tpAmb=" + tpAmbQrCode + "&" + "cDest=" + cDestQrCode + "&"
                            + "dhEmi=" + dhEmiHex + "&" + "vNF=" + vNFQrCode + "&" + "vICMS=" + vICMSQrcode + "&" + "digVal=" + digValQrCode + "&" + "cIdToken=" + cIdTokenQrCode + "&" + "cHashQRCode=" + cHashQRCodeQs;
                    }

                }
                
                lista.Add(cab);

                // Advanced after the row is added, so the next XML reads the next cancellation
                // flag.
                k++;
            }

            return lista;
        }


        /// <summary>
        /// Builds one installment row per XML, in the same order and with the same IdNota numbering
        /// as GetImpressaoCabXML. A note with no cobr or dup still gets a row, which keeps IdNota
        /// positions lined up with the header list. Installments are spread over four text fields
        /// of five lines each.
        /// </summary>
        public static List<DuplicatasNFeCAB> GetListaDuplicatasXML(List<string> listaXML)
        {
            List<DuplicatasNFeCAB> lista = new List<DuplicatasNFeCAB>();

            int id = 1;

            foreach (string xml in listaXML)
            {
                DuplicatasNFeCAB prodCab = new DuplicatasNFeCAB();
                prodCab.IdNota = id++;

                TNfeProc nfeProc = null;
                try
                {
                    // Same two-step reading as in GetImpressaoCabXML: processed form first, then
                    // the bare note, else a ValidationException for the whole batch.
                    nfeProc = (TNfeProc)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNfeProc));
                }
                catch
                {
                    try
                    {
                        nfeProc = new TNfeProc();
                        TNFe nfe = (TNFe)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNFe));
                        nfeProc.NFe = nfe;
                    }
                    catch
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Não foi possível gerar informaçõess de impressão para a nota");
                    }                    
                }


                // The culture and the installment counter k are created inside the loop, so
                // installment counting restarts at 1 for every note.
                CultureInfo provider = new CultureInfo("en-US");

                int k = 0;

                if (nfeProc.NFe.infNFe.cobr != null && nfeProc.NFe.infNFe.cobr.dup != null)
                {
                    // The four fields are set to empty only when installments exist. Otherwise
                    // they keep the values a new DuplicatasNFeCAB starts with.
                    prodCab.campo1 = "";
                    prodCab.campo2 = "";
                    prodCab.campo3 = "";
                    prodCab.campo4 = "";

                    foreach (TNFeInfNFeCobrDup itemDuplicatas in nfeProc.NFe.infNFe.cobr.dup)
                    {
                        k++;

                        string nDup = "";
                        if (itemDuplicatas.nDup != null)
                        {
                            nDup = itemDuplicatas.nDup;
                        }

                        // Ten spaces, the width of a dd/MM/yyyy date, are printed when the due
                        // date is missing or DateTime.Parse throws. This keeps the columns lined
                        // up.
                        string dVencDup = "          ";
                        if (itemDuplicatas.dVenc != null)
                        {
                            try
                            {
                                dVencDup = DateTime.Parse(itemDuplicatas.dVenc).ToString("dd/MM/yyyy");
                            }
                            catch { }
                        }

                        string vDupDUP = "";
                        if (itemDuplicatas.vDup != null)
                        {
                            // A failed amount parse is swallowed and leaves the amount column
                            // empty.
                            try
                            {
                                vDupDUP = decimal.Parse(itemDuplicatas.vDup, provider).ToString("n2");
                            }
                            catch { }
                        }

                        // k picks the field: installments 1-5 go to campo1, 6-10 to campo2, 11-15
                        // to campo3, 16-20 to campo4. The 21st and later match no block and are
                        // not printed. Each line is date | number | amount. The number is padded
                        // with PadLeft(15 - nDup.Length), so "001" becomes nine spaces followed by
                        // "001".
                        if (k <= 5)
                        {
                            prodCab.campo1 += dVencDup + " | " + nDup.PadLeft(15 - nDup.Length, ' ') + " | " + vDupDUP + "\n";
                        }

                        if (k > 5 && k <= 10)
                        {
                            prodCab.campo2 += dVencDup + " | " + nDup.PadLeft(15 - nDup.Length, ' ') + " | " + vDupDUP + "\n";
                        }

                        if (k > 10 && k <= 15)
                        {
                            prodCab.campo3 += dVencDup + " | " + nDup.PadLeft(15 - nDup.Length, ' ') + " | " + vDupDUP + "\n";
                        }

                        if (k > 15 && k <= 20)
                        {
                            prodCab.campo4 += dVencDup + " | " + nDup.PadLeft(15 - nDup.Length, ' ') + " | " + vDupDUP + "\n";
                        }
                    }//for duplicatas
                }


                lista.Add(prodCab);
            }//for para listaXML.

            return lista;
        }


        /// <summary>
        /// Builds one row per product line across all notes. IdNota follows the same per-note
        /// numbering as the other builders, so rows can be joined to their header. Only ICMS and
        /// IPI groups are read. An ICMS or IPI group type not handled below stops the batch with a
        /// ValidationException.
        /// </summary>
        public static List<ProdutosNFeCAB> GetListaProdutosXML(List<string> listaXML)
        {
            CultureInfo provider = new CultureInfo("en-US");

            List<ProdutosNFeCAB> lista = new List<ProdutosNFeCAB>();

            int idNota = 1;
            // Not reset between notes, so Id is unique within one call's result. If the first note
            // has three items, the second note's first item gets Id 4.
            int idItem = 1;

            foreach (string xml in listaXML)
            {
                TNfeProc nfeProc = null;
                try
                {
                    // Same two-step reading as in GetImpressaoCabXML: processed form first, then
                    // the bare note, else a ValidationException for the whole batch.
                    nfeProc = (TNfeProc)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNfeProc));
                }
                catch
                {
                    try
                    {
                        nfeProc = new TNfeProc();
                        TNFe nfe = (TNFe)GartaLix.Helpers.Util4.DeserializarNFe(xml, typeof(TNFe));
                        nfeProc.NFe = nfe;
                    }
                    catch
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException("Não foi possível gerar informaçõess de impressão para a nota");
                    }
                }

                foreach (TNFeInfNFeDet det in nfeProc.NFe.infNFe.det)
                {
                    ProdutosNFeCAB prodCab = new ProdutosNFeCAB();
                    prodCab.Id = idItem;
                    prodCab.IdNota = idNota;
                    prodCab.Desc_Prod = det.prod.xProd;

                    // The trailing newline puts the approximate tax line, when added below, on a
                    // line of its own.
                    if (det.infAdProd != null && det.infAdProd.Trim() != string.Empty)
                    {
                        prodCab.Info_adicional = det.infAdProd + "\n";
                    }

                    // Only a non-zero amount adds the tax line, so "0.00" parses to 0 and adds
                    // nothing. The shown amount uses two decimals and group separators in the
                    // current culture.
                    if (!string.IsNullOrEmpty(det.imposto.vTotTrib))
                    {
                        string vTotTrib = decimal.Parse(det.imposto.vTotTrib, provider).ToString("n2");
                        if (decimal.Parse(det.imposto.vTotTrib, provider) != 0)
                        {
                            prodCab.Info_adicional += "Total aproximado de tributos federais, estaduais, e municipais: " + vTotTrib + "\n";

                        }
                    }

                    prodCab.item = det.nItem;

                    prodCab.Cod_Prod = det.prod.cProd;
                    prodCab.NCMSH = det.prod.NCM;

                    // det.imposto.Items mixes tax groups of different types. Only ICMS and IPI
                    // groups are read here, and any other type is passed over.
                    foreach (object impostoItem in det.imposto.Items)
                    {
                        if (impostoItem is TNFeInfNFeDetImpostoICMS)
                        {
                            TNFeInfNFeDetImpostoICMS icms = impostoItem as TNFeInfNFeDetImpostoICMS;

                            // In every ICMS branch, CST is the origin text followed by the CST or
                            // CSOSN text, both from Util.ExtraiNumeros. If they return "0" and
                            // "00", CST becomes "000". Branches that also have base, value and
                            // rate fill BCICMS, Valor_ICMS and AliqICMS.
                            if (icms.Item is TNFeInfNFeDetImpostoICMSICMS00)
                            {
                                TNFeInfNFeDetImpostoICMSICMS00 icms00 = (TNFeInfNFeDetImpostoICMSICMS00)icms.Item;
                                // BCICMS uses decimal.ToString() and keeps the scale written in
                                // the XML, while value and rate are fixed to two decimals with
                                // "f2". So vBC "100.50" prints as 100.50 and pICMS "18.0000"
                                // prints as 18.00 under en-US.
                                prodCab.BCICMS = decimal.Parse(icms00.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms00.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms00.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms00.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms00.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS10)
                            {
                                TNFeInfNFeDetImpostoICMSICMS10 icms10 = (TNFeInfNFeDetImpostoICMSICMS10)icms.Item;
                                prodCab.BCICMS = decimal.Parse(icms10.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms10.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms10.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms10.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms10.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS20)
                            {
                                TNFeInfNFeDetImpostoICMSICMS20 icms20 = (TNFeInfNFeDetImpostoICMSICMS20)icms.Item;
                                prodCab.BCICMS = decimal.Parse(icms20.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms20.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms20.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms20.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms20.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS30)
                            {
                                // Groups 30, 40 and 60, and every SN group below, set only origin
                                // and code. BCICMS, Valor_ICMS and AliqICMS stay unset for these
                                // items.
                                TNFeInfNFeDetImpostoICMSICMS30 icms30 = (TNFeInfNFeDetImpostoICMSICMS30)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icms30.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms30.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS40)
                            {
                                TNFeInfNFeDetImpostoICMSICMS40 icms40 = (TNFeInfNFeDetImpostoICMSICMS40)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icms40.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms40.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSPart)
                            {
                                TNFeInfNFeDetImpostoICMSICMSPart icmsPar = (TNFeInfNFeDetImpostoICMSICMSPart)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmsPar.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icmsPar.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;

                                prodCab.BCICMS = decimal.Parse(icmsPar.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icmsPar.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icmsPar.pICMS, provider).ToString("f2");

                              
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS51)
                            {
                                TNFeInfNFeDetImpostoICMSICMS51 icms51 = (TNFeInfNFeDetImpostoICMSICMS51)icms.Item;
                                prodCab.BCICMS = decimal.Parse(icms51.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms51.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms51.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms51.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms51.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS60)
                            {
                                TNFeInfNFeDetImpostoICMSICMS60 icms60 = (TNFeInfNFeDetImpostoICMSICMS60)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icms60.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms60.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS70)
                            {
                                TNFeInfNFeDetImpostoICMSICMS70 icms70 = (TNFeInfNFeDetImpostoICMSICMS70)icms.Item;
                                prodCab.BCICMS = decimal.Parse(icms70.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms70.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms70.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms70.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms70.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMS90)
                            {
                                TNFeInfNFeDetImpostoICMSICMS90 icms90 = (TNFeInfNFeDetImpostoICMSICMS90)icms.Item;
                                prodCab.BCICMS = decimal.Parse(icms90.vBC, provider).ToString();
                                prodCab.Valor_ICMS = decimal.Parse(icms90.vICMS, provider).ToString("f2");
                                prodCab.AliqICMS = decimal.Parse(icms90.pICMS, provider).ToString("f2");
                                prodCab.origemProd = Util.ExtraiNumeros(icms90.orig.ToString());
                                string sCST = Util.ExtraiNumeros(icms90.CST.ToString());
                                prodCab.CST = prodCab.origemProd + sCST;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN101)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN101 icmssn101 = (TNFeInfNFeDetImpostoICMSICMSSN101)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn101.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn101.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN102)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN102 icmssn102 = (TNFeInfNFeDetImpostoICMSICMSSN102)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn102.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn102.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN201)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN201 icmssn201 = (TNFeInfNFeDetImpostoICMSICMSSN201)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn201.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn201.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN202)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN202 icmssn202 = (TNFeInfNFeDetImpostoICMSICMSSN202)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn202.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn202.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN500)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN500 icmssn500 = (TNFeInfNFeDetImpostoICMSICMSSN500)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn500.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn500.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else if (icms.Item is TNFeInfNFeDetImpostoICMSICMSSN900)
                            {
                                TNFeInfNFeDetImpostoICMSICMSSN900 icmssn900 = (TNFeInfNFeDetImpostoICMSICMSSN900)icms.Item;
                                prodCab.origemProd = Util.ExtraiNumeros(icmssn900.orig.ToString());
                                string sCSOSN = Util.ExtraiNumeros(icmssn900.CSOSN.ToString());
                                prodCab.CST = prodCab.origemProd + sCSOSN;
                            }
                            else
                            {
                                // Any ICMS group type not matched above stops the whole batch. The
                                // message includes the group object's ToString() text.
                                throw new System.ComponentModel.DataAnnotations.ValidationException("Tributação de ICMS não implementada. Avisar suporte\n" + icms.Item.ToString());
                            }

                        }
                        else if (impostoItem is TIpi)
                        {
                            TIpi ipi = impostoItem as TIpi;

                            if (ipi.Item is TIpiIPITrib)
                            {
                                TIpiIPITrib ipiTrib = (TIpiIPITrib)ipi.Item;


                                // The IPI value is fixed to two decimals with "f2" in the current
                                // culture.
                                prodCab.ValorIPI = decimal.Parse(ipiTrib.vIPI, provider).ToString("f2");

                                // ItemsElementName and Items are parallel arrays: k walks both,
                                // and the value at the position named pIPI becomes AliqIPI. With
                                // no pIPI entry, AliqIPI stays unset.
                                int k = 0;
                                foreach (ItemsChoiceType type in ipiTrib.ItemsElementName)
                                {
                                    if (type.ToString() == "pIPI")
                                    {                                        
                                        prodCab.AliqIPI = decimal.Parse(ipiTrib.Items[k], provider).ToString("f2"); 
                                    }
                                    k++;
                                }
                            }
                            else if (ipi.Item is TIpiIPINT)
                            {
                                // continue skips to the next tax group of the same product line,
                                // leaving the IPI fields unset.
                                continue;
                            }
                            else
                            {
                                // Any other IPI group type stops the whole batch, with the group's
                                // ToString() text in the message.
                                throw new System.ComponentModel.DataAnnotations.ValidationException("Tributação de IPI não implementada. Avisar suporte\n" + ipi.Item.ToString());
                            }
                        }

                    }

                    prodCab.CFOP = Util.ExtraiNumeros(det.prod.CFOP.ToString());
                    prodCab.Unidade = det.prod.uCom;

                    //quantidade - é um campo de 4 casas decimais.
                    prodCab.quant = decimal.Parse(det.prod.qCom, provider);
                    // Quantity is printed with four decimals, so "2" becomes 2.0000 under en-US.
                    prodCab.Quantidade = prodCab.quant.ToString("f4");
                    

                    //valor unitário. Decimal de 2 casas.                    
                    decimal val = decimal.Parse(det.prod.vUnCom.ToString(), provider);
                    // The unit price is rounded to two decimals by formatting with "f2" and
                    // parsing back, so 12.3456 becomes 12.35. Both steps use the current culture,
                    // so the parse reads the separator the format wrote.
                    string _val = val.ToString("f2");
                    prodCab.ValUnit = decimal.Parse(_val);

                    // The line total is the parsed vProd, with no rounding applied.
                    prodCab.ValTotal = decimal.Parse(det.prod.vProd, provider);

                    // Taxable quantity and unit are filled only when uTrib differs from uCom. When
                    // the units match, the row carries only the commercial values.
                    if (det.prod.uTrib != det.prod.uCom)
                    {
                        prodCab.Quantidade_trib = decimal.Parse(det.prod.qTrib, provider).ToString("f4");
                    }

                    if (det.prod.uTrib != det.prod.uCom)
                    {
                        prodCab.Unidade_trib = det.prod.uTrib;
                    }

                    // The taxable unit price is filled only when vUnTrib differs from vUnCom, as
                    // compared by != on their values.
                    if (det.prod.vUnCom != det.prod.vUnTrib)
                    {
                        prodCab.ValUnit_trib = decimal.Parse(det.prod.vUnTrib.ToString(), provider).ToString("f2");
                    }

                    // Id advances for every product line, while idNota advances once per note,
                    // after all its lines.
                    idItem++;
                    lista.Add(prodCab);
                }

                // Advanced even for a note whose det loop added no rows, so IdNota stays tied to
                // the note's position in listaXML.
                idNota++;
            }

            return lista;
        }

        /// <summary>
        /// Collects XML strings and a parallel cancellation flag for GetImpressaoCabXML. A note
        /// with no XML is dropped from both lists at once, so index i of one list still matches
        /// index i of the other.
        /// </summary>
        public static List<ImpresaoNFeCab> GetImpressaoCabNotas(List<NFE> listaNotas)
        {
            List<string> listaXML = new List<string>();

            List<bool> listaCancelada = new List<bool>(); 

            foreach (NFE nota in listaNotas)
            {
                // The same selection rule (non-empty XML only) is used by the two methods below.
                // For one note list, the header, installment and product rows therefore get
                // matching IdNota values.
                string xml = Util.GetXMLNota(nota);

                if (!string.IsNullOrEmpty(xml))
                {
                    listaXML.Add(xml);

                    //Bool status evento
                    if (nota.idStatusNFE == 150)
                    {
                        // A note whose idStatusNFE is 150 is flagged as cancelled. Every other
                        // status gives false.
                        listaCancelada.Add(true);
                    }
                    else
                    {
                        listaCancelada.Add(false);
                    }
                }
            }
           
            return GetImpressaoCabXML(listaXML, listaCancelada);            
        }

        /// <summary>
        /// Filters notes exactly as GetImpressaoCabNotas does, so installment rows line up with
        /// header rows by IdNota.
        /// </summary>
        public static List<DuplicatasNFeCAB> GetListaDuplicatasNotas(List<NFE> listaNotas)
        {
            List<string> listaXML = new List<string>();

            foreach (NFE nota in listaNotas)
            {
                string xml = Util.GetXMLNota(nota);

                if (!string.IsNullOrEmpty(xml))
                {
                    listaXML.Add(xml);
                }
            }

            return GetListaDuplicatasXML(listaXML);
        }

        /// <summary>
        /// Filters notes exactly as GetImpressaoCabNotas does, so product rows carry the IdNota of
        /// their header row.
        /// </summary>
        public static List<ProdutosNFeCAB> GetListaProdutosNotas(List<NFE> listaNotas)
        {
            List<string> listaXML = new List<string>();

            foreach (NFE nota in listaNotas)
            {
                string xml = Util.GetXMLNota(nota);

                if (!string.IsNullOrEmpty(xml))
                {
                    listaXML.Add(xml);
                }
            }

            return GetListaProdutosXML(listaXML);
        }




    }
}
