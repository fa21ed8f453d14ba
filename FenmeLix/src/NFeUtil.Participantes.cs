/*
 * Fills the emitter (emit), carrier (transp) and recipient (dest) sections of an NF-e infNFe from
 * an NFE record, each in its own method that replaces the section it owns. Each method first uses
 * the Pessoa object passed in; only when that is null does it load the person by the invoice's id
 * through PessoasCadastradas.BuscaPessoaByIdLocal, and it stops quietly if none is found. A
 * municipality name comes from the person's Municipios object when loaded, otherwise from a
 * MunicipiosCadastrados search that throws ValidationException on no match. The emitter's IEST
 * choice also loads the recipient, so the two sections share the invoice's recipient id.
 */
#define BASICO_LIBERADO
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using FenmeLix.Validators;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using MeldaVik;
using DraleRio;
using DraleRio.Models;
using notaNFE3;
using FentaNia;
using FenmeLix.Converters;

using System.Windows.Browser;
using System.Windows;
using System.Net.NetworkInformation;

namespace FenmeLix
{
    public partial class NFeUtil
    {
        #region "Metodos privados"

        /// <summary>
        /// Gerencimento dos objetos da pessoa emitente
        /// </summary>
        private static void GetEmitente(NFE notaFiscal, TNFeInfNFe infNFe, DraleRio.Models.Pessoa pEmitente)
        {
            DraleRio.Models.Pessoa pessoa;
            String aux = "";

            // The emit section is replaced on every call, so anything set on an earlier one is
            // discarded, even when the method returns early below.
            infNFe.emit = new TNFeInfNFeEmit();

            pessoa = pEmitente;


            //Busca a pessoa
            PessoasCadastradas pC = null;
            // The registry lookup runs only when no object was passed; pC stays null otherwise and
            // is created later only if the IEST step needs it.
            if (pessoa == null)
            {
                pC = new PessoasCadastradas();
                pessoa = pC.BuscaPessoaByIdLocal(notaFiscal.idPessoaEmitente);
            }

            //Teste caso pC não tenha encontrado a pessoa
            if (pessoa == null)
            {
                if (pEmitente != null && notaFiscal.idPessoaEmitente != null && pEmitente.idPessoa == notaFiscal.idPessoaEmitente)
                {
                    pessoa = pEmitente;
                }
            }

            //Retorna caso a pessoa continue nulo
            if (pessoa == null)
                return;

            infNFe.emit.xNome = pessoa.nome.TrataStringNFe();
            // A person with PessoaJuridica gets CNPJ, fantasy name, CRT, IM and CNAE; every other
            // person takes the CPF branch, which reads PessoaFisica.cpf.
            if (pessoa.PessoaJuridica != null)
            {
                infNFe.emit.xFant = pessoa.PessoaJuridica.nomeFantasia;

                // The tax regime code stored on the invoice takes precedence over the one
                // registered on the person.
                if (notaFiscal.codigoRegimeTributario != null)
                {
                    infNFe.emit.CRT = notaFiscal.codigoRegimeTributario.Value.GetTEmitCRT();
                }
                else
                {
                    infNFe.emit.CRT = pessoa.codigoRegimeTributario.Value.GetTEmitCRT();
                }

                // IM and CNAE are written only when filled, so empty values leave the elements out
                // instead of sending empty tags.
                if (!string.IsNullOrEmpty(pessoa.PessoaJuridica.inscricaoMunicipal))
                {
                    infNFe.emit.IM = pessoa.PessoaJuridica.inscricaoMunicipal;
                }

                if (!string.IsNullOrEmpty(pessoa.cnaeFiscal))
                {
                    infNFe.emit.CNAE = pessoa.cnaeFiscal;
                }

                infNFe.emit.ItemElementName = ItemChoiceType2.CNPJ;
                // The numeric CNPJ loses leading zeros in ToString, so PadLeft restores the 14
                // digits: 1234567000195 (13 digits) becomes "01234567000195". The CPF below is
                // padded to 11 the same way.
                infNFe.emit.Item = pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
            }
            else
            {
                infNFe.emit.ItemElementName = ItemChoiceType2.CPF;
                infNFe.emit.Item = pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
            }

            // The emitter is declared "ISENTO" when it has no state registration, when the
            // exemption flag is unknown (null) or when the flag is true; only a present
            // registration with the flag explicitly false is written as a number.
            if (pessoa.inscricaoEstadual == null || pessoa.isentaContribuicao == null || pessoa.isentaContribuicao.Value)
            {
                infNFe.emit.IE = "ISENTO";
            }
            else
            {
                infNFe.emit.IE = pessoa.inscricaoEstadual.Value.ToString();
            }

            infNFe.emit.enderEmit = new TEnderEmi();
            aux = pessoa.cep.TrataStringNFe();
            if (!string.IsNullOrEmpty(aux))
            {
                infNFe.emit.enderEmit.CEP = aux;
            }

            // Convert.ToInt32 drops leading zeros before GetCPais, so "01058" becomes "1058";
            // cPaisSpecified tells the serializer whether cPais is emitted at all. A non-numeric
            // code makes Convert.ToInt32 throw FormatException.
            if (!string.IsNullOrEmpty(pessoa.codigoPais))
            {
                infNFe.emit.enderEmit.cPais = Convert.ToInt32(pessoa.codigoPais).ToString().GetCPais();
                infNFe.emit.enderEmit.cPaisSpecified = true;
            }
            else
            {
                infNFe.emit.enderEmit.cPaisSpecified = false;
            }

            // Number and complement are optional and set only when non-empty after treatment,
            // while neighbourhood and street are always assigned.
            aux = pessoa.numero.TrataStringNFe();
            if (!string.IsNullOrEmpty(aux))
            {
                infNFe.emit.enderEmit.nro = aux;
            }

            infNFe.emit.enderEmit.UF = pessoa.codigoUF.GetEstadoEmi();

            infNFe.emit.enderEmit.xBairro = pessoa.bairro.TrataStringNFe();
            aux = pessoa.complemento.TrataStringNFe();
            if (!string.IsNullOrEmpty(aux))
            {
                infNFe.emit.enderEmit.xCpl = aux;
            }
            
            infNFe.emit.enderEmit.xLgr = pessoa.logradouro.TrataStringNFe();
            
            //Preenche o nome do municipio
            if (pessoa.Municipios != null)
            {
                infNFe.emit.enderEmit.xMun = pessoa.Municipios.nome;
            }
            else
            {
                // BuscaMunicipios is called with the municipality code, then the list is filtered
                // by both UF and code; no match aborts the whole build with a ValidationException
                // instead of sending the invoice without a city name.
                var municipios = new MunicipiosCadastrados();
                municipios.BuscaMunicipios(pessoa.codigoMunicipio);

                var municipio = municipios.ListaTodosMunicipios.FirstOrDefault(
                        m => m.codigoUF == pessoa.codigoUF &&
                             m.codigoMunicipio == pessoa.codigoMunicipio);

                if (municipio != null)
                    infNFe.emit.enderEmit.xMun = municipio.nome;
                else
                    throw new ValidationException("Municipio do emitente não localizado");
            }

            infNFe.emit.enderEmit.cMun = pessoa.codigoMunicipio;

            infNFe.emit.enderEmit.xPais = "BRASIL".GetEmiXPais();
            // Only the digits of the phone are kept; unlike the recipient, a short emitter phone
            // is passed on as is.
            aux = pessoa.telefone.ExtraiNumeros();
            if (!string.IsNullOrEmpty(aux))
            {
                infNFe.emit.enderEmit.fone = aux;
            }

            // IEST is skipped entirely when the invoice is flagged semIEST. Otherwise the
            // invoice's value wins, and the person's registered IEST is only a fallback.
            if (!notaFiscal.semIEST)
            {
                if (!string.IsNullOrEmpty(notaFiscal.iest))
                {
                    // The invoice's own IEST is written when it is filled in.
                    infNFe.emit.IEST = notaFiscal.iest;
                }
                else
                {
                    if (!string.IsNullOrEmpty(pessoa.iest))
                    {
                        // The registry object from the emitter lookup is reused when it exists, so
                        // the recipient lookup only creates one when the emitter was passed in.
                        if (pC == null)
                        {
                            pC = new PessoasCadastradas();
                        }

                        DraleRio.Models.Pessoa pDestinatario = pC.BuscaPessoaByIdLocal(notaFiscal.idPessoaDestinatario);
                        if (pDestinatario != null)
                        {
                            // The person's IEST is written only when the recipient is found and
                            // sits in another state; a missing recipient or a same-state sale
                            // leaves IEST out.
                            if (pDestinatario.codigoUF != pessoa.codigoUF)
                            {
                                infNFe.emit.IEST = pessoa.iest;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gerenciamento das inforamações do cliente transportador
        /// </summary>
        private static void GetTransportadora(NFE notaFiscal, TNFeInfNFe infNFe, DraleRio.Models.Pessoa pTransportadora)
        {
            DraleRio.Models.Pessoa pessoa;

            // The transp section is rebuilt on every call, replacing any earlier carrier or
            // vehicle data.
            infNFe.transp = new TNFeInfNFeTransp();
            // Freight mode is set before any early return, so every invoice carries modFrete even
            // without a carrier; codigoModalidadeFrete must have a value or .Value throws.
            infNFe.transp.modFrete = notaFiscal.codigoModalidadeFrete.Value.GetTNFeInfNFeTranspModFrete();

            // Returns when there is no carrier object, no positive carrier id and no typed company
            // name. A null id compares false against zero, so it does not take this return and the
            // lookup below still runs with that null id.
            if (pTransportadora == null && notaFiscal.idPessoaTransportadora <= 0 && string.IsNullOrEmpty(notaFiscal.transportadoraRazaoSocial))
            {
                return;
            }

            pessoa = pTransportadora;

            PessoasCadastradas pC = null;
            // Same lookup pattern as the emitter: the passed object first, then the registry by
            // idPessoaTransportadora.
            if (pessoa == null)
            {
                pC = new PessoasCadastradas();
                pessoa = pC.BuscaPessoaByIdLocal(notaFiscal.idPessoaTransportadora);
            }

            //Teste caso pC não tenha encontrado a pessoa
            if (pessoa == null)
            {
                if (pTransportadora != null && notaFiscal.idPessoaTransportadora != null &&
                    pTransportadora.idPessoa == notaFiscal.idPessoaTransportadora)
                {
                    pessoa = pTransportadora;
                }
            }

            //Retorna caso a pessoa continue nulo
            if (pessoa == null && string.IsNullOrEmpty(notaFiscal.transportadoraRazaoSocial))
                return;

            // Carrier data typed on the invoice takes precedence: when a company name is present,
            // the registered person is ignored even if it was found.
            if (!string.IsNullOrEmpty(notaFiscal.transportadoraRazaoSocial))
            {
                infNFe.transp.transporta = new TNFeInfNFeTranspTransporta();

                if (!string.IsNullOrEmpty(notaFiscal.transportadoraDoc))
                {
                    // The document length picks the type: up to 11 characters is a CPF padded to
                    // 11, anything longer a CNPJ padded to 14, so a 12-character value gets two
                    // leading zeros. An empty document leaves the choice element unset.
                    if (notaFiscal.transportadoraDoc.Length <= 11)
                    {
                        infNFe.transp.transporta.ItemElementName = ItemChoiceType6.CPF;
                        infNFe.transp.transporta.Item = notaFiscal.transportadoraDoc.PadLeft(11, '0');
                    }
                    else
                    {
                        infNFe.transp.transporta.ItemElementName = ItemChoiceType6.CNPJ;
                        infNFe.transp.transporta.Item = notaFiscal.transportadoraDoc.PadLeft(14, '0');
                    }
                }

                // An empty registration or the value "0" counts as none and is written as
                // "ISENTO".
                if (!string.IsNullOrEmpty(notaFiscal.transportadoraInscEst) && notaFiscal.transportadoraInscEst != "0")
                {
                    infNFe.transp.transporta.IE = notaFiscal.transportadoraInscEst;
                }
                else
                {
                    infNFe.transp.transporta.IE = "ISENTO";
                }

                // UFSpecified controls whether UF is serialized; an empty UF leaves the element
                // out rather than sending a default state.
                if (string.IsNullOrEmpty(notaFiscal.transportadoraUF))
                {
                    infNFe.transp.transporta.UFSpecified = false;
                }
                else
                {
                    infNFe.transp.transporta.UF = notaFiscal.transportadoraUF.GetEstado();
                    infNFe.transp.transporta.UFSpecified = true;
                }

                infNFe.transp.transporta.xEnder = notaFiscal.transportadoraLogradouro.TrataStringNFe();
                // The typed municipality is searched by code alone, and when nothing matches xMun
                // is simply left unset; this path does not throw, unlike the registered-person
                // path below.
                if (!string.IsNullOrEmpty(notaFiscal.transportadoraMunicipio))
                {
                    var municipios = new MunicipiosCadastrados();
                    municipios.BuscaMunicipios(notaFiscal.transportadoraMunicipio);

                    var municipio =
                        municipios.ListaTodosMunicipios.FirstOrDefault(
                            m => m.codigoMunicipio == notaFiscal.transportadoraMunicipio);

                    if (municipio != null)
                    {
                        infNFe.transp.transporta.xMun = municipio.nome;
                    }
                }

                // The typed company name is assigned as entered, without TrataStringNFe.
                infNFe.transp.transporta.xNome = notaFiscal.transportadoraRazaoSocial;
            }
            else if (pessoa != null)
            {
                // Registered-carrier path, used only when no company name was typed on the
                // invoice.
                infNFe.transp.transporta = new TNFeInfNFeTranspTransporta();

                //Verifica se o documento é CPF ou CNPJ
                if (pessoa.PessoaFisica != null)
                {
                    // A person with PessoaFisica is sent as CPF; otherwise PessoaJuridica is read
                    // and padded to 14 digits as CNPJ.
                    infNFe.transp.transporta.ItemElementName = ItemChoiceType6.CPF;
                    infNFe.transp.transporta.Item =
                        pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                }
                else
                {
                    infNFe.transp.transporta.ItemElementName = ItemChoiceType6.CNPJ;
                    infNFe.transp.transporta.Item =
                        pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                }

                //Verifica o tipo de IE - Ficha 95
                if (pessoa.inscricaoEstadual != null && pessoa.inscricaoEstadual != 0 && (pessoa.isentaContribuicao != null && !pessoa.isentaContribuicao.Value))
                {
                    // The number is written only when the registration exists, is not zero and the
                    // exemption flag is explicitly false; a null flag, a zero or a missing
                    // registration all give "ISENTO".
                    infNFe.transp.transporta.IE =
                        pessoa.inscricaoEstadual.ToString();
                }
                else
                {
                    infNFe.transp.transporta.IE = "ISENTO";
                }

                //Verifica se o endereço também foi preenchido
                if (string.IsNullOrEmpty(pessoa.codigoUF))
                {
                    // Without a registered UF the element is omitted via UFSpecified, as on the
                    // typed path.
                    infNFe.transp.transporta.UFSpecified = false;
                }
                else
                {
                    infNFe.transp.transporta.UF =
                        pessoa.codigoUF.GetEstado();
                    infNFe.transp.transporta.UFSpecified = true;
                }

                infNFe.transp.transporta.xEnder = pessoa.logradouro.TrataStringNFe();

                //Preenche o nome do municipio
                if (pessoa.Municipios != null)
                {
                    infNFe.transp.transporta.xMun = pessoa.Municipios.nome;
                }
                else
                {
                    // Same UF-plus-code search as for the emitter; a registered carrier whose
                    // municipality cannot be found stops the build with a ValidationException.
                    var municipios = new MunicipiosCadastrados();
                    municipios.BuscaMunicipios(pessoa.codigoMunicipio);

                    var municipio = municipios.ListaTodosMunicipios.FirstOrDefault(
                            m => m.codigoUF == pessoa.codigoUF &&
                                 m.codigoMunicipio == pessoa.codigoMunicipio);

                    if (municipio != null)
                        infNFe.transp.transporta.xMun = municipio.nome;
                    else
                        throw new ValidationException("Municipio da transportadora não localizado");
                }

                infNFe.transp.transporta.xNome = pessoa.nome;
            }

            
            //Preenche os valores do transporte da nota fiscal digigtada
            if (!string.IsNullOrEmpty(notaFiscal.placaVeiculo) && !string.IsNullOrEmpty(notaFiscal.ufVeiculo))
            {
                // ItemsElementName and Items are parallel arrays: entry 0 of the first names the
                // choice (veicTransp) for entry 0 of the second. A vehicle is added only when both
                // plate and plate UF are filled; otherwise Items stays unset.
                infNFe.transp.ItemsElementName = new ItemsChoiceType5[1];
                infNFe.transp.ItemsElementName[0] = ItemsChoiceType5.veicTransp;

                infNFe.transp.Items = new notaNFE3.TVeiculo[1];
                TVeiculo oVeiculo = new TVeiculo();
                oVeiculo.placa = notaFiscal.placaVeiculo;
                // RNTC is copied as stored, so it may be null while plate and UF are filled.
                oVeiculo.RNTC = notaFiscal.codigoRNTC;
                oVeiculo.UF = notaFiscal.ufVeiculo.GetEstado();
                infNFe.transp.Items[0] = oVeiculo;
            }
        }

        /// <summary>
        /// Gerenciamento das informações da pessoa destinatária.
        /// </summary>
        private static void GetDestinatario(NFE notaFiscal, TNFeInfNFe infNFe, DraleRio.Models.Pessoa pDestinatario)
        {
            DraleRio.Models.Pessoa pessoa;
            String aux = "";

            // With no recipient id (null or 0) and no object, the only data left is the typed
            // consumer document; if that is empty or "0", dest is never created and the invoice
            // has no recipient section.
            if ((notaFiscal.idPessoaDestinatario == null || notaFiscal.idPessoaDestinatario == 0) && pDestinatario == null)
            {
                if (!string.IsNullOrEmpty(notaFiscal.docConsumidor.ExtraiNumeros()) &&
                    notaFiscal.docConsumidor.ExtraiNumeros() != "0")
                {
                    infNFe.dest = new TNFeInfNFeDest();
                    // Digits only decide the type: "123.456.789-01" gives 11 digits and becomes a
                    // CPF; 12 to 14 digits become a CNPJ padded to 14; more than 14 digits leave
                    // dest without any document.
                    if (notaFiscal.docConsumidor.ExtraiNumeros().Length <= 11)
                    {
                        infNFe.dest.ItemElementName = ItemChoiceType3.CPF;
                        infNFe.dest.Item = notaFiscal.docConsumidor.ExtraiNumeros().PadLeft(11, '0');
                    }
                    else if (notaFiscal.docConsumidor.ExtraiNumeros().Length <= 14)
                    {
                        infNFe.dest.ItemElementName = ItemChoiceType3.CNPJ;
                        infNFe.dest.Item = notaFiscal.docConsumidor.ExtraiNumeros().PadLeft(14, '0');
                    }

                    // A recipient known only by document has no registration and is always marked
                    // as non-contributor.
                    infNFe.dest.IE = null;
                    infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Nocontribuinte;
                }
            }
            else
            {
                // dest is created before the lookup, so a recipient id that finds no person
                // returns with an empty dest object rather than none.
                infNFe.dest = new TNFeInfNFeDest();

                pessoa = pDestinatario;

                PessoasCadastradas pC = null;
                if (pessoa == null)
                {
                    pC = new PessoasCadastradas();
                    pessoa = pC.BuscaPessoaByIdLocal(notaFiscal.idPessoaDestinatario);
                }

                //Teste caso pC não tenha encontrado a pessoa
                if (pessoa == null)
                {
                    if (pDestinatario != null && notaFiscal.idPessoaDestinatario != null &&
                        pDestinatario.idPessoa == notaFiscal.idPessoaDestinatario)
                    {
                        pessoa = pDestinatario;
                    }
                }

                //Retorna caso a pessoa continue nulo
                if (pessoa == null)
                    return;

                //Verifica se o estrangeiro foi preenchido
                if (!string.IsNullOrEmpty(pessoa.idEstrangeiro) || pessoa.codigoUF == "EX")
                {
                    // A foreign id, or the pseudo-state "EX", selects idEstrangeiro; with UF "EX"
                    // and no id the element is sent as an empty string.
                    infNFe.dest.ItemElementName = ItemChoiceType3.idEstrangeiro;
                    infNFe.dest.Item = pessoa.idEstrangeiro ?? "";
                }
                else
                {
                    //Verifica se o documento é CPF ou CNPJ
                    if (pessoa.PessoaFisica != null)
                    {
                        // CPF when PessoaFisica exists, CNPJ when PessoaJuridica exists; a person
                        // with neither gets no document element.
                        infNFe.dest.ItemElementName = ItemChoiceType3.CPF;
                        infNFe.dest.Item = pessoa.PessoaFisica.cpf.ToString().PadLeft(11, '0');
                    }
                    else if (pessoa.PessoaJuridica != null)
                    {
                        infNFe.dest.ItemElementName = ItemChoiceType3.CNPJ;
                        infNFe.dest.Item = pessoa.PessoaJuridica.cnpj.ToString().PadLeft(14, '0');
                    }
                }

                // For model "65" the recipient is always a non-contributor without IE, and none of
                // the registration rules below are applied.
                if (notaFiscal.modelo == "65")
                {
                    infNFe.dest.IE = null;
                    infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Nocontribuinte;
                }
                else
                {
                    //Verifica o tipo de IE - Ficha 137
                    if (pessoa.inscricaoEstadual == null || pessoa.isentaContribuicao == null || pessoa.isentaContribuicao.Value)
                    {
                        // Without a usable registration, a final-consumer invoice marks the
                        // recipient as non-contributor; otherwise as exempt contributor. In both
                        // cases IE stays null.
                        if (notaFiscal.indFinal != null && notaFiscal.indFinal.Value)
                        {
                            infNFe.dest.IE = null;
                            infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Nocontribuinte;
                        }
                        else
                        {
                            infNFe.dest.IE = null;
                            infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Contribuinteisento;
                        }
                    }
                    else
                    {
                        infNFe.dest.IE = pessoa.inscricaoEstadual.ToString();
                        infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Contribuinte;
                    }

                    // A non-empty application resource "ieDestinatario" replaces the IE text but
                    // leaves indIEDest as chosen above, so it can put an IE on a recipient flagged
                    // exempt or non-contributor.
                    if (Application.Current.Resources.Contains("ieDestinatario")) {
                        String ie = Application.Current.Resources["ieDestinatario"].ToString();
                        if (!string.IsNullOrEmpty(ie))
                        {
                            infNFe.dest.IE = ie;
                        }
                    }

                    // idTipoIE is checked last and overrides both earlier steps: 9 or UF "EX"
                    // forces non-contributor, 2 exempt, 1 contributor. Any other value keeps the
                    // earlier result, including the resource override.
                    if (pessoa.idTipoIE == 9 || pessoa.codigoUF == "EX")
                    {
                        infNFe.dest.IE = null;
                        infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Nocontribuinte;
                    }
                    else if (pessoa.idTipoIE == 2)
                    {
                        infNFe.dest.IE = null;
                        infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Contribuinteisento;
                    }
                    else if (pessoa.idTipoIE == 1)
                    {
                        // idTipoIE 1 rewrites IE from the person's registration, discarding any
                        // resource value; a null registration gives an empty string.
                        infNFe.dest.IE = pessoa.inscricaoEstadual.ToString();
                        infNFe.dest.indIEDest = TNFeInfNFeDestIndIEDest.Contribuinte;
                    }
                }

                //Verifica se as informações do envendereçamento foram preenchidas - Ficha 137
                if (notaFiscal.tipoAmbiente == 1)
                {
                    // Only environment 1 sends the real name; any other tipoAmbiente value sends
                    // the fixed test-environment text instead.
                    infNFe.dest.xNome = pessoa.nome.TrataStringNFe();
                }
                else
                {
                    infNFe.dest.xNome = "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL";
                }

                // The address block is built only when a street is registered; without one
                // enderDest stays null, although the e-mail below is still set.
                if (!string.IsNullOrEmpty(pessoa.logradouro))
                {
                    infNFe.dest.enderDest = new TEndereco();
                    aux = pessoa.cep.TrataStringNFe();
                    if (!string.IsNullOrEmpty(aux))
                    {
                        infNFe.dest.enderDest.CEP = aux;
                    }

                    //Tratamento especial aqui para ajeitar problema de importação de código do BACEN do Paraguai e dos EUA
                    if (!string.IsNullOrEmpty(pessoa.codigoPais))
                    {
                        // The four codes stored with a leading zero are mapped by hand to their
                        // four-digit form; any other code goes through Convert.ToInt32, which also
                        // strips leading zeros ("00132" gives "132") and throws FormatException on
                        // non-digits.
                        if (pessoa.codigoPais == "01058")
                        {
                            infNFe.dest.enderDest.cPais = "1058";
                        }
                        else if (pessoa.codigoPais == "01600")
                        {
                            infNFe.dest.enderDest.cPais = "1600";
                        }
                        else if (pessoa.codigoPais == "02496")
                        {
                            infNFe.dest.enderDest.cPais = "2496";
                        }
                        else if (pessoa.codigoPais == "03867")
                        {
                            infNFe.dest.enderDest.cPais = "3867";
                        }
                        else
                        {
                            infNFe.dest.enderDest.cPais = Convert.ToInt32(pessoa.codigoPais).ToString();
                        }
                    }
                    
                    aux = pessoa.numero.TrataStringNFe();
                    if (!string.IsNullOrEmpty(aux))
                    {
                        infNFe.dest.enderDest.nro = aux;
                    }

                    // GetEstado converts the registered UF code; it is assigned even when the code
                    // is empty.
                    infNFe.dest.enderDest.UF = pessoa.codigoUF.GetEstado();
                                        
                    infNFe.dest.enderDest.xBairro = pessoa.bairro.TrataStringNFe();
                    aux = pessoa.complemento.TrataStringNFe();
                    if (!string.IsNullOrEmpty(aux))
                    {
                        infNFe.dest.enderDest.xCpl = aux;
                    }
                    infNFe.dest.enderDest.xLgr = pessoa.logradouro.TrataStringNFe();

                    //Preenche o nome do municipio
                    if (pessoa.Municipios != null)
                    {
                        infNFe.dest.enderDest.xMun = pessoa.Municipios.nome;
                    }
                    else
                    {
                        // Same UF-plus-code municipality search as for the emitter; no match stops
                        // the build with a ValidationException.
                        var municipios = new MunicipiosCadastrados();
                        municipios.BuscaMunicipios(pessoa.codigoMunicipio);

                        var municipio = municipios.ListaTodosMunicipios.FirstOrDefault(
                                m => m.codigoUF == pessoa.codigoUF &&
                                     m.codigoMunicipio == pessoa.codigoMunicipio);

                        if (municipio != null)
                            infNFe.dest.enderDest.xMun = municipio.nome;
                        else
                            throw new ValidationException("Municipio do destinatário não localizado");
                    }

                    infNFe.dest.enderDest.cMun = pessoa.codigoMunicipio;
                   
                    // The country code is settled again here, and an empty code falls back to
                    // "1058", so enderDest always carries cPais once the address block is built.
                    if (string.IsNullOrEmpty(pessoa.codigoPais))
                    {
                        infNFe.dest.enderDest.cPais = "1058";
                    }
                    else
                    {
                        if (pessoa.codigoPais == "01058")
                        {
                            infNFe.dest.enderDest.cPais = "1058";
                        }
                        else if (pessoa.codigoPais == "01600")
                        {
                            infNFe.dest.enderDest.cPais = "1600";
                        }
                        else if (pessoa.codigoPais == "02496")
                        {
                            infNFe.dest.enderDest.cPais = "2496";
                        }
                        else if (pessoa.codigoPais == "03867")
                        {
                            infNFe.dest.enderDest.cPais = "3867";
                        }
                        else
                        {
                            infNFe.dest.enderDest.cPais = Convert.ToInt32(pessoa.codigoPais).ToString();
                        }
                    }

                    // Phone sources are tried in order telefone, celular, telefone2, and the first
                    // with any digits wins. A number with fewer than 6 digits is replaced by
                    // "99999999": "(41) 123" gives "41123", 5 digits, so "99999999" is sent.
                    aux = pessoa.telefone.ExtraiNumeros();
                    if (!string.IsNullOrEmpty(aux))
                    {
                        if (aux.Length < 6)
                        {
                            aux = "99999999";
                        }

                        infNFe.dest.enderDest.fone = aux;
                    }
                    if (string.IsNullOrEmpty(infNFe.dest.enderDest.fone))
                    {
                        // Checked only when telefone produced no digits, since fone is still empty
                        // in that case.
                        aux = pessoa.celular.ExtraiNumeros();
                        if (!string.IsNullOrEmpty(aux))
                        {
                            if (aux.Length < 6)
                            {
                                aux = "99999999";
                            }

                            infNFe.dest.enderDest.fone = aux;
                        }
                    }
                    if (string.IsNullOrEmpty(infNFe.dest.enderDest.fone))
                    {
                        // Last fallback; when all three sources are empty, fone is left unset.
                        aux = pessoa.telefone2.ExtraiNumeros();
                        if (!string.IsNullOrEmpty(aux))
                        {
                            if (aux.Length < 6)
                            {
                                aux = "99999999";
                            }

                            infNFe.dest.enderDest.fone = aux;
                        }
                    }
                }

                // The e-mail is outside the address block, so a recipient without a street still
                // gets it when filled.
                aux = pessoa.email.TrataStringNFe();
                if (!string.IsNullOrEmpty(aux))
                {
                    infNFe.dest.email = aux;
                }
            }
        }
        #endregion
    }
}
