/*
 * Sets the finish flags of an NFE note and builds a new note from a list of items. FinalizarNFe
 * finishes a note for good and stamps its date. NaoFinalizarNFe and PermitirFinalizarNFe switch
 * the finalizada/naoFinalizar pair on and off together, and the switch back only works while
 * dataFinalizada is still null. GerarNFeUsandoNFe reads the current company and fills the header,
 * using the NaturezaOperacaoNFE's nullable settings where they are set and fixed defaults where
 * they are not. It then copies each input item into a new ItensNFE, recalculates the tax bases and
 * values from the item's commercial total, and finally calls NFeUtil.CalcularTotaisNota.
 */
using System;
using System.Collections.Generic;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;
using System.Windows;

namespace FenmeLix
{
    public partial class NFeAcoes
    {

        /// <summary>
        /// Sets the note's flag and date, then sets finalizado and abateEstoque on every item. The
        /// note's naoFinalizar is left unchanged. Because dataFinalizada is now set,
        /// PermitirFinalizarNFe will no longer reopen this note.
        /// </summary>
        public static void FinalizarNFe(NFE nota)
        {
            nota.finalizada = true;
            nota.dataFinalizada = DateTime.Now;
            foreach (ItensNFE p in nota.ItensNFE)
            {
                p.finalizado = true;
                p.abateEstoque = true;
            }
        }

        /// <summary>
        /// Puts an open note on hold by setting both flags to true. It only acts when the note is
        /// neither finalized nor already on hold, so a note finished by FinalizarNFe is left as it
        /// is.
        /// </summary>
        public static void NaoFinalizarNFe(NFE nota)
        {
            if ((!nota.finalizada) && (!nota.naoFinalizar))
            {
                nota.naoFinalizar = true;
                nota.finalizada = true;
            }
        }
        /// <summary>
        /// Undoes NaoFinalizarNFe. Requiring a null dataFinalizada tells a note held by that method
        /// apart from one finished by FinalizarNFe, which has a date and stays finalized.
        /// </summary>
        public static void PermitirFinalizarNFe(NFE nota)
        {
            if ((nota.finalizada) && (nota.naoFinalizar) && (nota.dataFinalizada == null))
            {
                nota.naoFinalizar = false;
                nota.finalizada = false;
            }
        }
        /// <summary>
        /// Returns null after showing a message box if no current company is found. The note is
        /// only built in memory here, and its items are copies, so the listaItens objects are not
        /// changed.
        /// </summary>
        public static NFE GerarNFeUsandoNFe(int idDestinatario, NaturezaOperacaoNFE naturezaOperacao, List<ItensNFE> listaItens)
        {
            // Divides percentage rates into fractions: a base of 200.00 at rate 9.65 gives 200.00
            // * 9.65 / 100 = 19.30. Despite the name, it does no rounding; only vTotTrib is
            // rounded below.
            int casasDecimaisArredondamentoLiquido = 100;
            NFE n = new NFE();
            n.exibeMultiTransf = true;
            // The new note starts with both flags true, the same hold state NaoFinalizarNFe sets.
            // This method never sets dataFinalizada, so PermitirFinalizarNFe can reopen the note
            // while that date stays null.
            n.finalizada = true;
            n.naoFinalizar = true;
            n.idStatusNFE = (int)NFeStatus.Digitada;
            // A null or empty model on the natureza falls back to "65". The chosen model decides
            // the series lookup and whether dataHora is filled.
            if (String.IsNullOrEmpty(naturezaOperacao.modelo))
            {
                n.modelo = "65";
            }
            else
            {
                n.modelo = naturezaOperacao.modelo;
            }
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa == null)
            {
                MessageBox.Show("Empresa não localizada");
                return null;
            }
            // The series is looked up by model, so this must run after the model has been decided.
            int serie = Util.GetSerieNF(n.modelo);
            n.serie = serie;
            // Company XML versions "2.00" and "3.10" are replaced by "4.00"; any other value is
            // copied unchanged.
            if ((empresa.versaoXMLNFe == "2.00") || (empresa.versaoXMLNFe == "3.10"))
            {
                n.versaoXML = "4.00";
            }
            else
            {
                n.versaoXML = empresa.versaoXMLNFe;
            }
            // From here on, each nullable natureza setting wins when it has a value; otherwise a
            // fixed default is used, such as 4 here and 1 for the destination, presence and
            // document type fields.
            if (naturezaOperacao.idTipoDANFE != null)
            {
                n.idTipoDANFE = (int)naturezaOperacao.idTipoDANFE;
            }
            else
            {
                n.idTipoDANFE = 4;
            }
            n.idTipoPagamentoNFE = 0;
            if (naturezaOperacao.idDestinoNFE != null)
            { n.idDestinoNFE = (int)naturezaOperacao.idDestinoNFE; }
            else
            {
                n.idDestinoNFE = 1;
            }
            if (naturezaOperacao.idIdentificaPresencialNFE != null)
            { n.idIdentificaPresencialNFE = (int)naturezaOperacao.idIdentificaPresencialNFE; }
            else
            {
                n.idIdentificaPresencialNFE = 1;
            }
            if (naturezaOperacao.indFinal != null)
            {
                n.indFinal = naturezaOperacao.indFinal;
            }
            else
            {
                n.indFinal = true;
            }
            // Emitter location and environment come from the current company; empresa.Pessoa is
            // read with no null check.
            n.codigoUF = empresa.Pessoa.codigoUF;
            n.codigoMunicipio = empresa.Pessoa.codigoMunicipio;
            n.idPessoaEmitente = empresa.idEmpresa;
            n.tipoAmbiente = empresa.tipoAmbienteNFe;
            if (naturezaOperacao.idTipoDocumentoNFE != null)
            {
                n.idTipoDocumentoNFE = (int)naturezaOperacao.idTipoDocumentoNFE;
            }
            else
            {
                n.idTipoDocumentoNFE = 1;
            }
            n.idFinalidadeNotaNFE = 1;
            n.idFormaEmissaoNFE = 1;
            n.codigoModalidadeFrete = (int)CodigoModalidadeFrete.SemFrete;
            n.dataEmissao = DateTime.Now;
            // dataHora is filled only for models other than "65", while dataEmissao is always set.
            if (n.modelo != "65") { n.dataHora = DateTime.Now; }
            n.idPessoaDestinatario = idDestinatario;
            n.idNaturezaOperacao = naturezaOperacao.idNaturezaOperacaoNFE;
            // The taxpayer and fiscal texts are copied only when aplicarValores is true; otherwise
            // they stay unset.
            if (naturezaOperacao.aplicarValores)
            {
                n.informacoesContribuinte = naturezaOperacao.infoContribuinte;
                n.informacoesFisco = naturezaOperacao.infoFisco;
            }
            // Items are numbered from 1 in listaItens order. An empty list gives a note with no
            // items, and totals are still calculated.
            int item = 1;
            foreach (ItensNFE it in listaItens)
            {
                ItensNFE itemNota = new ItensNFE();
                itemNota.item = item;
                itemNota.abateEstoque = true;
                itemNota.finalizado = false;
                itemNota.comercialIgualTributado = it.comercialIgualTributado;
                itemNota.codigoNCM = it.codigoNCM;
                itemNota.idTipoProduto = it.idTipoProduto;
                itemNota.origemCadastro = it.origemCadastro;
                itemNota.codigoProduto = it.codigoProduto;
                itemNota.descricaoProduto = it.descricaoProduto;
                itemNota.codigoEANComercial = it.codigoEANComercial;
                itemNota.codigoEANTributada = it.codigoEANTributada;
                itemNota.unidadeComercial = it.unidadeComercial;
                itemNota.unidadeTributada = it.unidadeTributada;
                itemNota.quantidadeComercial = it.quantidadeComercial;
                // The taxed quantity and unit price are copied from the commercial fields, not
                // from the input's taxed fields, so totalTributado always equals totalComercial: a
                // quantity of 3 at 12.50 gives 37.50 for both.
                itemNota.quantidadeTributada = it.quantidadeComercial;
                itemNota.valorUnitarioComercial = it.valorUnitarioComercial;
                itemNota.valorUnitarioTributado = it.valorUnitarioComercial;
                itemNota.totalComercial = it.quantidadeComercial * it.valorUnitarioComercial;
                itemNota.totalTributado = itemNota.quantidadeTributada * itemNota.valorUnitarioTributado;
                itemNota.contabilizarTotal = true;
                // With aplicarValores, each PIS/COFINS field on the natureza replaces the item's
                // value only when non-null, field by field. The CFOP is taken from the natureza in
                // both branches.
                if (naturezaOperacao.aplicarValores)
                {
                    itemNota.codigoCFOP = naturezaOperacao.codigoCFOP;
                    if (naturezaOperacao.codigoSituacaoTributariaCOFINS != null) { itemNota.codigoSituacaoTributariaCOFINS = (int)naturezaOperacao.codigoSituacaoTributariaCOFINS; } else { itemNota.codigoSituacaoTributariaCOFINS = it.codigoSituacaoTributariaCOFINS; };
                    if (naturezaOperacao.aliquotaCOFINS != null) { itemNota.aliquotaCOFINS = (decimal)naturezaOperacao.aliquotaCOFINS; } else { itemNota.aliquotaCOFINS = it.aliquotaCOFINS; };
                    if (naturezaOperacao.tipoCalculoCOFINS != null) { itemNota.tipoCalculoCOFINS = (int)naturezaOperacao.tipoCalculoCOFINS; } else { itemNota.tipoCalculoCOFINS = it.tipoCalculoCOFINS; };
                    if (naturezaOperacao.aliquotaCOFINSST != null) { itemNota.aliquotaCOFINSST = (decimal)naturezaOperacao.aliquotaCOFINSST; } else { itemNota.aliquotaCOFINSST = it.aliquotaCOFINSST; };
                    if (naturezaOperacao.tipoCalculoCOFINSST != null) { itemNota.tipoCalculoCOFINSST = (int)naturezaOperacao.tipoCalculoCOFINSST; } else { itemNota.tipoCalculoCOFINSST = it.tipoCalculoCOFINSST; };
                    if (naturezaOperacao.codigoSituacaoTributariaPIS != null) { itemNota.codigoSituacaoTributariaPIS = (int)naturezaOperacao.codigoSituacaoTributariaPIS; } else { itemNota.codigoSituacaoTributariaPIS = it.codigoSituacaoTributariaPIS; };
                    if (naturezaOperacao.aliquotaPIS != null) { itemNota.aliquotaPIS = (decimal)naturezaOperacao.aliquotaPIS; } else { itemNota.aliquotaPIS = it.aliquotaPIS; };
                    if (naturezaOperacao.tipoCalculoPIS != null) { itemNota.tipoCalculoPIS = (int)naturezaOperacao.tipoCalculoPIS; } else { itemNota.tipoCalculoPIS = it.tipoCalculoPIS; };
                    if (naturezaOperacao.aliquotaPISST != null) { itemNota.aliquotaPISST = (decimal)naturezaOperacao.aliquotaPISST; } else { itemNota.aliquotaPISST = it.aliquotaPISST; };
                    if (naturezaOperacao.tipoCalculoPISST != null) { itemNota.tipoCalculoPISST = (int)naturezaOperacao.tipoCalculoPISST; } else { itemNota.tipoCalculoPISST = it.tipoCalculoPISST; };
                }
                else
                {
                    itemNota.codigoCFOP = naturezaOperacao.codigoCFOP;
                    itemNota.codigoSituacaoTributariaCOFINS = it.codigoSituacaoTributariaCOFINS;
                    itemNota.aliquotaCOFINS = it.aliquotaCOFINS;
                    itemNota.tipoCalculoCOFINS = it.tipoCalculoCOFINS;
                    itemNota.aliquotaCOFINSST = it.aliquotaCOFINSST;
                    itemNota.tipoCalculoCOFINSST = it.tipoCalculoCOFINSST;
                    itemNota.codigoSituacaoTributariaPIS = it.codigoSituacaoTributariaPIS;
                    itemNota.aliquotaPIS = it.aliquotaPIS;
                    itemNota.tipoCalculoPIS = it.tipoCalculoPIS;
                    itemNota.aliquotaPISST = it.aliquotaPISST;
                    itemNota.tipoCalculoPISST = it.tipoCalculoPISST;
                }
                // A base and value are calculated only when the calculation type is 0 for
                // COFINS/PIS or 1 for the ST variants. Otherwise the new item's base and value are
                // not set here, and the input's are not copied.
                if (itemNota.tipoCalculoCOFINS == 0)
                {
                    itemNota.baseCalculoCOFINS = itemNota.totalComercial;
                    itemNota.valorCOFINS = (itemNota.baseCalculoCOFINS * itemNota.aliquotaCOFINS) / casasDecimaisArredondamentoLiquido;
                }
                if (itemNota.tipoCalculoCOFINSST == 1)
                {
                    itemNota.baseCalculoCOFINSST = itemNota.totalComercial;
                    itemNota.valorCOFINSST = (itemNota.baseCalculoCOFINSST * itemNota.aliquotaCOFINSST) / casasDecimaisArredondamentoLiquido;
                }
                if (itemNota.tipoCalculoPIS == 0)
                {
                    itemNota.baseCalculoPIS = itemNota.totalComercial;
                    itemNota.valorPIS = (itemNota.baseCalculoPIS * itemNota.aliquotaPIS) / casasDecimaisArredondamentoLiquido;
                }
                if (itemNota.tipoCalculoPISST == 1)
                {
                    itemNota.baseCalculoPISST = itemNota.totalComercial;
                    itemNota.valorPISST = (itemNota.baseCalculoPISST * itemNota.aliquotaPISST) / casasDecimaisArredondamentoLiquido;
                }
                itemNota.pedCompra = it.pedCompra;
                itemNota.numeroItemPedCompra = it.numeroItemPedCompra;
                itemNota.EXTIPI = it.EXTIPI;
                itemNota.codigoRegimeTributarioProd = it.codigoRegimeTributarioProd;
                itemNota.idOrigemICMS = it.idOrigemICMS;
                itemNota.codigoSituacaoTributariaICMS = it.codigoSituacaoTributariaICMS;
                // Whenever the input has any ICMS base, the new base becomes the commercial total;
                // the input's base amount and the reducaoBaseCalcICMS copied below are not used.
                // For example, 37.50 at rate 18 gives 6.75. If the input base is null, the rate
                // and value are not copied either.
                if (it.baseCalculoICMS != null)
                {
                    itemNota.baseCalculoICMS = itemNota.totalComercial;
                    itemNota.aliquotaICMS = it.aliquotaICMS;
                    itemNota.valorICMS = (itemNota.aliquotaICMS * itemNota.baseCalculoICMS)/ casasDecimaisArredondamentoLiquido;
                }
                // ICMS ST follows the same rule, also using the plain commercial total as its
                // base, without the margin or reduction fields copied below.
                if (it.baseCalculoICMSST != null)
                {
                    itemNota.baseCalculoICMSST = itemNota.totalComercial;
                    itemNota.aliquotaICMSST = it.aliquotaICMSST;
                    itemNota.valorICMSST = (itemNota.aliquotaICMSST * itemNota.baseCalculoICMSST)/ casasDecimaisArredondamentoLiquido;
                }
                // The remaining ICMS fields, including the retained amounts, are copied from the
                // input as they are.
                itemNota.codigoMotivoDesoneracaoICMS = it.codigoMotivoDesoneracaoICMS;
                itemNota.valorDesoneracaoICMS = it.valorDesoneracaoICMS;
                itemNota.creditoPodeAproveitadoICMS = it.creditoPodeAproveitadoICMS;
                itemNota.codigoUFICMS = it.codigoUFICMS;
                itemNota.calculoCreditoICMS = it.calculoCreditoICMS;
                itemNota.reducaoBaseCalcICMS = it.reducaoBaseCalcICMS;
                itemNota.reducaoBaseCalcICMSST = it.reducaoBaseCalcICMSST;
                itemNota.codigoModalidadeBaseCalculoICMS = it.codigoModalidadeBaseCalculoICMS;
                itemNota.codigoModalidadeBaseCalculoICMSST = it.codigoModalidadeBaseCalculoICMSST;
                itemNota.margemValorAdicionadoICMSST = it.margemValorAdicionadoICMSST;
                itemNota.aliquotaAplicadaCalculoCreditoICMS = it.aliquotaAplicadaCalculoCreditoICMS;
                itemNota.baseCalculoOperacaoPropriaICMS = it.baseCalculoOperacaoPropriaICMS;
                itemNota.baseCalculoICMSRetidoAnteriormente = it.baseCalculoICMSRetidoAnteriormente;
                itemNota.ICMSRetidoAnteriormente = it.ICMSRetidoAnteriormente;
                itemNota.baseCalculoICMSSTRetidoUFDestino = it.baseCalculoICMSSTRetidoUFDestino;
                itemNota.baseCalculoICMSSTRetidoUFRemetente = it.baseCalculoICMSSTRetidoUFRemetente;
                itemNota.ICMSSTRetidoUFDestino = it.ICMSSTRetidoUFDestino;
                itemNota.ICMSSTRetidoUFRemetente = it.ICMSSTRetidoUFRemetente;                    
                // ISSQN uses the same rule: a base exists only when the input had one, and it is
                // recalculated from the commercial total.
                if (it.baseCalculoISSQN != null)
                {
                    itemNota.baseCalculoISSQN = itemNota.totalComercial;
                    itemNota.aliquotaISSQN = it.aliquotaISSQN;
                    itemNota.valorISSQN = (itemNota.baseCalculoISSQN * itemNota.aliquotaISSQN)/ casasDecimaisArredondamentoLiquido;
                }
                itemNota.codigoTributacaoISSQN = it.codigoTributacaoISSQN;
                itemNota.codigoMunicipio = it.codigoMunicipio;
                itemNota.codigoServicosISSQN = it.codigoServicosISSQN;
                // IPI follows the same rule. The tipoCalculoIPI copied next is not checked when
                // calculating, so a per-unit IPI setup still gets a percentage value here.
                if (it.baseCalculoIPI != null)
                {
                    itemNota.baseCalculoIPI = itemNota.totalComercial;
                    itemNota.aliquotaIPI = it.aliquotaIPI;
                    itemNota.valorIPI = (itemNota.baseCalculoIPI * itemNota.aliquotaIPI)/ casasDecimaisArredondamentoLiquido;
                }
                itemNota.tipoCalculoIPI = it.tipoCalculoIPI;
                itemNota.codigoEnquadramentoLegalIPI = it.codigoEnquadramentoLegalIPI;
                itemNota.codigoSeloControle = it.codigoSeloControle;
                itemNota.cnpjProdutorIPI = it.cnpjProdutorIPI;
                itemNota.classeEnquadramentoIPI = it.classeEnquadramentoIPI;
                itemNota.quantidadeSeloControle = it.quantidadeSeloControle;
                itemNota.quantidadeVendidaIPI = it.quantidadeVendidaIPI;
                itemNota.aliquotaReaisIPI = it.aliquotaReaisIPI;
                itemNota.iofImportacao = it.iofImportacao;
                itemNota.baseCalculoImportacao = it.baseCalculoImportacao;
                itemNota.despesasAduaneirasImportacao = it.despesasAduaneirasImportacao;
                itemNota.valorImportacao = it.valorImportacao;
                itemNota.informacoesAdicionais = it.informacoesAdicionais;
                itemNota.impostoIBPT = it.impostoIBPT;
                // The approximate tax total is the impostoIBPT percentage divided by 100, times
                // the commercial total, rounded with decimal.Round's default banker's rounding.
                // For example, 37.50 at 13.45 gives 5.04375, which rounds to 5.04.
                if (it.impostoIBPT != null)
                {
                    decimal impostoTributado = (it.impostoIBPT ?? 0) / 100;
                    decimal impostoTributadoCalculado = itemNota.totalComercial * impostoTributado;
                    itemNota.vTotTrib = decimal.Round(impostoTributadoCalculado, 2);
                }
                n.ItensNFE.Add(itemNota);
                item = item + 1;
            }
            // Runs once, after all items have been added, so the note totals come from the
            // recalculated item values.
            NFeUtil.CalcularTotaisNota(n, false);
            return n;

        }

    }
}
