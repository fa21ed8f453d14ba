/*
 * Checks a batch of notes, fixes some of their fields in place, and returns readable error
 * messages grouped by note. For each note it first recalculates totals. It then runs either a
 * reduced check or a full check. The reduced check applies to model "01" when the local general
 * parameters enable it. The full check also normalises model 65 and 55 fields, and checks the
 * emitter, the recipient, the people allowed to download the XML, and transport data. For notes
 * with no errors, it builds the access key and the XML and validates the XML. In the returned
 * list, a header line with series and number comes before each failing note's messages, and notes
 * that pass get status 2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FentaNia.Helpers;
using DraleRio.Models;
using FentaNia.Erros;
using System.Windows;
using FentaNia.Dicionarios;

namespace FenmeLix
{
    public partial class NFeAcoes
    {
		/// <summary>
		/// Returns an empty list when every note passes. Otherwise each failing note contributes a
		/// header, one entry joining its note-level messages, one entry per failing item, and
		/// possibly an XML-validation or exception entry. The notes are changed in place (status,
		/// DANFE type, destination, finalidade, XML), but the list reference itself is never
		/// reassigned.
		/// </summary>
		public static List<string> ValidarNFe(ref List<NFE> listaNotas, DraleRio.Models.Pessoa pEmitente, DraleRio.Models.Pessoa pDestinatario, DraleRio.Models.Pessoa pTransportadora = null)
		{
			// When this is null, the reduced check is never chosen, so every note, including model
			// "01", goes through the full branch.
			ParametrosGerais objParametrosGeraisLocal = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

			String msg = "";
			List<string> listaRetorno = new List<string>();
			// Created on the first lookup and then reused for every later emitter and recipient
			// lookup, across all notes in the batch.
			PessoasCadastradas lPessoa = null;
			// Index where the current note's messages begin, so the header can be inserted in
			// front of them. Example: 3 entries from earlier notes give 3; two new entries make
			// Count 5, and the header is inserted at index 3.
			int idxErroNFE = 0;

			String regras = "";

            DraleRio.Models.Pessoa temp;
            // msg accumulates one note's problems and is shared across iterations; each path that
            // fills it clears it after adding it, so the next note starts empty.
            foreach (NFE NfeCurrent in listaNotas)
            {
				// Reduced path: header fields, emitter presence, environment and items only; no
				// model normalisation and no XML generation.
				if (objParametrosGeraisLocal != null && objParametrosGeraisLocal.validaSimplesNFEManual && NfeCurrent.modelo == "01")
                {
                    // Must be captured before any entry for this note is added, otherwise the
                    // header would land after some of its messages.
                    idxErroNFE = listaRetorno.Count;

                    try
                    {
                        // Totals are computed inside the try, so an exception here becomes this
                        // note's error message instead of stopping the whole batch.
                        NFeUtil.CalcularTotaisNota(NfeCurrent, false);

                        if (NfeCurrent.serie <= 0)
                        {
                            msg += "Série da nota precisa ser maior que zero\n";
                        }
                        if (NfeCurrent.numero <= 0)
                        {
                            msg += "Número da nota precisa ser maior que zero\n";
                        }
                        if (NfeCurrent.dataEmissao == DateTime.MinValue)
                        {
                            msg += "Informe a data de emissão\n";
                        }
                        if (String.IsNullOrEmpty(NfeCurrent.descricaoNatureza))
                        {
                            msg += "Informe a natureza da operação\n";
                        }

                        if (String.IsNullOrEmpty(NfeCurrent.codigoMunicipio))
                        {
                            msg += "Informe o município/cidade\n";
                        }

                        if (String.IsNullOrEmpty(NfeCurrent.codigoUF))
                        {
                            msg += "Informe o estado/uf\n";
                        }
                        if (NfeCurrent.idTipoPagamentoNFE == -1)
                        {
                            msg += "Informe a forma de pagamento\n";
                        }
                        if (NfeCurrent.codigoModalidadeFrete == -1)
                        {
                            msg += "Informe a modalidade frete\n";
                        }
                        if (NfeCurrent.idTipoDANFE == -1)
                        {
                            msg += "Informe o tipo de impressão do DANFE\n";
                        }
                        if (NfeCurrent.idTipoDocumentoNFE == -1)
                        {
                            msg += "Informe o tipo de documento\n";
                        }
                        if (NfeCurrent.idFormaEmissaoNFE == -1)
                        {
                            msg += "Informe a forma de emissão\n";
                        }
                        if (NfeCurrent.idFinalidadeNotaNFE == -1)
                        {
                            msg += "Informe a finalidade de emissão\n";
                        }
                        // Uses the emitter passed in when there is one; otherwise it looks up
                        // idPessoaEmitente in the local registry. This branch only checks that an
                        // emitter exists, not its documents or address.
                        temp = pEmitente ?? (lPessoa ?? (lPessoa = new PessoasCadastradas()))
                                                .BuscaPessoaByIdLocal(NfeCurrent.idPessoaEmitente);

                        if (temp == null && NfeCurrent != null && NfeCurrent.idPessoaEmitente != null && pEmitente != null && NfeCurrent.idPessoaEmitente == pEmitente.idPessoa)
                        {
                            temp = pEmitente;
                        }
                        if (temp == null)
                        {
                            msg += "Informe o emitente (pessoa jurídica)\n";
						}

						if (NfeCurrent.tipoAmbiente != 1 && NfeCurrent.tipoAmbiente != 2)
						{
							msg += "Tipo de ambiente não definido\n";
						}

						if (NfeCurrent.ItensNFE.Count == 0)
						{
							msg += "Adicione ao menos um item na nota\n";
						}

                        if (!String.IsNullOrEmpty(msg))
						{
							// Drops the trailing newline, so all note-level problems form one
							// multi-line entry.
							msg = msg.Remove(msg.Length - 1);
							listaRetorno.Add(msg);
							msg = "";
						}
                        foreach (ItensNFE item in NfeCurrent.ItensNFE)
						{
							// Notes with finalidade 2 or 3 skip item validation entirely; because
							// the test sits inside the loop, it gives the same answer for every
							// item.
							if (NfeCurrent.idFinalidadeNotaNFE != null &&
							(NfeCurrent.idFinalidadeNotaNFE == 2 || NfeCurrent.idFinalidadeNotaNFE == 3))
							{
								continue;
							}
                            // Each item's non-empty result becomes a separate entry after the
                            // note-level entry.
                            regras = ValidarItemNFe(item, true);
							if (!String.IsNullOrEmpty(regras)) listaRetorno.Add(regras);
						}
				
                       
                        // Any entry added since idxErroNFE marks the note as failed; continue then
                        // skips the status update below.
                        if (listaRetorno.Count > idxErroNFE)
                        {
                            listaRetorno.Insert(idxErroNFE, "NF-e: Série: " + NfeCurrent.serie.ToString("000") + " Número: " + NfeCurrent.numero.ToString("000000000"));
                            continue;
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception text replaces anything msg held. Entries already added
                        // stay in the list, and the header is still inserted at idxErroNFE below.
                        msg = e.Message;
                    }
                    if (!String.IsNullOrEmpty(msg))
                    {
                        listaRetorno.Add(msg);

                        listaRetorno.Insert(idxErroNFE, "NF-e: Série: " + NfeCurrent.serie.ToString("000") + " Número: " + NfeCurrent.numero.ToString("000000000"));
                        msg = "";

                    }
                    else
                    {
                        // Reached only when there were no validation messages and no exception.
                        NfeCurrent.idStatusNFE = 2;
                    }
                }
                else
                {
                    // Full path: the same header checks, plus emitter details, model-specific
                    // normalisation, recipient, authorised XML downloaders and transport checks.
                    // Only after all of these pass are the key and XML built.
                    idxErroNFE = listaRetorno.Count;

                    try
                    {
                        NFeUtil.CalcularTotaisNota(NfeCurrent, false);

                        if (NfeCurrent.serie <= 0)
                        {
                            msg += "Série da nota precisa ser maior que zero\n";
                        }
                        if (NfeCurrent.numero <= 0)
                        {
                            msg += "Número da nota precisa ser maior que zero\n";
                        }
                        if (NfeCurrent.dataEmissao == DateTime.MinValue)
                        {
                            msg += "Informe a data de emissão\n";
                        }
                        if (String.IsNullOrEmpty(NfeCurrent.descricaoNatureza))
                        {
                            msg += "Informe a natureza da operação\n";
                        }

                        if (String.IsNullOrEmpty(NfeCurrent.codigoMunicipio))
                        {
                            msg += "Informe o município/cidade\n";
                        }

                        if (String.IsNullOrEmpty(NfeCurrent.codigoUF))
                        {
                            msg += "Informe o estado/uf\n";
                        }
                        if (NfeCurrent.idTipoPagamentoNFE == -1)
                        {
                            msg += "Informe a forma de pagamento\n";
                        }
                        if (NfeCurrent.codigoModalidadeFrete == -1)
                        {
                            msg += "Informe a modalidade frete\n";
                        }
                        if (NfeCurrent.idTipoDANFE == -1)
                        {
                            msg += "Informe o tipo de impressão do DANFE\n";
                        }
                        if (NfeCurrent.idTipoDocumentoNFE == -1)
                        {
                            msg += "Informe o tipo de documento\n";
                        }
                        if (NfeCurrent.idFormaEmissaoNFE == -1)
                        {
                            msg += "Informe a forma de emissão\n";
                        }
                        if (NfeCurrent.idFinalidadeNotaNFE == -1)
                        {
                            msg += "Informe a finalidade de emissão\n";
                        }
                        // Same emitter resolution as in the reduced path; the detailed checks
                        // below run only when an emitter was found.
                        temp = pEmitente ?? (lPessoa ?? (lPessoa = new PessoasCadastradas()))
                                                .BuscaPessoaByIdLocal(NfeCurrent.idPessoaEmitente);

                        if (temp == null && NfeCurrent != null && NfeCurrent.idPessoaEmitente != null && pEmitente != null && NfeCurrent.idPessoaEmitente == pEmitente.idPessoa)
                        {
                            temp = pEmitente;
                        }
                        if (temp == null)
                        {
                            msg += "Informe o emitente (pessoa jurídica)\n";
                        }
                        else
                        {
                            // An emitter can have a CPF record, a CNPJ record, or both; each
                            // record that is present with a zero number is reported.
                            if (temp.PessoaFisica != null && temp.PessoaFisica.cpf == 0) msg += "Emitente sem CPF\n";
                            if (temp.PessoaJuridica != null && temp.PessoaJuridica.cnpj == 0) msg += "Emitente sem CNPJ\n";

                            if (string.IsNullOrEmpty(temp.logradouro)) msg += "Emitente sem endereço/logradouro\n";
                            if (string.IsNullOrEmpty(temp.numero)) msg += "Emitente sem número definido no endereço\n";
                            if (string.IsNullOrEmpty(temp.bairro)) msg += "Emitente sem bairro definido no endereço\n";
                            if (string.IsNullOrEmpty(temp.codigoMunicipio)) msg += "Emitente sem municipio/cidade\n";
                            if (string.IsNullOrEmpty(temp.codigoUF)) msg += "Emitente sem uf/estado\n";
                            if (temp.codigoRegimeTributario == null) msg += "Emitente sem regime tributário definido\n";
                            if (string.IsNullOrEmpty(temp.cep)) msg += "Emitente sem CEP definido\n";
                            // A CEP that is present must have exactly 8 characters, so a value
                            // with a separator such as "12345-678" (9 characters) fails. An empty
                            // CEP only gets the missing-CEP message above.
                            if (!string.IsNullOrEmpty(temp.cep) && temp.cep.Length != 8)
                                msg += "Emitente não pode ter CEP com tamanho diferente de 8 digitos\n";
                        }

                        // Model 65 fields are corrected silently rather than reported as errors.
                        if (NfeCurrent.modelo == "65")
                        {

                            // Any DANFE type other than 4 or 5 becomes 4; a null value is left
                            // unchanged.
                            if (NfeCurrent.idTipoDANFE != null && NfeCurrent.idTipoDANFE != 4 && NfeCurrent.idTipoDANFE != 5)
                            { NfeCurrent.idTipoDANFE = 4; }

                            // Presence indicator values other than 1 or 4 are replaced by 1.
                            if (NfeCurrent.idIdentificaPresencialNFE != 1 && NfeCurrent.idIdentificaPresencialNFE != 4)
                            { NfeCurrent.idIdentificaPresencialNFE = 1; }

                            // Destination 2, 3 or null becomes 1, and indFinal is set to true
                            // regardless of its previous value.
                            if (NfeCurrent.idDestinoNFE == null || NfeCurrent.idDestinoNFE == 2 || NfeCurrent.idDestinoNFE == 3)
                            { NfeCurrent.idDestinoNFE = 1; }

                            NfeCurrent.indFinal = true;
                        }
                        else if (NfeCurrent.modelo == "55")
                        {
                            // DANFE types 4 and 5 are replaced by 1 for model 55.
                            if (NfeCurrent.idTipoDANFE == 4 || NfeCurrent.idTipoDANFE == 5)
                            { NfeCurrent.idTipoDANFE = 1; }

                            // Default destination for model 55. It is refined below when both the
                            // note's UF and a recipient id are known.
                            if (NfeCurrent.idDestinoNFE == null || NfeCurrent.idDestinoNFE == 1)
                            { NfeCurrent.idDestinoNFE = 2; }

                            if (!string.IsNullOrEmpty(NfeCurrent.codigoUF) && NfeCurrent.idPessoaDestinatario != null)
                            {
                                temp = pDestinatario ?? (lPessoa ?? (lPessoa = new PessoasCadastradas()))
                                                .BuscaPessoaByIdLocal(NfeCurrent.idPessoaDestinatario);

                                if (temp == null && NfeCurrent != null && NfeCurrent.idPessoaDestinatario != null && pDestinatario != null && NfeCurrent.idPessoaDestinatario == pDestinatario.idPessoa)
                                {
                                    temp = pDestinatario;
                                }
                                if (temp != null)
                                {
                                    // Destination follows the recipient's UF. The same UF as the
                                    // note gives 1, a different UF gives 2, and "EX" first gets 2
                                    // and is then overridden to 3.
                                    if (temp.codigoUF == NfeCurrent.codigoUF)
                                    {
                                        NfeCurrent.idDestinoNFE = 1;
                                    }
                                    else if (temp.codigoUF != NfeCurrent.codigoUF)
                                    {
                                        NfeCurrent.idDestinoNFE = 2;
                                    }
                                    if (temp.codigoUF == "EX")
                                    {
                                        NfeCurrent.idDestinoNFE = 3;
                                    }
                                }
                            }
                        }

                        if (NfeCurrent.modelo == "55")
                        {
                            // The recipient is resolved again here for the checks; a missing
                            // recipient is an error only for model 55.
                            temp = pDestinatario ?? (lPessoa ?? (lPessoa = new PessoasCadastradas()))
                                                .BuscaPessoaByIdLocal(NfeCurrent.idPessoaDestinatario);

                            if (temp == null && NfeCurrent != null && NfeCurrent.idPessoaDestinatario != null && pDestinatario != null && NfeCurrent.idPessoaDestinatario == pDestinatario.idPessoa)
                            {
                                temp = pDestinatario;
                            }
                            if (temp == null)
                            {
                                msg += "Informe o destinatário\n";
                            }
                            else
                            {
                                if (temp.PessoaFisica != null && temp.PessoaFisica.cpf == 0) msg += "Destinatário sem CPF\n";
                                // Recipients with UF "EX" skip the zero-CNPJ check, but the CPF
                                // check above still applies to them.
                                if (temp.codigoUF == "EX")
                                { }
                                else
                                {
                                    if (temp.PessoaJuridica != null && temp.PessoaJuridica.cnpj == 0) msg += "Destinatário sem CNPJ\n";
                                }
                                if (String.IsNullOrEmpty(temp.codigoMunicipio)) msg += "Destinatário sem municipio/cidade\n";
                                if (String.IsNullOrEmpty(temp.codigoUF)) msg += "Destinatário sem uf/estado\n";
                                if (String.IsNullOrEmpty(temp.logradouro)) msg += "Destinatário sem endereço/logradouro\n";
                                if (String.IsNullOrEmpty(temp.bairro)) msg += "Destinatário sem bairro definido no endereço\n";
                                // Unlike the emitter, an empty recipient CEP is accepted; only a
                                // present CEP whose length is not 8 is reported.
                                if (!string.IsNullOrEmpty(temp.cep) && temp.cep.Length != 8) msg += "Destinatário com CEP diferente de 8 digitos\n";
                                if (String.IsNullOrEmpty(temp.numero)) msg += "Destinatário sem número definido no endereço\n";
                                // A null or empty telephone passes; a non-empty one shorter than 6
                                // characters, such as "12345", fails.
                                if (!String.IsNullOrEmpty(temp.telefone ?? "") && (temp.telefone ?? "").Length < 6) msg += "Destinatário com telefone menor que 6 digitos\n";
                            }
                        }

						// Runs before the item loop, so the finalidade 2/3 skip there is decided
						// on the updated value. Any item with porcentoDevolvido above zero, or
						// with valorIPIDevolvido above zero, sets finalidade to 4.
						if(NfeCurrent.ItensNFE.Any(it => ((it.porcentoDevolvido > 0) || (it.valorIPIDevolvido > 0 && NfeCurrent.idFinalidadeNotaNFE != 4))))
						{
							NfeCurrent.idFinalidadeNotaNFE = 4;
						}	

						if (!String.IsNullOrEmpty(NfeCurrent.autXML))
						{
							// The list may be separated by commas or by semicolons. A list with no
							// comma is split again on ';', as GerarXML does, so "a;b" is checked as
							// two entries.
							var cnpjs = NfeCurrent.autXML.Split(',');
							// A single element means no comma was found, so the whole string is
							// split again on ';'.
							if (cnpjs == null || cnpjs.Length <= 1)
							{
								cnpjs = NfeCurrent.autXML.Split(';');
							}
							if (cnpjs != null && cnpjs.Length > 0)
							{
								for (int i = 0; i < cnpjs.Length; i++)
								{
									// Empty entries, for example from "a,,b" or a trailing
									// separator, are ignored.
									if (string.IsNullOrEmpty(cnpjs[i]))
									{
									}
									else if (cnpjs[i].Length <= 11)
									{
										// Entries up to 11 characters are checked as CPF and
										// longer ones as CNPJ; the length is taken on the raw
										// entry as written.
										if (!FentaNia.Helpers.Util.ValidaCPF(cnpjs[i]))
										{
											msg += "CPF de pessoa que pode baixar XML inválido CPF: " + cnpjs[i] +"\n";
										}

									}
									else if (cnpjs[i].Length > 11)
									{
										if (!FentaNia.Helpers.Util.ValidaCNPJ(cnpjs[i]))
										{
											msg += "CNPJ de pessoa que pode baixar XML inválido CNPJ: " + cnpjs[i] + "\n";
										}
									}
								}
							}
							else
							{
								msg += "Pessoas que podem baixar o XML está inválido\n";
							}
						}

						if (NfeCurrent.tipoAmbiente != 1 && NfeCurrent.tipoAmbiente != 2)
						{
							msg += "Tipo de ambiente não definido\n";
						}

						if (NfeCurrent.ItensNFE.Count == 0)
						{
							msg += "Adicione ao menos um item na nota\n";
						}

						// Freight modality 9 cannot be combined with a chosen carrier.
						if ((NfeCurrent.idPessoaTransportadora != null) && 
							(NfeCurrent.codigoModalidadeFrete != null && NfeCurrent.codigoModalidadeFrete == 9))
						{
							msg += "Escolha outra MODALIDADE FRETE pois foi definido uma transportadora\n";
						}

						// A vehicle plate requires both a carrier and the plate's UF; each missing
						// one gets its own message.
						if (!string.IsNullOrEmpty(NfeCurrent.placaVeiculo) && (NfeCurrent.idPessoaTransportadora == null))
						{
							msg += "Informe a transportadora\n";
						}

						if (!string.IsNullOrEmpty(NfeCurrent.placaVeiculo) && string.IsNullOrEmpty(NfeCurrent.ufVeiculo))
						{
							msg += "Informe a UF da placa do veiculo\n";
						}

						if (!String.IsNullOrEmpty(msg))
						{
							// As in the reduced path, the last newline is removed so the
							// note-level problems become a single entry.
							msg = msg.Remove(msg.Length - 1);
							listaRetorno.Add(msg);
							msg = "";
						}
                        foreach (ItensNFE item in NfeCurrent.ItensNFE)
                        {
							if(NfeCurrent.idFinalidadeNotaNFE != null &&
							(NfeCurrent.idFinalidadeNotaNFE == 2 || NfeCurrent.idFinalidadeNotaNFE == 3))
							{
								continue;
							}
                            // Items are checked with false here, whereas the reduced path passes
                            // true.
                            regras = ValidarItemNFe(item, false);
                            if (!String.IsNullOrEmpty(regras)) listaRetorno.Add(regras);
                        }
                        
                        // XML is generated only when no entry at all was added for this note.
                        if (listaRetorno.Count > idxErroNFE)
                        {
                            listaRetorno.Insert(idxErroNFE, "NF-e: Série: " + NfeCurrent.serie.ToString("000") + " Número: " + NfeCurrent.numero.ToString("000000000"));
                            continue;
                        }
                        else
                        {
                            //Monta a chaveNFE
                            NFeUtil.MontaChaveNota(NfeCurrent, pEmitente);

                            //Gerar XML
                            string xmlNota = NFeUtil.GerarXML(NfeCurrent, pEmitente, pDestinatario, pTransportadora);
                            // This happens before schema validation, so it runs whatever that
                            // validation later reports. The key and XML are built from the
                            // pEmitente, pDestinatario and pTransportadora arguments as passed.
                            Util.SetXMLNota(NfeCurrent, xmlNota);

                            //Validar XML
                            if (NfeCurrent.modelo != "01")
                            {
                                // For model "01" msg stays empty here, so the filtering below
                                // yields nothing and the note passes.
                                msg = NFeUtil.ValidarXML(xmlNota);
                            }
                            string novaMsg = "";
                            // Lines containing "signature" in any letter case are dropped, as are
                            // blank lines. For example, "x\nSignature missing\n" becomes "x\n". A
                            // message reduced to "" counts as success, so the note gets status 2.
                            foreach(string linha in msg.Split('\n'))
                            {
                                if(linha.ToLower().Contains("signature") || linha.Trim() == "" || linha.Trim() == "\n"){
                                    continue;
                                }
                                novaMsg += linha + "\n";
                            }
                            msg = novaMsg;
                        }
                    }
                    catch (Exception e)
                    {
                        msg = e.Message;
                    }
                    // msg now holds either the exception text or the filtered XML-validation
                    // output, which keeps its trailing newline.
                    if (!String.IsNullOrEmpty(msg))
                    {
                        listaRetorno.Add(msg);

                        listaRetorno.Insert(idxErroNFE, "NF-e: Série: " + NfeCurrent.serie.ToString("000") + " Número: " + NfeCurrent.numero.ToString("000000000"));
                        msg = "";

                    }
                    else
                    {
                        // Status 2 is set only after the XML was generated and validated without
                        // remaining messages.
                        NfeCurrent.idStatusNFE = 2;
                    }
                }

            }
            // Logging happens once for the whole batch, with the per-note headers included.
            if (listaRetorno != null && listaRetorno.Count > 0)
            {
                TrataErros.GravaErroLocalNota("ERRO VÁLIDAR NOTA", listaRetorno);
            }
            return listaRetorno;
        }             

    }
}
