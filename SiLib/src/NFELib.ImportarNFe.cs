/*
 * Imports one NF-e into an NFE entity with its items, payments, volumes, duplicatas, referenced
 * documents and totals, working from the XML and the ';'-separated options held in nfeImportada.
 * ImportarNFe deserializes the XML and resolves the emitter and recipient through ImportaEmitente
 * and ImportarDestinatario. It then rejects notas already stored and fills nf field by field,
 * handing each item to ImportaProduto, DefineImpostoItemNota, DefineCOFINSItemNota and
 * DefinePISItemNota before adding and saving the nota. Each early return and the normal end write
 * the outcome onto nfeImportada and save it in NFEImportadas. A successful import ends with
 * EnviarWhatsApp.
 */
using DraleRio.Models;
using SiLibUtil.Helpers;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Globalization;
using System.Linq;

namespace SiLib
{
    public partial class NFELib
    {
        /// <summary>
        /// Works on nfeImportada, which brings xmlNota and parametros in and carries resultado,
        /// detalhes, corFonte, ok, chaveAcesso and idNFE out. Several lookup rows are saved as soon
        /// as they are created, before the nota itself: municipalities, addresses, NCM codes and
        /// payment forms. They therefore stay in the database even when a later step throws and the
        /// nota is logged as failed.
        /// </summary>
        public void ImportarNFe(DadosEntities db)
        {
            // These three values are written to nfItem.pICMSInter when an item's
            // ICMSUFDest.pICMSInter is Item12, Item4 or Item7 respectively. Any other enum value
            // leaves pICMSInter unset.
            int indIntegUSAtoINTEIRO = 12;
            int indIntegUSAtoSUL = 4;
            int indIntegUSAtoSUDESTE = 7;
            {
                // nf is declared outside the try so that the catch can detach it, and the final
                // block can read its idNFE and pass it to EnviarWhatsApp.
                NFE nf = null;
                DadosEntities d = null;
                // Without a caller context a new DadosEntities is created. When the caller passes
                // one, every SaveChanges below runs on it, so any changes the caller already has
                // pending in db are committed together with this import's writes.
                if (db == null)
                {
                    d = new DadosEntities();
                }
                else
                {
                    d = db;
                }
                bool dadosRecentesGravados = false;
                // tNFE is declared outside the try so the final catch can read the protocol key
                // when building its failure message.
                notaNFE4.TNfeProc tNFE = null;
                try
                {
                    // The first attempt treats the XML as a processed nota: an nfeProc root
                    // holding NFe plus its authorization protocol protNFe. If either fallback
                    // below also fails, detalhes receives the message of this first exception, not
                    // the message of the retry.
                    tNFE = (notaNFE4.TNfeProc)Util.DeserializarNFe(nfeImportada.xmlNota, typeof(notaNFE4.TNfeProc));
                    dadosRecentesGravados = true;
                }
                catch (Exception ex)
                {
                    // Some files use procNFe as the root tag. The opening-tag prefix and the exact
                    // closing tag are renamed to nfeProc and parsing is retried. The rename is
                    // written back into nfeImportada.xmlNota, so the XML later stored through
                    // SetXMLNota and in the log is the renamed text.
                    if (nfeImportada.xmlNota.Contains("<procNFe"))
                    {
                        try
                        {
                            nfeImportada.xmlNota = nfeImportada.xmlNota.Replace("<procNFe", "<nfeProc").Replace("</procNFe>", "</nfeProc>");
                            tNFE = (notaNFE4.TNfeProc)Util.DeserializarNFe(nfeImportada.xmlNota, typeof(notaNFE4.TNfeProc));
                            dadosRecentesGravados = true;
                        }
                        catch (Exception)
                        {
                            // Both fallbacks fail the same way. The import is logged in red as
                            // unrecognised XML with ok false, saved to NFEImportadas, and the
                            // method returns without creating anything in NFE.
                            nfeImportada.resultado = "O XML da NF-e não foi reconhecido como válido";
                            nfeImportada.detalhes = ex.Message + "\n";
                            nfeImportada.corFonte = "Red";
                            nfeImportada.ok = false;
                            d.NFEImportadas.AddObject(nfeImportada);
                            d.SaveChanges();
                            return;
                        }
                    }
                    else
                    {
                        try
                        {
                            // Without a procNFe tag, the XML may be a bare NFe with no protocol.
                            // It is wrapped in a new TNfeProc whose protNFe stays null. Later this
                            // produces the "sem o protocolo" observation instead of a TransmiteNFE
                            // record.
                            notaNFE4.TNFe nfe = (notaNFE4.TNFe)Util.DeserializarNFe(nfeImportada.xmlNota, typeof(notaNFE4.TNFe));
                            dadosRecentesGravados = false;
                            tNFE = new notaNFE4.TNfeProc();
                            tNFE.NFe = nfe;
                        }
                        catch
                        {
                            nfeImportada.resultado = "O XML da NF-e não foi reconhecido como válido";
                            nfeImportada.detalhes = ex.Message + "\n";
                            nfeImportada.corFonte = "Red";
                            nfeImportada.ok = false;
                            d.NFEImportadas.AddObject(nfeImportada);
                            d.SaveChanges();
                            return;
                        }
                    }
                }

                // When this flag is true, the nota is fully built but never added to NFE, and the
                // success branch at the end skips copying idNFE. Only the p[4] option sets it.
                bool erroDestinatarioNota = false;
                try
                {
                    // parametros is a ';'-separated list of boolean strings read by position. p[1]
                    // and p[2] go to the emitter and recipient imports, p[4] decides whether the
                    // nota is stored, p[8] selects origemCadastro and p[10] is geraContaPagar; the
                    // whole array also goes to ImportaProduto. Fewer than eleven entries, or any
                    // entry that is not True/False in some letter case, throws; the outer catch
                    // logs that as "Dificuldade ao importar nota."
                    string[] p = nfeImportada.parametros.Split(';');
                    // When p[0] is true, every entry except p[10] is overwritten with "True". For
                    // example, "true" followed by ten "false" entries behaves as all options on
                    // with geraContaPagar off, because p[10] keeps its own value.
                    if (Convert.ToBoolean(p[0]) == true)
                    {
                        for (int index = 0; index < p.Length; index++)
                        {
                            if (index != 10)
                            p[index] = Convert.ToString(true);
                        }
                    }
                    // geraContaPagar relaxes the "no matching company" check below. It also makes
                    // the method stop right after the items loop with a PRODUTOS success result,
                    // so totals are not read and this method does not add nf to NFE.
                    bool geraContaPagar = Convert.ToBoolean(p[10]);

					notaNFE4.TNFeInfNFeEmit emit = tNFE.NFe.infNFe.emit;
                    // ImportaEmitente receives the p[1] option. A null result means the emitter
                    // was not resolved and ends the import a few steps below.
                    Pessoa empresaNota = ImportaEmitente(d, emit, Convert.ToBoolean(p[1]));

                    notaNFE4.TNFeInfNFeDest dest = tNFE.NFe.infNFe.dest;
                    Pessoa clienteNota = null;
                    // dest is optional in the XML. When it is absent, no recipient lookup is made
                    // and clienteNota stays null, which the recipient check below accepts.
                    if (tNFE.NFe.infNFe.dest != null)
                    {
                        clienteNota = ImportarDestinatario(d, dest, Convert.ToBoolean(p[2]));
                    }

                    Pessoa transportadora = null;

                    // Turning p[4] off does not stop the import; it only marks the nota so that
                    // the final add to NFE is skipped.
                    if (!Convert.ToBoolean(p[4]))
                    {
                        erroDestinatarioNota = true;
                    }

                    // Once past this check empresaNota is non-null, so the rest of the method
                    // reads empresaNota.idPessoa and empresaNota.nome without further checks.
                    if (empresaNota == null)
                    {
                        nfeImportada.resultado = "Emitente não cadastrado no sistema.";
                        nfeImportada.corFonte = "Red";
                        nfeImportada.ok = false;
                        d.NFEImportadas.AddObject(nfeImportada);
                        d.SaveChanges();
                        return;
                    }


                    // Only a recipient that is present in the XML but could not be resolved is an
                    // error; a nota without dest passes.
                    if(clienteNota == null && tNFE.NFe.infNFe.dest != null)
                    {
                        nfeImportada.resultado = "Destinatário não cadastrado no sistema.";
                        nfeImportada.corFonte = "Red";
                        nfeImportada.ok = false;
                        d.NFEImportadas.AddObject(nfeImportada);
                        d.SaveChanges();
                        return;
                    }

                    // emit.Item is converted as it stands, so it must already be a plain number,
                    // whereas dest.Item is reduced to its digits first. A conversion failure lands
                    // in the outer catch.
                    long docEmi = Convert.ToInt64(emit.Item);
                    long docDest = 0;
                    // An invoice with no dest keeps docDest at 0.
                    if (dest != null && !string.IsNullOrEmpty(dest.Item))
                    {
                        docDest = Convert.ToInt64(Util.ExtraiNumeros(dest.Item));
                    }
                    // Looks for a registered company whose person has a CPF or CNPJ equal to
                    // either document. A nota therefore belongs to the system whether one of its
                    // companies issued it or received it.
                    Empresas empresa = d.Empresas.FirstOrDefault(it => it.Pessoa.PessoaFisica.cpf == docEmi || it.Pessoa.PessoaJuridica.cnpj == docEmi || it.Pessoa.PessoaFisica.cpf == docDest || it.Pessoa.PessoaJuridica.cnpj == docDest);
                    // The failure is recorded here but not returned. The duplicate lookup below
                    // still runs and may overwrite resultado with "já existe"; the check after it
                    // then saves the log and returns because resultado is no longer empty. With
                    // geraContaPagar on, the import continues even when no company matches.
                    if (empresa == null && !geraContaPagar)
                    {
                        nfeImportada.resultado = "Esta nota não pertence a nenhuma empresa cadastrada no sistema.\nNem o destinatário nem o emitente foram correspondidos.";
                        nfeImportada.corFonte = "Red";
                        nfeImportada.ok = false;
                    }

                    // Decimal values in the XML use '.' as the separator, so they are parsed with
                    // en-US regardless of the thread culture. "1234.50" gives 1234.50, whereas a
                    // pt-BR parse would take the dot as a group separator and give 123450.
                    CultureInfo culture = new CultureInfo("en-US", true);

                    notaNFE4.TNFeInfNFe infNFe = tNFE.NFe.infNFe;
                    // These are the default general parameters, and the row may be null. A null
                    // parGeral disables the product-code zero trimming and is passed as null to
                    // ImportaProduto.
                    ParametrosGerais parGeral = d.ParametrosGerais.FirstOrDefault(it => it.padrao == true);
                    int numero = 0;
                    string dierctz = "";

                    // serie and nNF must parse as integers; otherwise the outer catch logs the
                    // failure before any nota is created.
                    int serieNota = int.Parse(infNFe.ide.serie);
                    int numeroNota = int.Parse(infNFe.ide.nNF);
                    // infNFe.Id carries a prefix before the access key, so only its digits are
                    // kept. An Id of "NFe" followed by the 44-digit key yields just the 44 digits.
                    string chave = Util.ExtraiNumeros(infNFe.Id);
                    // The duplicate check matches either the same emitter, series and number with
                    // a status other than 500, or the same access key in any status. The
                    // status-500 exclusion applies only to the first branch.
                    nf = d.NFE.Where(it => (it.idPessoaEmitente == empresaNota.idPessoa &&
					    it.serie == serieNota && it.numero == numeroNota && it.idStatusNFE != 500) || it.chaveAcesso == chave).FirstOrDefault();
                    // A fresh nota gets exibeMultiTransf set, and its XML is attached through
                    // UtilLib.SetXMLNota with the key and the context before any other field is
                    // filled.
                    if (nf == null)
                    {
                        nf = new DraleRio.Models.NFE();
                        nf.exibeMultiTransf = true;
                        UtilLib.SetXMLNota(nf, chave, nfeImportada.xmlNota, d);
                    }
                    else
                    {
                        // An existing match is logged in gray rather than red, with the key
                        // recorded, and the check below ends the import.
                        nfeImportada.resultado = "Esta nota já existe no sistema.";
                        nfeImportada.chaveAcesso = chave;
                        nfeImportada.corFonte = "Gray";
                        nfeImportada.ok = false;
                    }
                    // Any resultado set so far, whether "no company" or "already imported", is a
                    // stop condition. The log entry is saved and nothing else is written for this
                    // nota.
                    if (!string.IsNullOrEmpty(nfeImportada.resultado))
                    {
                        d.NFEImportadas.AddObject(nfeImportada);
                        d.SaveChanges();
                        return;
                    }

                    // A missing or unparseable dhEmi falls back to the import time. TryParse
                    // leaves ptd at MinValue on failure, which is what the comparison detects.
                    // Taking .DateTime drops the offset and keeps the clock time as written, so a
                    // value written at -03:00 keeps its hour.
                    if (infNFe.ide.dhEmi == null)
                    {
                        nf.dataEmissao = DateTime.Now;
                    }
                    else
                    {
                        DateTimeOffset ptd = DateTimeOffset.MinValue;
                        DateTimeOffset.TryParse(infNFe.ide.dhEmi, out ptd);
                        if (ptd != DateTimeOffset.MinValue)
                        {
                            nf.dataEmissao = ptd.DateTime;
                        }
                        else
                        {
                            nf.dataEmissao = DateTime.Now;
                        }
                    }

                    // Unlike the emission date, a missing or unparseable exit/entry date leaves
                    // nf.dataHora unset instead of using the current time.
                    if (infNFe.ide.dhSaiEnt != null)
                    {
                        DateTimeOffset dpd = DateTimeOffset.MinValue;
                        DateTimeOffset.TryParse(infNFe.ide.dhSaiEnt, out dpd);
                        if (dpd != DateTimeOffset.MinValue)
                        {
                            nf.dataHora = dpd.DateTime;
                        }
                    }

                    // Transporter data is copied into fields of the nota itself, each only when
                    // present. The municipality is matched by its exact name, so a spelling that
                    // differs from the Municipios table leaves transportadoraMunicipio unset. UF
                    // is copied only when UFSpecified is set, because without it the enum holds
                    // only its default.
                    if (tNFE.NFe.infNFe.transp.transporta != null)
                    {
                        if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.Item))
                        {
                            nf.transportadoraDoc = tNFE.NFe.infNFe.transp.transporta.Item;
                        }
                        if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.IE))
                        {
                            nf.transportadoraInscEst = tNFE.NFe.infNFe.transp.transporta.IE;
                        }
                        if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.xEnder))
                        {
                            nf.transportadoraLogradouro = tNFE.NFe.infNFe.transp.transporta.xEnder;
                        }
                        if (!string.IsNullOrEmpty(tNFE.NFe.infNFe.transp.transporta.xMun))
                        {
                            Municipios mun = d.Municipios.FirstOrDefault(it => it.nome == tNFE.NFe.infNFe.transp.transporta.xMun);
                            if (mun != null)
                            {
                                nf.transportadoraMunicipio = mun.codigoMunicipio;
                            }
                        }
                        if (tNFE.NFe.infNFe.transp.transporta.UFSpecified)
                        {
                            nf.transportadoraUF = tNFE.NFe.infNFe.transp.transporta.UF.ToString();
                        }
                    }
                    nf.versaoXML = infNFe.versao;
                    // Models 55 and 65 are mapped explicitly; any other model is stored as the
                    // digits of its enum member name.
                    if (infNFe.ide.mod == notaNFE4.TMod.Item55)
                    {
                        nf.modelo = "55";
                    }
                    else if (infNFe.ide.mod == notaNFE4.TMod.Item65)
                    {
                        nf.modelo = "65";
                    }
                    else
                    {
                        nf.modelo = Util.ExtraiNumeros(infNFe.ide.mod.ToString());
                    }

                    // The generated enum member names are handed to Util.ConverteItemToInt to
                    // obtain the numeric ids stored on nf for purpose, emission form, presence,
                    // destination, freight mode, document type, DANFE type and environment.
                    nf.idFinalidadeNotaNFE = Util.ConverteItemToInt(infNFe.ide.finNFe.ToString());
                    nf.idFormaEmissaoNFE = Util.ConverteItemToInt(infNFe.ide.tpEmis.ToString());
                    // Item0 maps to false and Item1 to true; any other value leaves nf.indFinal as
                    // it was.
                    switch (infNFe.ide.indFinal)
                    {
                        case notaNFE4.TNFeInfNFeIdeIndFinal.Item0:
                            nf.indFinal = false;
                            break;
                        case notaNFE4.TNFeInfNFeIdeIndFinal.Item1:
                            nf.indFinal = true;
                            break;
                        default:
                            break;
                    }
                    nf.idIdentificaPresencialNFE = Util.ConverteItemToInt(infNFe.ide.indPres.ToString());
                    nf.idDestinoNFE = Util.ConverteItemToInt(infNFe.ide.idDest.ToString());

                    nf.codigoMunicipio = infNFe.ide.cMunFG.ToString();

                    // cUF is turned into the code matched against UF.codigo. When no row matches,
                    // nf.codigoUF simply stays unset rather than failing.
                    string codigoUFIBGE = Util.ConverteItemToStr(infNFe.ide.cUF.ToString());
                    UF unidFed = d.UF.FirstOrDefault(it => it.codigo == codigoUFIBGE);
                    if (unidFed != null)
                    {
                        nf.codigoUF = unidFed.codigoUF;
                    }
                    // infAdic is optional, and each of its two texts is copied only when
                    // non-empty.
                    if (infNFe.infAdic != null)
                    {
                        if (!string.IsNullOrEmpty(infNFe.infAdic.infCpl))
                        {
                            nf.informacoesContribuinte = infNFe.infAdic.infCpl;
                        }
                        if (!string.IsNullOrEmpty(infNFe.infAdic.infAdFisco))
                        {
                            nf.informacoesFisco = infNFe.infAdic.infAdFisco;
                        }
                    }
                    nf.codigoModalidadeFrete = Util.ConverteItemToInt(infNFe.transp.modFrete.ToString());
                    nf.descricaoNatureza = infNFe.ide.natOp;
                    nf.numero = int.Parse(infNFe.ide.nNF);
                    nf.serie = int.Parse(infNFe.ide.serie);

                    nf.idTipoDocumentoNFE = Util.ConverteItemToInt(infNFe.ide.tpNF.ToString());
                    nf.idTipoDANFE = Util.ConverteItemToInt(infNFe.ide.tpImp.ToString());
                    nf.versaoXML = infNFe.versao;
                    nf.tipoAmbiente = Util.ConverteItemToInt(infNFe.ide.tpAmb.ToString());

                    // The authorized-download documents are joined with commas and the trailing
                    // comma is then removed, so two entries A and B give "A,B". Appending to the
                    // initially null field works because C# concatenates null as an empty string.
                    if (infNFe.autXML != null)
                    {
                        foreach (notaNFE4.TNFeInfNFeAutXML aut in infNFe.autXML)
                        {
                            nf.autXML += aut.Item + ",";
                        }
                        if (!string.IsNullOrEmpty(nf.autXML))
                        {
                            nf.autXML = nf.autXML.Substring(0, nf.autXML.Length - 1);
                        }
                    }

                    // The pickup address is stored as an address of the emitter. An existing row
                    // is reused when that person already has one with the same street text;
                    // otherwise a new address described as IMPORTADO is created and saved at once.
                    if (tNFE.NFe.infNFe.retirada != null)
                    {
                        notaNFE4.TLocal endRet = tNFE.NFe.infNFe.retirada;

                        Enderecos enderRet = d.Enderecos.FirstOrDefault(it => it.idPessoa == empresaNota.idPessoa &&
                            it.logradouro == endRet.xLgr);
                        if (enderRet == null)
                        {
                            enderRet = new Enderecos();
                            enderRet.descricao = "IMPORTADO";
                            enderRet.ativo = true;
                            enderRet.bairro = endRet.xBairro;
                            enderRet.logradouro = endRet.xLgr;
                            enderRet.numero = endRet.nro;
                            enderRet.idPessoa = empresaNota.idPessoa;
                            enderRet.codigoUF = endRet.UF.ToString();

                            // An unknown municipality code is registered with the XML's name and
                            // UF, and saved before the address that refers to it.
                            Municipios muni = d.Municipios.FirstOrDefault(it => it.codigoMunicipio == endRet.cMun);
                            if (muni == null && enderRet.codigoUF != null)
                            {
                                muni = new Municipios();
                                muni.codigoMunicipio = endRet.cMun;
                                muni.nome = endRet.xMun;
                                muni.codigoUF = enderRet.codigoUF;
                                d.Municipios.AddObject(muni);
                                d.SaveChanges();
                            }

                            enderRet.codigoMunicipio = endRet.cMun;
                            enderRet.complemento = endRet.xCpl;
                            d.Enderecos.AddObject(enderRet);
                            d.SaveChanges();
                        }
                    }
                    // The delivery address follows the same rules as the pickup address, but it is
                    // stored against the recipient, so it needs clienteNota to have been resolved.
                    if (tNFE.NFe.infNFe.entrega != null)
                    {
                        notaNFE4.TLocal endEnt = tNFE.NFe.infNFe.entrega;

                        Enderecos enderEnt = d.Enderecos.FirstOrDefault(it => it.idPessoa == clienteNota.idPessoa &&
                            it.logradouro == endEnt.xLgr);
                        if (enderEnt == null)
                        {
                            enderEnt = new Enderecos();
                            enderEnt.descricao = "IMPORTADO";
                            enderEnt.ativo = true;
                            enderEnt.bairro = endEnt.xBairro;
                            enderEnt.logradouro = endEnt.xLgr;
                            enderEnt.numero = endEnt.nro;
                            enderEnt.idPessoa = clienteNota.idPessoa;
                            enderEnt.codigoUF = endEnt.UF.ToString();

                            Municipios muni = d.Municipios.FirstOrDefault(it => it.codigoMunicipio == endEnt.cMun);
                            if (muni == null && enderEnt.codigoUF != null)
                            {
                                muni = new Municipios();
                                muni.codigoMunicipio = endEnt.cMun;
                                muni.nome = endEnt.xMun;
                                muni.codigoUF = enderEnt.codigoUF;
                                d.Municipios.AddObject(muni);
                                d.SaveChanges();
                            }

                            enderEnt.codigoMunicipio = endEnt.cMun;
                            enderEnt.complemento = endEnt.xCpl;
                            d.Enderecos.AddObject(enderEnt);
                            d.SaveChanges();
                        }
                    }

                    // Each referenced document becomes one ArquivosNFE row on the nota. Which
                    // fields are filled depends on the choice element the reference holds: a CT-e
                    // or NF-e access key, an ECF receipt, a paper NF, or a producer NF.
                    if (infNFe.ide.NFref != null && infNFe.ide.NFref.Any())
                    {
                        foreach (notaNFE4.TNFeInfNFeIdeNFref nref in infNFe.ide.NFref)
                        {
                            if (nref.ItemElementName == notaNFE4.ItemChoiceType1.refCTe)
                            {
                                ArquivosNFE cte = new ArquivosNFE();
                                nf.ArquivosNFE.Add(cte);
                                cte.chaveAcessoCTe = Convert.ToString(nref.Item);
                            }
                            else if (nref.ItemElementName == notaNFE4.ItemChoiceType1.refNFe)
                            {
                                ArquivosNFE nfe = new ArquivosNFE();
                                nf.ArquivosNFE.Add(nfe);
                                nfe.chaveAcessoNFe = Convert.ToString(nref.Item);
                            }
                            else if (nref.ItemElementName == notaNFE4.ItemChoiceType1.refECF)
                            {
                                // ECF references store the model, mapped by hand from the enum to
                                // the text codes 2B, 2C or 2D, along with the COO and the ECF
                                // number. Any other mod value leaves modeloECF unset.
                                ArquivosNFE ecf = new ArquivosNFE();
                                nf.ArquivosNFE.Add(ecf);
                                notaNFE4.TNFeInfNFeIdeNFrefRefECF refECF = nref.Item as notaNFE4.TNFeInfNFeIdeNFrefRefECF;
                                if (refECF.mod == notaNFE4.TNFeInfNFeIdeNFrefRefECFMod.Item2B)
                                {
                                    ecf.modeloECF = "2B";
                                }
                                else if (refECF.mod == notaNFE4.TNFeInfNFeIdeNFrefRefECFMod.Item2C)
                                {
                                    ecf.modeloECF = "2C";
                                }
                                else if (refECF.mod == notaNFE4.TNFeInfNFeIdeNFrefRefECFMod.Item2D)
                                {
                                    ecf.modeloECF = "2D";
                                }
                                ecf.coo = refECF.nCOO;
                                ecf.numeroECF = refECF.nECF;
                            }
                            //refNF Utilizado pelos fornecedores optantes pelo Simples Nacional na emissão de NF de venda a consumidor 
                            else if (nref.ItemElementName == notaNFE4.ItemChoiceType1.refNF)
                            {
                                ArquivosNFE docanexos = new ArquivosNFE();
                                nf.ArquivosNFE.Add(docanexos);
                                // For refNF only model 01 is mapped; other mod values leave
                                // modeloECF unset. The CNPJ field goes into documento, and the UF
                                // code is reduced to the digits of its enum name.
                                notaNFE4.TNFeInfNFeIdeNFrefRefNF refNF = nref.Item as notaNFE4.TNFeInfNFeIdeNFrefRefNF;
                                if (refNF.mod == notaNFE4.TNFeInfNFeIdeNFrefRefNFMod.Item01)
                                {
                                    docanexos.modeloECF = "01";
                                }
                                // AAMM is split by position: the first two characters go to ano
                                // and the next two to mes, so ano holds a two-digit year. A value
                                // shorter than four characters throws into the outer catch.
                                if (!string.IsNullOrEmpty(refNF.AAMM))
                                {
                                    docanexos.ano = Convert.ToInt32(refNF.AAMM.Substring(0, 2));
                                    docanexos.mes = Convert.ToInt32(refNF.AAMM.Substring(2, 2));
                                }
                                docanexos.documento = refNF.CNPJ;
                                docanexos.codigoUF = Util.ExtraiNumeros(refNF.cUF.ToString());
                                if (!string.IsNullOrEmpty(refNF.nNF))
                                {
                                    docanexos.numero = Convert.ToInt32(refNF.nNF);
                                }
                                if (!string.IsNullOrEmpty(refNF.serie))
                                {
                                    docanexos.serie = Convert.ToInt32(refNF.serie);
                                }
                            }
                            //refNFP Utilizado para referenciar NFP de produtor rural na emissão de NF pelas cooperativas e transferência de mercadorias produzidas de um estabelecimento para outro (desde que pertencentes ao mesmo titular).
                            else if (nref.ItemElementName == notaNFE4.ItemChoiceType1.refNFP)
                            {
                                ArquivosNFE docanexos = new ArquivosNFE();
                                nf.ArquivosNFE.Add(docanexos);
                                // refNFP accepts models 01 and 04, and keeps both the document
                                // held in Item and the producer's IE. Number and series are
                                // converted only when present.
                                notaNFE4.TNFeInfNFeIdeNFrefRefNFP refNFP = nref.Item as notaNFE4.TNFeInfNFeIdeNFrefRefNFP;
                                if (refNFP.mod == notaNFE4.TNFeInfNFeIdeNFrefRefNFPMod.Item01)
                                {
                                    docanexos.modeloECF = "01";
                                }
                                else if (refNFP.mod == notaNFE4.TNFeInfNFeIdeNFrefRefNFPMod.Item04)
                                {
                                    docanexos.modeloECF = "04";
                                }
                                if (!string.IsNullOrEmpty(refNFP.AAMM))
                                {
                                    docanexos.ano = Convert.ToInt32(refNFP.AAMM.Substring(0, 2));
                                    docanexos.mes = Convert.ToInt32(refNFP.AAMM.Substring(2, 2));
                                }
                                docanexos.documento = refNFP.Item;
                                docanexos.ie = refNFP.IE;
                                docanexos.codigoUF = Util.ExtraiNumeros(refNFP.cUF.ToString());
                                if (!string.IsNullOrEmpty(refNFP.nNF))
                                {
                                    docanexos.numero = Convert.ToInt32(refNFP.nNF);
                                }
                                if (!string.IsNullOrEmpty(refNFP.serie))
                                {
                                    docanexos.serie = Convert.ToInt32(refNFP.serie);
                                }
                            }
                        }
                    }

                    // The key taken from the Id digits is the default. When a protocol exists, its
                    // chNFe replaces that key on both nf and nfeImportada.
                    string idInfNFeSemNaoNumeros = Util.ExtraiNumeros(tNFE.NFe.infNFe.Id);
                    nf.chaveAcesso = idInfNFeSemNaoNumeros;
                    nfeImportada.chaveAcesso = idInfNFeSemNaoNumeros;
                    if (tNFE.protNFe != null)
                    {
                        nf.chaveAcesso = tNFE.protNFe.infProt.chNFe;
                        nfeImportada.chaveAcesso = nf.chaveAcesso;

                        // The protocol becomes a TransmiteNFE event named "Nota Importada"
                        // carrying the receipt time, status message, status code and protocol
                        // number. int.TryParse sets status to 0 on failure, so a non-numeric cStat
                        // is stored as 0, not -1.
                        DraleRio.Models.TransmiteNFE tn = new DraleRio.Models.TransmiteNFE();
                        tn.descricaoEvento = "Nota Importada";
                        tn.dataProcessamento = tNFE.protNFe.infProt.dhRecbto;
                        tn.descricaoStatusProcessamento = tNFE.protNFe.infProt.xMotivo;
                        int status = -1;
                        int.TryParse(tNFE.protNFe.infProt.cStat, out status);
                        tn.statusProcessamento = status;
                        tn.protocolo = tNFE.protNFe.infProt.nProt;
                        nf.TransmiteNFE.Add(tn);
                        nf.idStatusNFE = 100;
                    }
                    else
                    {
                        // Status 100 is set whether or not the XML carried a protocol. The
                        // bare-NFe case differs only by this observation text and by having no
                        // TransmiteNFE row.
                        nf.observacao = "Nota sem o protocolo de autorização";
                        nf.idStatusNFE = 100;
                    }
                    // nf is flagged as imported and linked to the resolved persons; for notas
                    // without dest, the recipient link is left empty.
                    nf.importada = true;
                    nf.idPessoaEmitente = empresaNota.idPessoa;
                    if (clienteNota != null)
                    {
                        nf.idPessoaDestinatario = clienteNota.idPessoa;
                    }

                    if (transportadora != null)
                    {
                        nf.idPessoaTransportadora = transportadora.idPessoa;
                    }

                    // Each transport volume becomes a VolumesNFE row. Weights and quantity are
                    // parsed with en-US, and an empty value leaves its field unset.
                    if (infNFe.transp.vol != null)
                    {
                        foreach (notaNFE4.TNFeInfNFeTranspVol v in infNFe.transp.vol)
                        {
                            VolumesNFE vol = new VolumesNFE();
                            vol.marca = v.marca;
                            vol.numeracao = v.nVol;
                            if (!string.IsNullOrEmpty(v.pesoB))
                            {
                                vol.pesoBruto = decimal.Parse(v.pesoB, culture);
                            }
                            if (!string.IsNullOrEmpty(v.pesoL))
                            {
                                vol.pesoLiquido = decimal.Parse(v.pesoL, culture);
                            }
                            if (!string.IsNullOrEmpty(v.qVol))
                            {
                                vol.quantidade = int.Parse(v.qVol, culture);
                            }
                            if (v.lacres != null)
                            {
                                foreach (notaNFE4.TNFeInfNFeTranspVolLacres l in v.lacres)
                                {
                                    // Each seal number is written one per line. The last line
                                    // break is removed afterwards.
                                    vol.lacres += l.nLacre + "\n";
                                }

                                // For seals A and B the loop builds "A", newline, "B", newline,
                                // and removing the last character leaves just the one line break
                                // between them.
                                if (!string.IsNullOrEmpty(vol.lacres))
                                {
                                    vol.lacres = vol.lacres.Remove(vol.lacres.Length - 1);
                                }
                            }
                            nf.VolumesNFE.Add(vol);
                        }
                    }

                    // Payments are read only when both pag and its detPag list exist.
                    if (infNFe.pag != null && infNFe.pag.detPag != null)
                    {
                        var x = d.FormaPagamentoNFCe;
                        // On the first import with payments, when FormaPagamentoNFCe is empty, the
                        // table is seeded with ten NFC-e payment types. Every existing
                        // FormaPagamento is then linked to one of them by keywords in its
                        // description, and the seed and the links are saved together.
                        if (!x.Any())
                        {
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "1 - Dinheiro", idFormaPagamentoNFCe = 1 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "2 - Cheque", idFormaPagamentoNFCe = 2 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "3 - Cartão Crédito", idFormaPagamentoNFCe = 3 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "4 - Cartão Débito", idFormaPagamentoNFCe = 4 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "5 - Crédito Loja", idFormaPagamentoNFCe = 5 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "10 - Vale Alimentação", idFormaPagamentoNFCe = 10 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "11 - Vale Refeição", idFormaPagamentoNFCe = 11 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "12 - Vale Presente", idFormaPagamentoNFCe = 12 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "13 - Vale Combustível", idFormaPagamentoNFCe = 13 });
                            d.FormaPagamentoNFCe.AddObject(new FormaPagamentoNFCe() { descricao = "99 - Outros", idFormaPagamentoNFCe = 99 });


                            // The keyword tests use string.Contains, which is case-sensitive, so
                            // only lower-case words such as "dinheiro" or "visa" match. The first
                            // matching branch wins, in this order: cash, cheque, credit, debit,
                            // and 99 for everything else.
                            foreach (FormaPagamento fp in d.FormaPagamento)
                            {
                                if (fp.descricao.Contains("dinheiro"))
                                {
                                    fp.idFormaPagamentoNFCe = 1;
                                }
                                else if (fp.descricao.Contains("cheque"))
                                {
                                    fp.idFormaPagamentoNFCe = 2;
                                }
                                else if ((fp.descricao.Contains("cartão") && (fp.descricao.Contains("crédito") || fp.descricao.Contains("credito")))
                                    || (!((fp.descricao.Contains("cartão") && (fp.descricao.Contains("débito") || fp.descricao.Contains("debito"))) || fp.descricao.Contains("maestro") || fp.descricao.Contains("redeshop") || fp.descricao.Contains("electron"))
                                        && (fp.descricao.Contains("master") || fp.descricao.Contains("banese") || fp.descricao.Contains("visa") || fp.descricao.Contains("hipercard") || fp.descricao.Contains("cielo"))) || fp.descricao.Contains("amarica"))
                                {
                                    // Credit (3) is chosen in three cases: "cartão" with "crédito"
                                    // or "credito"; a brand word (master, banese, visa, hipercard,
                                    // cielo) with no debit marker (cartão with débito/debito,
                                    // maestro, redeshop, electron); or "amarica". So "visa
                                    // electron" fails the credit test and lands in debit (4),
                                    // while "master" alone gets 3.
                                    fp.idFormaPagamentoNFCe = 3;
                                }
                                else if ((fp.descricao.Contains("cartão") && (fp.descricao.Contains("débito") || fp.descricao.Contains("debito")))
                                    || ((fp.descricao.Contains("maestro") || fp.descricao.Contains("redeshop")) || fp.descricao.Contains("electron")))
                                {
                                    // Debit (4) covers "cartão" with "débito" or "debito", and any
                                    // description containing maestro, redeshop or electron.
                                    fp.idFormaPagamentoNFCe = 4;
                                }
                                else
                                {
                                    fp.idFormaPagamentoNFCe = 99;
                                }
                            }
                            d.SaveChanges();
                        }

                        // The change amount is stored on the nota only when vTroco is present.
                        if (!string.IsNullOrEmpty(infNFe.pag.vTroco))
                        {
                            nf.troco = decimal.Parse(infNFe.pag.vTroco, culture);
                        }

                        foreach (notaNFE4.TNFeInfNFePagDetPag detPag in infNFe.pag.detPag)
                        {
                            PagamentosNFCe pag = new PagamentosNFCe();
                            // indPag Item0 is stored as a payment made at once; any other value is
                            // treated as a term payment.
                            if (detPag.indPag == notaNFE4.TNFeInfNFePagDetPagIndPag.Item0)
                            {
                                pag.aPrazo = false;
                            }
                            else
                            {
                                pag.aPrazo = true;
                            }

                            if (!string.IsNullOrEmpty(detPag.vPag))
                            {
                                pag.valorPago = decimal.Parse(detPag.vPag, culture);
                            }

                            // A payment type with no matching FormaPagamentoNFCe row is created on
                            // the fly, with its number as the description, and saved immediately.
                            // A tPag giving 15 would add a row with id 15 and description "15".
                            pag.idFormaPagamentoNFCe = Util.ConverteItemToInt(detPag.tPag.ToString());
                            FormaPagamentoNFCe pgNFe = d.FormaPagamentoNFCe.FirstOrDefault(it => it.idFormaPagamentoNFCe == pag.idFormaPagamentoNFCe);
                            if (pgNFe == null)
                            {
                                pgNFe = new FormaPagamentoNFCe();
                                pgNFe.idFormaPagamentoNFCe = pag.idFormaPagamentoNFCe;
                                pgNFe.descricao = pag.idFormaPagamentoNFCe.ToString();
                                d.FormaPagamentoNFCe.AddObject(pgNFe);
                                d.SaveChanges();
                            }

                            // Card details are optional. When present, the authorization code, the
                            // acquirer CNPJ and the brand id are kept on the payment.
                            if (detPag.card != null)
                            {
                                pag.autorizacao = detPag.card.cAut;
                                pag.cnpjCredenciadora = detPag.card.CNPJ;

                                pag.idBandeiraNFCe = Util.ConverteItemToInt(detPag.card.tBand.ToString());
                            }
                            nf.PagamentosNFCe.Add(pag);
                        }
                    }

                    if (infNFe.cobr != null)
                    {
                        if (infNFe.cobr.fat != null)
                        {
                            // The invoice number is copied as it stands, and its discount, net and
                            // original values are parsed only when present.
                            nf.cobrancaNumero = infNFe.cobr.fat.nFat;
                            if (!string.IsNullOrEmpty(infNFe.cobr.fat.vDesc))
                            {
                                nf.cobrancaValorDesconto = decimal.Parse(infNFe.cobr.fat.vDesc, culture);
                            }

                            if (!string.IsNullOrEmpty(infNFe.cobr.fat.vLiq))
                            {
                                nf.cobrancaValorLiquido = decimal.Parse(infNFe.cobr.fat.vLiq, culture);
                            }

                            if (!string.IsNullOrEmpty(infNFe.cobr.fat.vOrig))
                            {
                                nf.cobrancaValorOriginal = decimal.Parse(infNFe.cobr.fat.vOrig, culture);
                            }
                        }

                        if (infNFe.cobr.dup != null)
                        {
                            foreach (notaNFE4.TNFeInfNFeCobrDup d_ in infNFe.cobr.dup)
                            {
                                // Each duplicata starts with status 0. Its number is empty when
                                // nDup is missing, and its referencia is the emitter's name, or
                                // empty when that name is null.
                                DuplicatasNFE dup = new DuplicatasNFE();
                                dup.idStatusDuplicata = 0;
                                if (!string.IsNullOrEmpty(d_.dVenc))
                                {
                                    dup.dataVencimento = DateTime.Parse(d_.dVenc);
                                }
                                if (!string.IsNullOrEmpty(d_.nDup))
                                {
                                    dup.numero = d_.nDup;
                                }
                                else
                                {
                                    dup.numero = "";
                                }
                                if (!string.IsNullOrEmpty(d_.vDup))
                                    dup.valor = decimal.Parse(d_.vDup, culture);
                                if (empresaNota != null)
                                {
                                    dup.referencia = empresaNota.nome ?? "";
                                }

                                nf.DuplicatasNFE.Add(dup);
                            }
                        }
                    }
                    // unidem is looked up with idEmpresa equal to the emitter's person id and may
                    // be null; it is passed to ImportaProduto for every item.
                    Empresas unidem = d.Empresas.FirstOrDefault(it => it.idEmpresa == nf.idPessoaEmitente);

                    // itemArray is the same array as infNFe.det, so the in-place code trimming
                    // below is visible to the items loop.
                    notaNFE4.TNFeInfNFeDet[] itemArray = infNFe.det;

                    // With tirarZeroCodFornImportacao on, numeric product codes are rewritten
                    // without leading zeros, so "000123" becomes "123". Codes containing letters,
                    // or too long for a long, keep their original text.
                    if (parGeral != null && parGeral.tirarZeroCodFornImportacao)
                    {
                        foreach (notaNFE4.TNFeInfNFeDet item in infNFe.det)
                        {
                            long num = 0;
                            if (long.TryParse(item.prod.cProd, out num))
                            {
                                item.prod.cProd = num.ToString();
                            }
                        }
                    }

                    // Each det element becomes one ItensNFE, which is added to nf.ItensNFE at the
                    // end of its iteration.
                    foreach (notaNFE4.TNFeInfNFeDet item in itemArray)
                    {
                        ItensNFE nfItem = new ItensNFE();
                        // The XML item number is used both as item and as idItensNFE.
                        nfItem.item = Convert.ToInt32(item.nItem);
                        nfItem.idItensNFE = nfItem.item;
                        // p[8] selects origemCadastro: 1 when true, 0 otherwise. The value is
                        // handed to ImportaProduto together with the other options.
                        if (!Convert.ToBoolean(p[8]))
                        {
                            nfItem.origemCadastro = 0;
                        }
                        else
                        {
                            nfItem.origemCadastro = 1;
                        }

                        // ImportaProduto runs before the item's fields are filled. It receives the
                        // options, the context, the XML item, unidem, the nota, the culture,
                        // parGeral and the origin.
                        ImportaProduto(p, d, item, unidem, nf, culture, parGeral, nfItem.origemCadastro);


                        // An unknown NCM code is added with the code as its own description and
                        // saved at once, so the row exists before the item refers to it.
                        DraleRio.Models.NCM ncmd = d.NCM.FirstOrDefault(it => it.codigoNCM == item.prod.NCM);
                        if (ncmd == null)
                        {
                            ncmd = new NCM();
                            ncmd.codigoNCM = item.prod.NCM;
                            ncmd.descricao = item.prod.NCM;
                            d.NCM.AddObject(ncmd);
                            d.SaveChanges();
                        }
                        nfItem.codigoNCM = item.prod.NCM;

                        // A missing CEST is stored as an empty string rather than null.
                        nfItem.cest = item.prod.CEST != null ? item.prod.CEST : "";



                        // The CFOP enum name is converted to the string code kept on the item; the
                        // naoContabilizar test at the end of the loop compares against this
                        // string.
                        dierctz = nfItem.codigoCFOP = Util.ConverteItemToStr(item.prod.CFOP.ToString());

                        nfItem.codigoProduto = item.prod.cProd;

                        #region Totais
                        // Each item total is parsed with en-US only when it is present and not
                        // blank; otherwise its field stays unset.
                        if (item.prod.vDesc != null && item.prod.vDesc.Trim() != string.Empty)
                        {
                            nfItem.totalDesconto = decimal.Parse(item.prod.vDesc, culture);
                        }

                        if (item.prod.vOutro != null && item.prod.vOutro.Trim() != string.Empty)
                        {
                            nfItem.totalOutrasDespesas = decimal.Parse(item.prod.vOutro, culture);
                        }

                        if (item.prod.vFrete != null && item.prod.vFrete.Trim() != string.Empty)
                        {
                            nfItem.totalFrete = decimal.Parse(item.prod.vFrete, culture);
                        }

                        if (item.prod.vSeg != null && item.prod.vSeg.Trim() != string.Empty)
                        {
                            nfItem.totalSeguro = decimal.Parse(item.prod.vSeg, culture);
                        }

                        // The numeric value of indTot becomes a bool: 0 gives false and any other
                        // number gives true.
                        nfItem.contabilizarTotal = Convert.ToBoolean(Util.ConverteItemToInt(item.prod.indTot.ToString()));
                        #endregion Totais

                        #region Produto

                        nfItem.descricaoProduto = item.prod.xProd;
                        nfItem.codigoEANComercial = item.prod.cEAN;
                        nfItem.codigoEANTributada = item.prod.cEANTrib;
                        nfItem.unidadeComercial = item.prod.uCom;
                        nfItem.unidadeTributada = item.prod.uTrib;

                        if (item.prod.qCom != null && item.prod.qCom.Trim() != string.Empty)
                        {
                            nfItem.quantidadeComercial = decimal.Parse(item.prod.qCom, culture);
                        }

                        if (item.prod.vUnCom != null && item.prod.vUnCom.Trim() != string.Empty)
                        {
                            nfItem.valorUnitarioComercial = decimal.Parse(item.prod.vUnCom, culture);
                        }

                        if (item.prod.qTrib != null && item.prod.qTrib.Trim() != string.Empty)
                        {
                            nfItem.quantidadeTributada = decimal.Parse(item.prod.qTrib, culture);
                        }

                        if (item.prod.vUnTrib != null && item.prod.vUnTrib.Trim() != string.Empty)
                        {
                            nfItem.valorUnitarioTributado = decimal.Parse(item.prod.vUnTrib, culture);
                        }

                        if (item.prod.vProd != null && item.prod.vProd.Trim() != string.Empty)
                        {
                            // vProd fills both the commercial total and the taxable total with the
                            // same value.
                            nfItem.totalComercial = nfItem.totalTributado = decimal.Parse(item.prod.vProd, culture);
                        }
                        nfItem.informacoesAdicionais = item.infAdProd;
                        nfItem.EXTIPI = item.prod.EXTIPI;
                        nfItem.pedCompra = item.prod.xPed;
                        if (!string.IsNullOrEmpty(item.prod.nItemPed))
                        {
                            // When nItemPed is present it must be an integer; otherwise the outer
                            // catch logs the failure.
                            nfItem.numeroItemPedCompra = Convert.ToInt32(item.prod.nItemPed);
                        }

                        if (item.imposto.vTotTrib != null && item.imposto.vTotTrib.Trim() != string.Empty)
                        {
                            nfItem.vTotTrib = decimal.Parse(item.imposto.vTotTrib, culture);
                        }

                        // impostoDevol carries return data. The returned percentage and the
                        // returned IPI are parsed only when present.
                        if (item.impostoDevol != null)
                        {
                            if (item.impostoDevol.pDevol != null && item.impostoDevol.pDevol.Trim() != string.Empty)
                            {
                                nfItem.porcentoDevolvido = decimal.Parse(item.impostoDevol.pDevol, culture);
                            }

                            if (item.impostoDevol.IPI != null && item.impostoDevol.IPI.vIPIDevol.Trim() != string.Empty)
                            {
                                nfItem.valorIPIDevolvido = decimal.Parse(item.impostoDevol.IPI.vIPIDevol, culture);
                            }
                        }

                        // NVE codes are joined with commas and the trailing comma is removed, in
                        // the same way as autXML.
                        if (item.prod.NVE != null)
                        {
                            foreach (string s in item.prod.NVE)
                            {
                                nfItem.nve += s + ",";
                            }

                            if (!string.IsNullOrEmpty(nfItem.nve))
                            {
                                nfItem.nve = nfItem.nve.Substring(0, nfItem.nve.Length - 1);
                            }
                        }

                        if (!string.IsNullOrEmpty(item.prod.nFCI))
                        {
                            nfItem.nFCI = item.prod.nFCI;
                        }
                        // comercialIgualTributado is set when the commercial and taxable
                        // quantities and unit prices match, for example 10 units at 2.50 on both
                        // sides. It is never set to false here.
                        if (nfItem.quantidadeComercial == nfItem.quantidadeTributada && nfItem.valorUnitarioComercial == nfItem.valorUnitarioTributado)
                        {
                            nfItem.comercialIgualTributado = true;
                        }
                        // Only the first import declaration and, inside it, only its first
                        // addition are imported; any further entries are ignored.
                        if (item.prod.DI != null)
                        {
                            notaNFE4.TNFeInfNFeDetProdDI di = item.prod.DI.FirstOrDefault();
                            if(!string.IsNullOrEmpty(di.nDI))
                            nfItem.importacaoNumeroDI_DSI_DA_DRI = di.nDI != null ? di.nDI : "";

                            if (!string.IsNullOrEmpty(di.vAFRMM))
                            {
                                nfItem.importacaoValorAFRMM = decimal.Parse(di.vAFRMM, culture);
                            }

                            if (!string.IsNullOrEmpty(di.cExportador))
                            {
                                nfItem.importacaoCodigoExportador = di.cExportador;
                            }

                            if (!string.IsNullOrEmpty(di.CNPJ))
                            {
                                nfItem.importacaoEncomenCNPJ = di.CNPJ;
                            }

                            if (!string.IsNullOrEmpty(di.dDesemb))
                            {
                                nfItem.importacaoDataEncom = Convert.ToDateTime(di.dDesemb);
                            }

                            if (!string.IsNullOrEmpty(di.dDI))
                            {
                                nfItem.importacaoDataRegistro = Convert.ToDateTime(di.dDI);
                            }

                            if (!string.IsNullOrEmpty(di.xLocDesemb))
                            {
                                nfItem.importacaoDesemLocal = di.xLocDesemb;
                            }

                            nfItem.importacaoDesemUF = di.UFDesemb.ToString();

                            if (di.UFTerceiroSpecified)
                            {
                                nfItem.importacaoEncomUF = di.UFTerceiro.ToString();
                            }

                            // The intermediation type and the international transport route come
                            // from the digits of their enum member names.
                            nfItem.idTipoImportacao = int.Parse(Util.ExtraiNumeros(di.tpIntermedio.ToString()));
                            nfItem.idTransporteInternacional = int.Parse(Util.ExtraiNumeros(di.tpViaTransp.ToString()));

                            if (di.adi != null)
                            {
                                notaNFE4.TNFeInfNFeDetProdDIAdi adit = di.adi.FirstOrDefault();
                                if (!string.IsNullOrEmpty(adit.nAdicao))
                                {
                                    nfItem.importacaoAdicaoItem = int.Parse(adit.nAdicao);
                                }
                                if (!string.IsNullOrEmpty(adit.cFabricante))
                                {
                                    nfItem.importacaoCodFab = adit.cFabricante;
                                }
                                if (!string.IsNullOrEmpty(adit.nDraw))
                                {
                                    nfItem.importacaoDrawback = int.Parse(adit.nDraw);
                                }
                                if (!string.IsNullOrEmpty(adit.vDescDI))
                                {
                                    nfItem.importacaoDesconto = decimal.Parse(adit.vDescDI, culture);
                                }
                            }
                        }
                        // The interstate ICMS block for the destination UF is optional. The
                        // interstate rate enum is mapped to the three values set at the top, and
                        // each percentage and value is parsed only when present.
                        if (item.imposto.ICMSUFDest != null)
                        {
                            switch (item.imposto.ICMSUFDest.pICMSInter)
                            {
                                case notaNFE4.TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item12:
                                    nfItem.pICMSInter = indIntegUSAtoINTEIRO;
                                    break;
                                case notaNFE4.TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item4:
                                    nfItem.pICMSInter = indIntegUSAtoSUL;
                                    break;
                                case notaNFE4.TNFeInfNFeDetImpostoICMSUFDestPICMSInter.Item7:
                                    nfItem.pICMSInter = indIntegUSAtoSUDESTE;
                                    break;
                                default:
                                    break;
                            }

                            if (item.imposto.ICMSUFDest.pFCPUFDest != null && item.imposto.ICMSUFDest.pFCPUFDest.Trim() != string.Empty)
                            {
                                nfItem.pFCPUFDest = decimal.Parse(item.imposto.ICMSUFDest.pFCPUFDest, culture);
                            }

                            if (item.imposto.ICMSUFDest.pICMSInterPart != null && item.imposto.ICMSUFDest.pICMSInterPart.Trim() != string.Empty)
                            {
                                nfItem.pICMSInterPart = decimal.Parse(item.imposto.ICMSUFDest.pICMSInterPart, culture);
                            }

                            if (item.imposto.ICMSUFDest.pICMSUFDest != null && item.imposto.ICMSUFDest.pICMSUFDest.Trim() != string.Empty)
                            {
                                nfItem.pICMSUFDest = decimal.Parse(item.imposto.ICMSUFDest.pICMSUFDest, culture);
                            }

                            if (item.imposto.ICMSUFDest.vBCUFDest != null && item.imposto.ICMSUFDest.vBCUFDest.Trim() != string.Empty)
                            {
                                nfItem.vBCUFDest = decimal.Parse(item.imposto.ICMSUFDest.vBCUFDest, culture);
                            }

                            if (item.imposto.ICMSUFDest.vFCPUFDest != null && item.imposto.ICMSUFDest.vFCPUFDest.Trim() != string.Empty)
                            {
                                nfItem.vFCPUFDest = decimal.Parse(item.imposto.ICMSUFDest.vFCPUFDest, culture);
                            }

                            if (item.imposto.ICMSUFDest.vICMSUFDest != null && item.imposto.ICMSUFDest.vICMSUFDest.Trim() != string.Empty)
                            {
                                nfItem.vICMSUFDest = decimal.Parse(item.imposto.ICMSUFDest.vICMSUFDest, culture);
                            }

                            if (item.imposto.ICMSUFDest.vICMSUFRemet != null && item.imposto.ICMSUFDest.vICMSUFRemet.Trim() != string.Empty)
                            {
                                nfItem.vICMSUFRemet = decimal.Parse(item.imposto.ICMSUFDest.vICMSUFRemet, culture);
                            }
                        }
                        #endregion Produto

                        // The remaining tax data is filled in this order: DefineImpostoItemNota,
                        // which also gets the context, then DefineCOFINSItemNota, then
                        // DefinePISItemNota. Each receives the same XML item and nfItem.
                        DefineImpostoItemNota(d, culture, item, nfItem);

                        DefineCOFINSItemNota(culture, item, nfItem);

                        DefinePISItemNota(culture, item, nfItem);

                        nfItem.acaoBalanco = 0;
                        // S is stored as "S" and every other value as "N".
                        if (item.prod.indEscala == notaNFE4.TNFeInfNFeDetProdIndEscala.S)
                        {
                            nfItem.indEscala = "S";
                        }
                        else
                        {
                            nfItem.indEscala = "N";
                        }
                        nfItem.CNPJFab = item.prod.CNPJFab;
                        nfItem.cBenef = item.prod.cBenef;
                        if (item.prod.rastro != null)
                        {
                            // Each batch is appended to the previous ones, with a trailing line
                            // break on each field.
                            foreach (notaNFE4.TNFeInfNFeDetProdRastro rastro in item.prod.rastro)
                            {
                                nfItem.rastroCAgreg += rastro.cAgreg + "\n";
                                nfItem.rastroDFab += rastro.dFab + "\n";
                                nfItem.rastroDVal += rastro.dVal + "\n";
                                nfItem.rastroNLote += rastro.nLote + "\n";
                                nfItem.rastroQLote += rastro.qLote + "\n";
                            }
                        }
                        try
                        {
                            // Fuel data is taken only when Items holds TNFeInfNFeDetProdComb
                            // entries. With several entries the last one wins, because each
                            // iteration overwrites the same fields. Exceptions here are swallowed
                            // so that the item is still added.
                            if (item.prod.Items is notaNFE4.TNFeInfNFeDetProdComb[])
                            {
                                foreach (notaNFE4.TNFeInfNFeDetProdComb comb in item.prod.Items as notaNFE4.TNFeInfNFeDetProdComb[])
                                {
                                    nfItem.codProdAnp = comb.cProdANP ?? "";
                                    nfItem.descProdAnp = comb.cProdANP ?? "";
                                    nfItem.ufProdAnp = comb.cProdANP ?? "";
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                        // An item with any of these CFOP codes marks the whole nota as
                        // naoContabilizar. The flag is only ever set to true in this loop, so one
                        // matching item is enough.
                        if (nfItem.codigoCFOP == "6411" || nfItem.codigoCFOP == "5152" || nfItem.codigoCFOP == "6915" ||
                            nfItem.codigoCFOP == "6949" || nfItem.codigoCFOP == "6202" || nfItem.codigoCFOP == "5915" || nfItem.codigoCFOP == "1202" || nfItem.codigoCFOP == "6910"
                            || nfItem.codigoCFOP == "2202" || nfItem.codigoCFOP == "6916")
                        {
                            nf.naoContabilizar = true;
                        }
                        nf.ItensNFE.Add(nfItem);
                    }

                    // geraContaPagar mode stops here. The items have been processed, including
                    // ImportaProduto, but totals are not read and this method does not add nf to
                    // NFE. The log records success in green.
                    if (geraContaPagar)
                    {
                        nfeImportada.resultado = "Importação PRODUTOS realisada com sucesso.";
                        nfeImportada.corFonte = "Green";
                        nfeImportada.ok = true;
                        d.NFEImportadas.AddObject(nfeImportada);
                        d.SaveChanges();
                        return;
                    }
                    // The document totals from ICMSTot follow, each parsed with en-US only when
                    // present and not blank.
                    if (infNFe.total.ICMSTot.vFCPUFDest != null && infNFe.total.ICMSTot.vFCPUFDest.Trim() != string.Empty)
                    {
                        nf.totFCPUFDest = decimal.Parse(infNFe.total.ICMSTot.vFCPUFDest, culture);
                    }

                    if (infNFe.total.ICMSTot.vICMSUFDest != null && infNFe.total.ICMSTot.vICMSUFDest.Trim() != string.Empty)
                    {
                        nf.totICMSUFDest = decimal.Parse(infNFe.total.ICMSTot.vICMSUFDest, culture);
                    }

                    if (infNFe.total.ICMSTot.vICMSUFRemet != null && infNFe.total.ICMSTot.vICMSUFRemet.Trim() != string.Empty)
                    {
                        nf.totICMSUFRemet = decimal.Parse(infNFe.total.ICMSTot.vICMSUFRemet, culture);
                    }

                    if (infNFe.total.ICMSTot.vTotTrib != null && infNFe.total.ICMSTot.vTotTrib.Trim() != string.Empty)
                    {
                        nf.vTotTrib = decimal.Parse(infNFe.total.ICMSTot.vTotTrib, culture);
                    }

                    if (infNFe.total.ICMSTot.vBC != null && infNFe.total.ICMSTot.vBC.Trim() != string.Empty)
                    {
                        nf.totalBaseCalculo = decimal.Parse(infNFe.total.ICMSTot.vBC, culture);
                    }

                    if (infNFe.total.ICMSTot.vBCST != null && infNFe.total.ICMSTot.vBCST.Trim() != string.Empty)
                    {
                        nf.totalBaseCalculoST = decimal.Parse(infNFe.total.ICMSTot.vBCST, culture);
                    }

                    if (infNFe.total.ICMSTot.vCOFINS != null && infNFe.total.ICMSTot.vCOFINS.Trim() != string.Empty)
                    {
                        nf.totalCOFINS = decimal.Parse(infNFe.total.ICMSTot.vCOFINS, culture);
                    }

                    if (infNFe.total.ICMSTot.vDesc != null && infNFe.total.ICMSTot.vDesc.Trim() != string.Empty)
                    {
                        nf.totalDesconto = decimal.Parse(infNFe.total.ICMSTot.vDesc, culture);
                    }

                    if (infNFe.total.ICMSTot.vFrete != null && infNFe.total.ICMSTot.vFrete.Trim() != string.Empty)
                    {
                        nf.totalFrete = decimal.Parse(infNFe.total.ICMSTot.vFrete, culture);
                    }

                    if (infNFe.total.ICMSTot.vICMS != null && infNFe.total.ICMSTot.vICMS.Trim() != string.Empty)
                    {
                        nf.totalICMS = decimal.Parse(infNFe.total.ICMSTot.vICMS, culture);
                    }

                    if (infNFe.total.ICMSTot.vST != null && infNFe.total.ICMSTot.vST.Trim() != string.Empty)
                    {
                        nf.totalICMSST = decimal.Parse(infNFe.total.ICMSTot.vST, culture);
                    }

                    if (infNFe.total.ICMSTot.vII != null && infNFe.total.ICMSTot.vII.Trim() != string.Empty)
                    {
                        nf.totalII = decimal.Parse(infNFe.total.ICMSTot.vII, culture);
                    }

                    if (infNFe.total.ICMSTot.vIPI != null && infNFe.total.ICMSTot.vIPI.Trim() != string.Empty)
                    {
                        nf.totalIPI = decimal.Parse(infNFe.total.ICMSTot.vIPI, culture);
                    }

                    if (infNFe.total.ICMSTot.vNF != null && infNFe.total.ICMSTot.vNF.Trim() != string.Empty)
                    {
                        nf.totalNota = decimal.Parse(infNFe.total.ICMSTot.vNF, culture);
                    }

                    if (infNFe.total.ICMSTot.vOutro != null && infNFe.total.ICMSTot.vOutro.Trim() != string.Empty)
                    {
                        nf.totalOutrasDespesas = decimal.Parse(infNFe.total.ICMSTot.vOutro, culture);
                    }

                    if (infNFe.total.ICMSTot.vPIS != null && infNFe.total.ICMSTot.vPIS.Trim() != string.Empty)
                    {
                        nf.totalPIS = decimal.Parse(infNFe.total.ICMSTot.vPIS, culture);
                    }

                    if (infNFe.total.ICMSTot.vProd != null && infNFe.total.ICMSTot.vProd.Trim() != string.Empty)
                    {
                        nf.totalProdutosServicos = decimal.Parse(infNFe.total.ICMSTot.vProd, culture);
                    }

                    if (infNFe.total.ICMSTot.vSeg != null && infNFe.total.ICMSTot.vSeg.Trim() != string.Empty)
                    {
                        nf.totalSeguro = decimal.Parse(infNFe.total.ICMSTot.vSeg, culture);
                    }

                    if (infNFe.total.ICMSTot.vFCPUFDest != null && infNFe.total.ICMSTot.vFCPUFDest.Trim() != string.Empty)
                    {
                        nf.totFCPUFDest = decimal.Parse(infNFe.total.ICMSTot.vFCPUFDest, culture);
                    }

                    if (infNFe.total.ICMSTot.vICMSUFDest != null && infNFe.total.ICMSTot.vICMSUFDest.Trim() != string.Empty)
                    {
                        nf.totICMSUFDest = decimal.Parse(infNFe.total.ICMSTot.vICMSUFDest, culture);
                    }

                    if (infNFe.total.ICMSTot.vICMSUFRemet != null && infNFe.total.ICMSTot.vICMSUFRemet.Trim() != string.Empty)
                    {
                        nf.totICMSUFRemet = decimal.Parse(infNFe.total.ICMSTot.vICMSUFRemet, culture);
                    }

                    if (infNFe.total.ICMSTot.vFCP != null && infNFe.total.ICMSTot.vFCP.Trim() != string.Empty)
                    {
                        nf.vFCP = decimal.Parse(infNFe.total.ICMSTot.vFCP, culture);
                    }

                    if (infNFe.total.ICMSTot.vFCPST != null && infNFe.total.ICMSTot.vFCPST.Trim() != string.Empty)
                    {
                        nf.vFCPST = decimal.Parse(infNFe.total.ICMSTot.vFCPST, culture);
                    }

                    if (infNFe.total.ICMSTot.vFCPSTRet != null && infNFe.total.ICMSTot.vFCPSTRet.Trim() != string.Empty)
                    {
                        nf.vFCPSTRet = decimal.Parse(infNFe.total.ICMSTot.vFCPSTRet, culture);
                    }

                    if (infNFe.total.ICMSTot.vIPIDevol != null && infNFe.total.ICMSTot.vIPIDevol.Trim() != string.Empty)
                    {
                        nf.vIPIDevol = decimal.Parse(infNFe.total.ICMSTot.vIPIDevol, culture);
                    }

                    // ISSQN totals are read only when the ISSQNtot block exists, and each value is
                    // copied only when present.
                    if (infNFe.total.ISSQNtot != null)
                    {
                        if (infNFe.total.ISSQNtot.vISS != null && infNFe.total.ISSQNtot.vISS.Trim() != string.Empty)
                        {
                            nf.totalISSQN = decimal.Parse(infNFe.total.ISSQNtot.vISS, culture);
                        }

                        if (infNFe.total.ISSQNtot.vBC != null && infNFe.total.ISSQNtot.vBC.Trim() != string.Empty)
                        {
                            nf.totalBaseCalculoISSQN = decimal.Parse(infNFe.total.ISSQNtot.vBC, culture);
                        }

                        if (infNFe.total.ISSQNtot.vCOFINS != null && infNFe.total.ISSQNtot.vCOFINS.Trim() != string.Empty)
                        {
                            nf.totalCOFINSISSQN = decimal.Parse(infNFe.total.ISSQNtot.vCOFINS, culture);
                        }

                        if (infNFe.total.ISSQNtot.vPIS != null && infNFe.total.ISSQNtot.vPIS.Trim() != string.Empty)
                        {
                            nf.totalPISISSQN = decimal.Parse(infNFe.total.ISSQNtot.vPIS, culture);
                        }

                        if (infNFe.total.ISSQNtot.vServ != null && infNFe.total.ISSQNtot.vServ.Trim() != string.Empty)
                        {
                            nf.totalISSQNNaoICMS = decimal.Parse(infNFe.total.ISSQNtot.vServ, culture);
                        }

                        if (infNFe.total.ISSQNtot.vDeducao != null && infNFe.total.ISSQNtot.vDeducao.Trim() != string.Empty)
                        {
                            nf.totalDeducaoISSQN = decimal.Parse(infNFe.total.ISSQNtot.vDeducao, culture);
                        }

                        if (infNFe.total.ISSQNtot.vOutro != null && infNFe.total.ISSQNtot.vOutro.Trim() != string.Empty)
                        {
                            nf.totalOutroISSQN = decimal.Parse(infNFe.total.ISSQNtot.vOutro, culture);
                        }

                        if (infNFe.total.ISSQNtot.vDescIncond != null && infNFe.total.ISSQNtot.vDescIncond.Trim() != string.Empty)
                        {
                            nf.totalDescIncondISSQN = decimal.Parse(infNFe.total.ISSQNtot.vDescIncond, culture);
                        }

                        if (infNFe.total.ISSQNtot.vDescCond != null && infNFe.total.ISSQNtot.vDescCond.Trim() != string.Empty)
                        {
                            nf.totalDescCondISSQN = decimal.Parse(infNFe.total.ISSQNtot.vDescCond, culture);
                        }

                        if (infNFe.total.ISSQNtot.vISSRet != null && infNFe.total.ISSQNtot.vISSRet.Trim() != string.Empty)
                        {
                            nf.totalRetencaoISSQN = decimal.Parse(infNFe.total.ISSQNtot.vISSRet, culture);
                        }

                        if (infNFe.total.ISSQNtot.dCompet != null && infNFe.total.ISSQNtot.dCompet.Trim() != string.Empty)
                        {
                            DateTime dateTime = DateTime.MinValue;
                            DateTime.TryParse(infNFe.total.ISSQNtot.dCompet, out dateTime);
                            if (dateTime != DateTimeOffset.MinValue)
                            {
                                nf.dataPrestacaoServ = dateTime;
                            }
                        }

                        // cRegTrib is copied only when its Specified flag is set, since without it
                        // the enum holds only its default.
                        if (infNFe.total.ISSQNtot.cRegTribSpecified)
                        {
                            nf.idRegimeEspecialTributacao = Util.ConverteItemToInt(infNFe.total.ISSQNtot.cRegTrib.ToString());
                        }
                    }

                    // Retained taxes (IRRF base and value, social security base and value, COFINS,
                    // PIS, CSLL) are copied only when present.
                    if (infNFe.total.retTrib != null)
                    {
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vBCIRRF))
                        {
                            nf.totalBaseCalculoIRRF = decimal.Parse(infNFe.total.retTrib.vBCIRRF, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vIRRF))
                        {
                            nf.totalRetidoIRRF = decimal.Parse(infNFe.total.retTrib.vIRRF, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vBCRetPrev))
                        {
                            nf.baseCaculoRetidoPrevidencia = decimal.Parse(infNFe.total.retTrib.vBCRetPrev, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vRetPrev))
                        {
                            nf.totalRetidoPrevidencia = decimal.Parse(infNFe.total.retTrib.vRetPrev, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vRetCOFINS))
                        {
                            nf.totalRetidoCOFINS = decimal.Parse(infNFe.total.retTrib.vRetCOFINS, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vRetPIS))
                        {
                            nf.totalRetidoPIS = decimal.Parse(infNFe.total.retTrib.vRetPIS, culture);
                        }
                        if (!string.IsNullOrEmpty(infNFe.total.retTrib.vRetCSLL))
                        {
                            nf.totalRetidoCSLL = decimal.Parse(infNFe.total.retTrib.vRetCSLL, culture);
                        }
                    }
                    // This is the only place nf is added to NFE. With the p[4] option off, the
                    // nota is built but not stored.
                    if (!erroDestinatarioNota)
                    {
                        d.NFE.AddObject(nf);
						d.SaveChanges();
					}
				}
                catch (Exception ex)
                {
                    // Detaching removes nf from the context so the SaveChanges below does not
                    // insert the failed nota. nf may be null or not attached, so Detach errors are
                    // ignored.
                    try
                    {
						d.NFE.Detach(nf);
                    }
                    catch
                    {

                    }
                    string info = string.Empty;
                    if (ex.InnerException != null)
                    {
                        info = ex.InnerException.Message;
                    }
                    // The access key appears in the message only when a protocol was read.
                    // detalhes holds the exception message plus the inner message when there is
                    // one. ok is set to false right after the catch, because resultado is now
                    // non-empty.
                    if (tNFE == null || tNFE.protNFe == null)
                    {
                        nfeImportada.resultado = "Dificuldade ao importar nota.";
                        nfeImportada.corFonte = "Red";
                        nfeImportada.detalhes = ex.Message;
                        if (ex.InnerException != null)
                        {
                            nfeImportada.detalhes += " Inner: " + ex.InnerException.Message;
                        }
                    }
                    else
                    {
                        nfeImportada.resultado = "Dificuldade ao importar nota com a seguinte chave. " + tNFE.protNFe.infProt.chNFe + "\n";
                        nfeImportada.corFonte = "Red";
                        nfeImportada.detalhes = ex.Message;
                        if (ex.InnerException != null)
                        {
                            nfeImportada.detalhes += " Inner: " + ex.InnerException.Message;
                        }
                    }
                }
                // At this point resultado is non-empty only when the catch ran, because every
                // other path that sets it has already returned.
                if (!string.IsNullOrEmpty(nfeImportada.resultado))
                {
                    nfeImportada.ok = false;
                }
                else
                {
                    // idNFE is copied only when the nota was actually added and saved above.
                    if (!erroDestinatarioNota)
                    {
                        nfeImportada.idNFE = nf.idNFE;
                    }
                    // With the p[4] option off this still reports success, without an idNFE.
                    nfeImportada.resultado = "Importação realizada.";
                    nfeImportada.corFonte = "Green";
                    nfeImportada.ok = true;
                }
                // The log entry is saved for both outcomes, success and failure.
                d.NFEImportadas.AddObject(nfeImportada);
                d.SaveChanges();
                // EnviarWhatsApp runs only for a successful log entry and receives the nota and
                // the context.
                if (nfeImportada.ok == true)
                    EnviarWhatsApp(nf, d);
            }
        }
    }
}
