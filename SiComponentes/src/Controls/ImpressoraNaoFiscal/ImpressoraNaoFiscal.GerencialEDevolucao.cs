/*
 * Builds plain-text receipts for the non-fiscal printer and sends them through Imprimir.
 * ImprimirRelatorioGerencial totals a list of note records into separate blocks: outgoing,
 * incoming, imported and fiscal-coupon records. ImprimirDevolucao prints a return or credit
 * receipt. It resolves the customer and the seller from several sources, then writes one line
 * group per returned product through getLinhaDevolucoesProdutos. Both methods take the line width
 * from the configured printer and build the company header with GetCabecalho and IncluiCabecalho
 * before adding their own body text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio;
using DraleRio.Models;
using FentaNia.Dicionarios;
using DraleRio.MyModels;
using System.Windows;

namespace SiComponentes.Controls.ImpressoraNaoFiscal
{
    using DraleRio.Models;
    public partial class ImpressoraNaoFiscal
    {

        /// <summary>
        /// Concatenates header, section totals and footer into one string and prints it in a single
        /// Imprimir call, so nothing is printed until every sum has been computed.
        /// </summary>
        public static void ImprimirRelatorioGerencial(string titulo, List<GerenciaNFeDado> lista, int idImpNaoFiscal)
        {
            string txt = "";
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();

            // The width defaults to 50 columns and uses the printer's own column count only when
            // it is above 30. For example, 48 columns gives 48, while 30 or no printer gives 50.
            int toCol = 50;

            if ((impNF != null) && (impNF.totColunas > 30))
                toCol = impNF.totColunas;
            int ncol3 = toCol / 3;
            int ncol2 = toCol / 2;

            string stC = "";
            // Padding an empty string gives a separator rule exactly toCol dashes long.
            stC = stC.PadRight(toCol, '-');

            string strCuponsHeader = "", strRG1 = "", strRG2 = "", strRG3 = "";

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            // GetCabecalho fills the header strings by reference from the current company, sized
            // to toCol; they must be filled before IncluiCabecalho writes the header into txt.
            GetCabecalho(ref strCuponsHeader, ref strRG1, ref strRG2, empresa, toCol);

            string strHeader = "";
            IncluiCabecalho(ref txt, strCuponsHeader, strRG1, strRG2, ref strHeader);

            strHeader = centralizaTexto("COMPROVANTE NÃO-FISCAL\n", toCol);
            strHeader += centralizaTexto(titulo, toCol) + "\n";
            strHeader += stC + "\n";
            strHeader += "Info";
            // "Info" takes 4 characters and the padded "Valor\n" takes toCol - 4, so with 50
            // columns the line is 50 characters including the newline and "Valor" ends at column
            // 49.
            strHeader += "Valor\n".PadLeft(toCol - 4, ' ');
            strHeader += stC + "\n";

            txt += strHeader;

            string strT = "";

            decimal somaAux = 0;

            #region SOMATORIOS DOS ITENS DA GERENCIA

            IEnumerable<GerenciaNFeDado> lista2;

            // lista2 is a lazy query, so every Sum below enumerates lista again. The sections follow
            // the note's direction and its imported and fiscal-coupon flags.
            lista2 = lista.Where(g => g.entradaSaida == "SAÍDA" && !g.importada && !g.cupomFiscal);

            // Each block is written only when it has at least one record, so an empty list prints
            // the header with no totals.
            if (lista2.Any())
            {
                // This block assigns strT rather than appending, which is why only the later
                // blocks start with a blank line.
                strT = "TOTAIS SAÍDA:\n";
                somaAux = lista2.Sum(g => g.totProdutos);

                // Zero totals are left out to keep the receipt short, but TOTAL NOTAS and the
                // referenced lines are always printed once a block appears.
                if (somaAux != 0)
                    strT += "TOTAL PRODUTOS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMS);

                if (somaAux != 0)
                    strT += "TOTAL ICMS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMSST);

                if (somaAux != 0)
                    strT += "TOTAL ICMS ST: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totDesconto);

                if (somaAux != 0)
                    strT += "TOTAL DESCONTO: " + somaAux.ToString("c2") + "\n";

                // Referenced notes (finalidade 2 or 4) are a subset of this section's notes and are shown separately. For
                // example, notes totalling 1000 with returns of 150 print REFERENCIADAS 150 and
                // NOTAS - REFÊRENCIAS 850.
                decimal totalNotas = lista2.Sum(g => g.totNota);
                // TOTAL NOTAS is printed even when it is zero, because it is the base for the two
                // referenced-note lines at the end of the block.
                strT += "TOTAL NOTAS: " + totalNotas.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totOutrasDespesas);

                if (somaAux != 0)
                    strT += "TOTAL OUTRAS DESP.: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totFrete);

                if (somaAux != 0)
                    strT += "TOTAL FRETE: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totSeguro);

                if (somaAux != 0)
                    strT += "TOTAL SEGURO: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totIPI);

                if (somaAux != 0)
                    strT += "TOTAL IPI: " + somaAux.ToString("c2") + "\n";

                // Para totalizar os numeros procurados para referenciar 
                // deve somar esses valores
                decimal totalNotasCP = lista2.Where(g => g.idFinalidade == 2 || g.idFinalidade == 4).Sum(g => g.totNota);

                // Total Referenciados
                strT += "TOTAL NOTAS REFERENCIADAS: " + totalNotasCP.ToString("c2") + "\n";
                // total notascompleta
                strT += "TOTAL NOTAS - REFÊRENCIAS: " + (totalNotas - totalNotasCP).ToString("c2") + "\n";
            }
            // NOTAS ENTRADA
            lista2 = lista.Where(g => g.entradaSaida == "ENTRADA" && !g.importada && !g.cupomFiscal);

            // Same filter as the outgoing block but for "ENTRADA". The direction text must match
            // exactly, so any other value falls into neither block.
            if (lista2.Any())
            {
                strT += "\nTOTAIS ENTRADA:\n";
                // Same sequence of sums and zero checks as the outgoing block, including the
                // finalidade 2 or 4 split at the end.
                somaAux = lista2.Sum(g => g.totProdutos);

                if (somaAux != 0)
                    strT += "TOTAL PRODUTOS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMS);

                if (somaAux != 0)
                    strT += "TOTAL ICMS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMSST);

                if (somaAux != 0)
                    strT += "TOTAL ICMS ST: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totDesconto);

                if (somaAux != 0)
                    strT += "TOTAL DESCONTO: " + somaAux.ToString("c2") + "\n";

                decimal totalNotas = lista2.Sum(g => g.totNota);

                // Total de Notas
                strT += "TOTAL NOTAS: " + totalNotas.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totOutrasDespesas);

                if (somaAux != 0)
                    strT += "TOTAL OUTRAS DESP.: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totFrete);

                if (somaAux != 0)
                    strT += "TOTAL FRETE: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totSeguro);

                if (somaAux != 0)
                    strT += "TOTAL SEGURO: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totIPI);

                if (somaAux != 0)
                    strT += "TOTAL IPI: " + somaAux.ToString("c2") + "\n";
                // Para totalizar os numeros procurados para referenciar 
                // deve somar esses valores
                decimal totalNotasCP = lista2.Where(g => g.idFinalidade == 2 || g.idFinalidade == 4).Sum(g => g.totNota);

                // Total Referenciados
                strT += "TOTAL NOTAS REFERENCIADAS: " + totalNotasCP.ToString("c2") + "\n";
                // total notascompleta
                strT += "TOTAL NOTAS - REFÊRENCIAS: " + (totalNotas - totalNotasCP).ToString("c2") + "\n";
            }
            // NOTAS IMPORTADAS
            lista2 = lista.Where(g => g.importada);

            // Imported notes are the ones flagged as imported.
            if (lista2.Any())
            {
                // Imported records are selected only by their flag, whatever their direction or
                // coupon flag. A record that is both imported and a fiscal coupon is therefore
                // counted here and again in the coupon block.
                strT += "\nTOTAIS NOTAS IMPORTADAS:\n";
                somaAux = lista2.Sum(g => g.totProdutos);

                if (somaAux != 0)
                    strT += "TOTAL PRODUTOS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMS);

                if (somaAux != 0)
                    strT += "TOTAL ICMS: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totICMSST);

                if (somaAux != 0)
                    strT += "TOTAL ICMS ST: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totDesconto);

                if (somaAux != 0)
                    strT += "TOTAL DESCONTO: " + somaAux.ToString("c2") + "\n";

                decimal totalNotas = lista2.Sum(g => g.totNota);

                // Total de Notas
                strT += "TOTAL NOTAS: " + totalNotas.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totOutrasDespesas);

                if (somaAux != 0)
                    strT += "TOTAL OUTRAS DESP.: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totFrete);

                if (somaAux != 0)
                    strT += "TOTAL FRETE: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totSeguro);

                if (somaAux != 0)
                    strT += "TOTAL SEGURO: " + somaAux.ToString("c2") + "\n";

                somaAux = lista2.Sum(g => g.totIPI);

                if (somaAux != 0)
                    strT += "TOTAL IPI: " + somaAux.ToString("c2") + "\n";
                // Para totalizar os numeros procurados para referenciar 
                // deve somar esses valores
                decimal totalNotasCP = lista2.Where(g => g.idFinalidade == 2 || g.idFinalidade == 4).Sum(g => g.totNota);

                // Total Referenciados
                strT += "TOTAL NOTAS REFERENCIADAS: " + totalNotasCP.ToString("c2") + "\n";
                // total notascompleta
                strT += "TOTAL NOTAS - REFÊRENCIAS: " + (totalNotas - totalNotasCP).ToString("c2") + "\n";
            }
            // CUPONS FISCAIS
            lista2 = lista.Where(g => g.cupomFiscal);

            // Coupon records are selected whatever their direction or imported flag.
            if (lista2.Any())
            {
                // Only the summed note value is shown for fiscal coupons, with no tax or
                // referenced-note breakdown.
                strT += "\nCUPONS FISCAIS (ECF):\n";

                decimal totalCupons = lista2.Sum(g => g.totNota);

                // Mostra o Valor
                strT += "TOTAL CUPONS: " + totalCupons.ToString("c2") + "\n";

            }
            #endregion

            // The totals are appended after the header, which was already added to txt.
            txt += strT;

            Imprimir(txt);
        }


        /// <summary>
        /// Formats one returned product as a name line, a quantity line and a right-aligned value.
        /// The result has no trailing newline, so the caller adds one.
        /// </summary>
        private static string getLinhaDevolucoesProdutos(DevolucoesProdutos it, int maxPosicoes, ParametrosGerais param)
        {
            string txtAux = "";

            int ncol2 = maxPosicoes / 2;

            // The line prefix defaults to the product code. With parameters present, the
            // supplier-code flag takes priority over the EAN flag, and a null parameter set keeps
            // the product code.
            string prefCod = it.codigoProduto + " ";

            if ((param != null) && param.imprimirCodFornRomaneio)
            {
                prefCod = it.codigoFornecedor + " ";
            }
            else if ((param != null) && param.imprimirEANRomaneio)
            {
                prefCod = it.codigoEAN + " ";
            }

            int toSpace = (prefCod + " ").Length;
            int tnome = maxPosicoes - toSpace;

            if (tnome > it.descricaoProduto.Length)
                tnome = it.descricaoProduto.Length;

            // prefCod already ends in a space and another is added here, so code "123" prints as
            // "123  " followed by the full description.
            txtAux += prefCod + " " + it.descricaoProduto + "\n";
            // With a discount or surcharge, the unit price is left off and only the quantity is
            // shown with three decimals. Otherwise the quantity is followed by " x " and the unit
            // price in currency format.
            if (it.desconto > 0 || it.acrescimo > 0)
            {
                string temp = it.valor.ToString("c2");
                string temp2 = it.quantidade.ToString("n3") + "\n";

                txtAux += temp2;
                // The item total is right-aligned to the full line width, on the line after the
                // quantity.
                txtAux += temp.PadLeft(maxPosicoes, ' ');
            }
            else
            {
                string temp = it.valor.ToString("c2");
                string temp2 = it.quantidade.ToString("n3") + " x " + it.valorUnit.ToString("c2") + "\n";

                txtAux += temp2;
                txtAux += temp.PadLeft(maxPosicoes, ' ');
            }


            // A per-item reason, when present, adds an OBS. line under the value.
            if (!string.IsNullOrEmpty(it.motivo))
                txtAux += "\nOBS.: " + it.motivo;

            return txtAux;
        }


        /// <summary>
        /// Função que imprime a devolução ou crédito imprimindo também as informações.
        /// </summary>
        public static void ImprimirDevolucao(Devolucoes devolucoes, int idImpNaoFiscal, Pessoa pDestinatario, Pessoa pVendedor)
        {
            // Builds the whole receipt in txt: the company header, then return details, the
            // customer and seller block, the item table and the totals.
            string txt = "";
            ImpNaoFiscais impNF = GetImpressoraNaoFiscal();

            int toCol = 50;

            if ((impNF != null) && (impNF.totColunas > 30))
                toCol = impNF.totColunas;
            int ncol3 = toCol / 3;
            int ncol2 = toCol / 2;

            string stC = "";
            stC = stC.PadRight(toCol, '-');

            string strCuponsHeader = "", strE1 = "", strE2 = "", strE3 = "";
            string strCli = "", strDoc = "", strObsCli = "", strVendedor = "";

            // barrasCode is a shared static field. It is cleared first so a code from an earlier
            // receipt is not reused, and it is set only when the printer is configured to print a
            // barcode.
            barrasCode = "";

            if (impNF != null && impNF.imprimirCBPreVenda)
            {
                barrasCode = FentaNia.Helpers.Util.GerarEAN13Relat(devolucoes.idDevolucoes, 5);
            }

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            GetCabecalho(ref strE1, ref strE2, ref strE3, empresa, toCol);

            PessoasCadastradas cache = null;

            // The customer attached to the return is used only if it has an individual or company
            // record. Otherwise the code tries the local registry by idCliente, then pDestinatario
            // when its id matches, and finally prints only the id.
            if (devolucoes.Pessoa != null
                && (devolucoes.Pessoa.PessoaFisica != null || devolucoes.Pessoa.PessoaJuridica != null))
            {
                strCli = devolucoes.Pessoa.nome;

                if (devolucoes.Pessoa.PessoaFisica != null)
                {
                    // For a numeric value, the custom format inserts the separators; for example,
                    // 12345678901 becomes 123.456.789-01, and a company number is grouped the same
                    // way as 00.000.000/0000-00.
                    strDoc = string.Format(@"{0:000\.000\.000\-00}", devolucoes.Pessoa.PessoaFisica.cpf);
                }
                else if (devolucoes.Pessoa.PessoaJuridica != null)
                {
                    strDoc = string.Format(@"{0:00\.000\.000\/0000\-00}", devolucoes.Pessoa.PessoaJuridica.cnpj);
                }

                strObsCli = devolucoes.Pessoa.observacao;
            }
            else
            {
                // Pesquisando o cadastro local
                if (cache == null)
                    cache = new PessoasCadastradas();

                Pessoa p = cache.BuscaPessoaByIdLocal(devolucoes.idCliente);

                // The passed-in recipient is accepted only when the local lookup found nothing and
                // its id equals the return's customer id, so an unrelated person is never printed.
                if (p == null && pDestinatario != null &&
                   (devolucoes.idCliente != null && devolucoes.idCliente == pDestinatario.idPessoa))
                    p = pDestinatario;

                if (p != null)
                {
                    strCli = p.nome;

                    if (p.PessoaFisica != null)
                    {
                        strDoc = string.Format(@"{0:000\.000\.000\-00}", p.PessoaFisica.cpf);
                    }
                    else if (p.PessoaJuridica != null)
                    {
                        strDoc = string.Format(@"{0:00\.000\.000\/0000\-00}", p.PessoaJuridica.cnpj);
                    }

                    strObsCli = p.observacao;
                }
                else if (devolucoes.idCliente != null)
                    strCli = "Cliente de Identificador " + devolucoes.idCliente;

            }

            // The cache may already exist from the customer lookup. Creating it only when it is
            // null gives at most one registry instance per call.
            if (cache == null)
                cache = new PessoasCadastradas();

            // The seller is resolved in the same order as the customer: local registry, then
            // pVendedor with a matching id, then the id alone.
            Pessoa pVend = cache.BuscaPessoaByIdLocal(devolucoes.idFuncionario);

            if (pVend == null && pVendedor != null
                && (devolucoes.idFuncionario != null && devolucoes.idFuncionario == pVendedor.idPessoa))
                pVend = pVendedor;

            if (pVend != null)
            {
                strVendedor = pVend.idPessoa + " - " + pVend.nome;
            }
            else if (devolucoes.idFuncionario != null)
                strVendedor = "Vendedor de identificador " + devolucoes.idFuncionario;

            // Inclue o cabeeçalho do cupom.
            strCuponsHeader = "";
            IncluiCabecalho(ref txt, strE1, strE2, strE3, ref strCuponsHeader);

            string str1 = "";
            string str2 = "", str3 = "";

            if (!string.IsNullOrEmpty(strCli))
            {
                str1 = "Cliente: " + strCli + "\n";

                // The document line is left out when the company is set not to print customer
                // documents on non-fiscal receipts. The customer name is still printed.
                if (!empresa.naoImprmirDocCliEmpNaoFiscal)
                    str1 += "Documento: " + strDoc + "\n";
            }

            if (!string.IsNullOrEmpty(strVendedor))
            {
                str2 = "Vend./Parceiro: " + strVendedor + "\n";
            }

            // A separator follows the customer and seller lines only when at least one of them was
            // written, so no empty block is framed.
            if (!string.IsNullOrEmpty(str1) || !string.IsNullOrEmpty(str2))
            {
                str3 = stC + "\n";
            }

            string stTipo = "";

            // Types 1 to 4 map to a label. Any other value leaves stTipo empty, and the
            // purchase-date line then ends with two spaces.
            if (devolucoes.idTipoDevolucoes == 1)
                stTipo = "CRÉDITO GERADO P/ CLIENTE";
            else if (devolucoes.idTipoDevolucoes == 2)
                stTipo = "DEVOLUÇÃO DINHEIRO";
            else if (devolucoes.idTipoDevolucoes == 3)
                stTipo = "CRÉDITO P/ VENDA NO PDV";
            else if (devolucoes.idTipoDevolucoes == 4)
                stTipo = "DEVOLUÇÃO MERCADORIA";

            string strPedEmb = "";
            strPedEmb = stC + "\n";
            // The date fills the left half and the zero-padded id is right-aligned in the right
            // half. With 50 columns, each half is 25 wide, and idu 42 prints "Id: 000042" at the
            // right edge.
            strPedEmb += (devolucoes.data ?? DateTime.Now).ToString("dd/MM/yyyy HH:mm").PadRight(ncol2, ' ');
            strPedEmb += ("Id: " + devolucoes.idu.ToString().PadLeft(6, '0')).PadLeft(ncol2, ' ');
            strPedEmb += "\nCOMPRADO EM: ";
            // A missing purchase date, like a missing return date, prints the current time
            // instead.
            strPedEmb += (devolucoes.dataCompra ?? DateTime.Now).ToString("dd/MM/yy ");
            strPedEmb += "  ";
            strPedEmb += stTipo;
            strPedEmb += "\nOperador: " + devolucoes.operador + "\n";
            strPedEmb += stC + "\n";
            strPedEmb += str1;
            strPedEmb += str2;
            strPedEmb += str3;

            strPedEmb += centralizaTexto("COMPROVANTE NÃO-FISCAL", toCol) + "\n";
            strPedEmb += centralizaTexto("RECIBO DE DEVOLUÇÃO", toCol) + "\n";

            // Column titles follow the two-line layout of each item: code and product on the first
            // line, quantity and total on the second.
            strPedEmb += "Código          ".PadRight(ncol2, ' ');
            strPedEmb += "Produto".PadLeft(ncol2, ' ');
            strPedEmb += "\n";
            strPedEmb += "Quantidade        ".PadRight(ncol2, ' ');
            strPedEmb += "Total".PadLeft(ncol2, ' ');
            strPedEmb += "\n";
            strPedEmb += stC + "\n";

            txt += strPedEmb;
            string stAux = "";

            // Item lines read the local general parameters to decide whether to print the supplier
            // code or the EAN.
            ParametrosGerais parametros = DicionariosCurrent.GetParametrosGeraisPadraoLocal();

            foreach (DevolucoesProdutos it in devolucoes.DevolucoesProdutos)
            {
                // Each item gets its own trailing newline here, because getLinhaDevolucoesProdutos
                // returns text without one.
                stAux = getLinhaDevolucoesProdutos(it, toCol, parametros);
                txt += stAux + "\n";

            }

            // PARTE FINAL 
            stAux = "";

            // Quantities are summed over every returned product and shown with three decimals, so
            // fractional quantities such as weights are added directly.
            stAux += stC + "\nQUANTIDADE ITENS DEVOLVIDOS: " + devolucoes.DevolucoesProdutos.Sum(d => d.quantidade).ToString("f3") + "\n";

            // "T O T A L   R $" is 15 characters, so padding the amount to toCol - 15 makes the
            // line exactly toCol wide; with 50 columns that is 15 + 35.
            string stot = "\nT O T A L   R $" + devolucoes.totalLiquido.ToString("c2").PadLeft(toCol - 15, ' ') + "\n";

            if (!string.IsNullOrEmpty(stAux))
            {
                // The item-count summary is placed in front of the total line so it prints between
                // the item list and the total.
                stot = stAux + stot;
            }

            txt += stot;

            // The return's own observation is printed last, after the total, under MOTIVO.
            if (!string.IsNullOrEmpty(devolucoes.observacao))
            {
                txt += "\nMOTIVO: " + devolucoes.observacao;
            }

            //Imprime o cupom.
            Imprimir(txt);
        }

    }
}
