/*
 * Static helpers for the client. The two pre-sale total routines read the current company from
 * DicionariosCurrent and write subtotal, vTotTrib, acrescimo, desconto and valorTotalLiquido back
 * onto the PreVendas they receive. ObtemDadosIniciais starts an asynchronous domain-context load,
 * and its callback LoadCompleto may block on message boxes, open an update window or close the
 * main window. CustoMedioNovo works out a weighted average cost from an invoice item and the
 * product's current stock. The image overloads get target sizes from ObtemNovoTamanho, resize
 * bilinearly and encode to PNG; on failure they show a message box and return null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.IO.IsolatedStorage;
using System.Linq;
using System.Runtime.InteropServices.Automation;
using System.ServiceModel.DomainServices.Client;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using DraleRio.Models;
using ZenviRix.Services;
using FentaNia.Dicionarios;
using FentaNia.Erros;
using FentaNia.Update;
using DraleRio.MyModels;
using ImageTools;
using ImageTools.IO.Png;


namespace FentaNia.Helpers
{
    public static partial class Util
    {

        /// <summary>
        /// Only items with idSituacoesItens equal to 1 count toward any sum. Subtotal and vTotTrib
        /// are rounded to two places, but the item net sum is not. The automatic rule applies only
        /// when there is a company, its acreDescAutomatico is above zero, the pre-sale is not
        /// delivery, and nomeReferencia does not contain "viagem" in any letter case. Under that
        /// rule a discount company sets only desconto, and a surcharge company sets only acrescimo.
        /// The other field keeps whatever value it already had.
        /// </summary>
        public static void AtualizarTotalPreVenda(PreVendas _pre)
        {
            _pre.subtotal = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.quantidade * x.valorUnitario), 2);
            _pre.vTotTrib = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.vTotTrib ?? 0), 2);

            decimal subtotalLiquido = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.valorTotalLiquido);
            // This total uses the acrescimo and desconto already on the pre-sale. It stands as the
            // result when no company is found, the rate is zero, or the pre-sale is delivery.
            _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;
            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();

            // A null nomeReferencia is treated as empty, so it enters this branch rather than the
            // "viagem" one.
            if (empresa != null && !(_pre.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                if (empresa.acreDescAutomatico > 0)
                {
                        if (_pre.delivery == false)
                        {
                            _pre.subtotal = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.quantidade * x.valorUnitario), 2);

                            if (empresa.tipoAcreDesc == false)
                            {
                                // Example: subtotal 100.00 with acreDescAutomatico 10 gives a
                                // desconto of 10.00.
                                decimal desconto = decimal.Round(_pre.subtotal * empresa.acreDescAutomatico / 100, 2);
                                _pre.desconto = desconto;
                            }
                            else
                            {
                                // With no item in state 1 the subtotal is 0, so the else branch
                                // also yields a surcharge of 0.
                                if (_pre.ItensPreVenda.Any(x => x.idSituacoesItens == 1))
                                {
                                    // Excluded items add their valorTotalLiquido here, and that
                                    // amount is then taken off the gross subtotal built from
                                    // quantidade times valorUnitario.
                                    decimal totalImporte = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.naoContabilizarNoAcrescimo == true ? x.valorTotalLiquido : 0);
                                    // The surcharge base excludes the items marked naoContabilizarNoAcrescimo.
                                    // Example: subtotal 100, importe 20, rate 10 gives acrescimo
                                    // 8.00.
                                    decimal importe = _pre.subtotal - totalImporte;

                                    decimal acrescimo = decimal.Round(importe * empresa.acreDescAutomatico / 100, 2);
                                    _pre.acrescimo = acrescimo;
                                }
                                else
                                {
                                    decimal acrescimo = decimal.Round(_pre.subtotal * empresa.acreDescAutomatico / 100, 2);
                                    _pre.acrescimo = acrescimo;
                                }
                            }

                            // The total is rebuilt after the rule so that the newly set desconto
                            // or acrescimo enters it. The item sum is the same as before.
                            subtotalLiquido = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.valorTotalLiquido);
                            _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;
                        }
                }
            }
            else if (empresa != null && empresa.acreDescAutomatico > 0 && (_pre.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                _pre.desconto = 0M;
                _pre.acrescimo = 0M;
                _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;
            }
        }

        /// <summary>
        /// Same steps and rules as AtualizarTotalPreVenda, line for line. A change to the discount
        /// or surcharge rule has to be made in both methods to keep them in agreement.
        /// </summary>
        public static void AtualizarTotalPreVendaSelecionados(PreVendas _pre)
        {
            _pre.subtotal = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.quantidade * x.valorUnitario), 2);
            _pre.vTotTrib = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.vTotTrib ?? 0), 2);

            decimal subtotalLiquido = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.valorTotalLiquido);
            _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;

            Empresas empresa = DicionariosCurrent.GetEmpresaCurrent();
            if (empresa != null && !(_pre.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                if (empresa.acreDescAutomatico > 0)
                {
                    if (_pre.delivery == false)
                    {
                        _pre.subtotal = decimal.Round(_pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.quantidade * x.valorUnitario), 2);

                        if (empresa.tipoAcreDesc == false)
                        {
                            decimal desconto = decimal.Round(_pre.subtotal * empresa.acreDescAutomatico / 100, 2);
                            _pre.desconto = desconto;
                        }
                        else
                        {
                            if (_pre.ItensPreVenda.Any(x => x.idSituacoesItens == 1))
                            {
                                decimal totalImporte = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.naoContabilizarNoAcrescimo == true ? x.valorTotalLiquido : 0);
                                decimal importe = _pre.subtotal - totalImporte;

                                decimal acrescimo = decimal.Round(importe * empresa.acreDescAutomatico / 100, 2);
                                _pre.acrescimo = acrescimo;
                            }
                            else
                            {

                                decimal acrescimo = decimal.Round(_pre.subtotal * empresa.acreDescAutomatico / 100, 2);
                                _pre.acrescimo = acrescimo;
                            }
                        }

                        subtotalLiquido = _pre.ItensPreVenda.Where(x => x.idSituacoesItens == 1).Sum(x => x.valorTotalLiquido);
                        _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;
                    }
                }
            }
            else if (empresa != null && empresa.acreDescAutomatico > 0 && (_pre.nomeReferencia ?? "").ToLower().Contains("viagem"))
            {
                _pre.desconto = 0M;
                _pre.acrescimo = 0M;
                _pre.valorTotalLiquido = subtotalLiquido + _pre.acrescimo - _pre.desconto;
            }
        }

        /// <summary>
        /// Cuts valor into pieces of tamanho characters, and each piece gets a trailing "\n".
        /// Example: "abcdefg" with tamanho 3 gives tam 2, then "abc\ndef\n", then the remainder
        /// "g\n". A value no longer than tamanho comes back unchanged, without a newline. tamanho
        /// must be positive: a non-empty value with tamanho 0 throws DivideByZeroException at the
        /// division.
        /// </summary>
        public static string QuebraLinha(string valor, int tamanho)
        {

            if (valor == null)
            {
                return "";
            }
            string retorno = valor;

           
            if (valor.Length > tamanho)
            {

                retorno = "";

                int tam = valor.Length / tamanho;

                int ultimoPos = 0;
                for (int i = 0; i < tam; i++)
                {
                    retorno = retorno + valor.Substring(i * tamanho, tamanho) + "\n";
                    ultimoPos = i;
                }

                int posFinal = retorno.Length;
                // After the loop ultimoPos is tam - 1. Adding one makes it tam, the index of the
                // first chunk not yet copied. tam is at least 1 here because the length exceeds
                // tamanho.
                ultimoPos++;

                if (valor.Length % tamanho > 0)
                {
                    int resto = valor.Length % tamanho;

                    retorno = retorno + valor.Substring(ultimoPos * tamanho, resto) + "\n";
                }


            }
            return retorno;
        }

        /// <summary>
        /// Returns one newline-terminated message per problem found. An empty string means nothing
        /// was reported, and a null person also gives an empty string. CPF and CNPJ are numeric
        /// fields, where 0 means missing. A missing CEP is not reported; only a CEP whose length is
        /// not 8 is. The telephone check runs for every model.
        /// </summary>
        public static string ValidaPessoaNFe(Pessoa p, string modelo)
        {
            if(p == null)
            {
                return "";
            }

            string mensagem = "";

            if (p.PessoaFisica != null)
            {
                if (p.PessoaFisica.cpf == 0)
                {
                    mensagem += "Cliente sem CPF informado\n";
                }
            }

            if (p.PessoaJuridica != null)
            {
                if (p.PessoaJuridica.cnpj == 0)
                {
                    mensagem += "Cliente sem CNPJ informado\n";
                }
            }

            // Address fields are checked for model "55", or for any model once logradouro is
            // filled. Example: model "65" with no logradouro skips the block, while model "65"
            // with logradouro "Rua A" and no numero reports the missing number.
            if (modelo == "55" || !string.IsNullOrEmpty(p.logradouro))
            {

                if (string.IsNullOrEmpty(p.logradouro))
                {
                    mensagem += "Cliente não tem um LOGRADOURO/ENDEREÇO informado\n";
                }

               
                
                if (string.IsNullOrEmpty(p.numero))
                {
                    mensagem += "Cliente não tem um NÚMERO informado\n";
                }

                if (string.IsNullOrEmpty(p.bairro))
                {
                    mensagem += "Cliente não tem um BAIRRO informado\n";
                }

                if (string.IsNullOrEmpty(p.codigoMunicipio))
                {
                    mensagem += "Cliente não tem um MUNICIPIO/CIDADE informado\n";
                }

                if (!string.IsNullOrEmpty(p.cep))
                {
                    if (p.cep.Length != 8)
                    {
                        mensagem += "Cliente com CEP diferente de 8 digitos\n";
                    }
                }

                if (string.IsNullOrEmpty(p.codigoUF))
                {
                    mensagem += "Cliente não tem um UF/ESTADO informado\n";
                }
            }

            if (string.IsNullOrEmpty(p.telefone))
            {
                mensagem += "Cliente não tem um TELEFONE informado\n";
            }

            return mensagem;
        }

        /// <summary>
        /// Tries the COM automation object first. Any exception, including automation being
        /// unavailable, falls back to a plain MessageBox carrying the same text.
        /// </summary>
        public static void ExibirMensagem(string mensagem)
        {

            try
            {
                dynamic util = AutomationFactory.CreateObject("SellaLor.IxbeZa.Util");
                util.ExibirMensagem(mensagem);
            }
            catch (Exception err)
            {
                MessageBox.Show(mensagem);
            }
        }

        /// <summary>
        /// Inserts "\n" after every maxPosicoes characters of the original text. Example: "abcdef"
        /// with maxPosicoes 2 gives "ab\ncd\nef", and "abcd" gives "ab\ncd". Unlike QuebraLinha,
        /// the result has no trailing newline.
        /// </summary>
        public static string QuebraTexto(string teste, int maxPosicoes)
        {
            if (teste == null || teste.Length <1)
            {
                return "";
            }

            for (int i = 0, j = 0; j < teste.Length; i++)
            {
                if (i == maxPosicoes)
                {
                    // After the insert, j is moved past the new "\n" and i restarts, so the
                    // inserted character never counts toward the next line.
                    teste = teste.Insert(j, "\n");
                    i = 0;
                    j++;
                }
                j++;
            }

            return teste;
        }

        /// <summary>
        /// Joins the messages of every entity in error, one per line. From the second entity on, a
        /// header such as "Entidade 02:" comes first, formatted with two digits. The first entity
        /// has no header.
        /// </summary>
        public static string CarregaErrosValidacao(SubmitOperation e)
        {
            string erros = string.Empty;
            int tot = 1;
            foreach (Entity entidade in e.EntitiesInError)
            {
                if (tot > 1)
                {
                    erros = erros + "\nEntidade " + tot.ToString("00") + ":\n";
                }
                foreach (ValidationResult erro in entidade.ValidationErrors)
                {
                    erros = erros + erro.ErrorMessage + "\n";
                }
                tot++;
            }
            return erros;
        }

        /// <summary>
        /// Lists only the operation's own ValidationErrors, one message per line. An operation
        /// without errors gives an empty string.
        /// </summary>
        public static string CarregaErrosValidacao(LoadOperation e)
        {
            string erros = string.Empty;
            int tot = 1;
            foreach (ValidationResult erro in e.ValidationErrors)
            {
                erros = erros + erro.ErrorMessage + "\n";
                tot++;
            }
            return erros;
        }

        public static bool ValidaPlaca(string placa)
        {
            // The pattern is anchored: three letters, a hyphen, then four digits. "ABC-1234"
            // matches; "ABC1234" and "ABC1D23" do not.
            Regex placaRegex = new Regex(@"^[a-zA-Z]{3}\-\d{4}$");

            if (placaRegex.IsMatch(placa))
            {
                return true;
            }

            return false;
        }

        public static Color ObtemCor(string cor)
        {
            // Color names are compared after ToLower, so "RED" and "Red" both resolve to red.
            string c = cor.ToLower();
            if (c == "red")
            {
                return Colors.Red;
            }
            if (c == "blue")
            {
                return Colors.Blue;
            }
            if (c == "yellow")
            {
                return Colors.Yellow;
            }
            if (c == "green")
            {
                return Colors.Green;
            }
            if (c == "black")
            {
                return Colors.Black;
            }
            if (c == "brown")
            {
                return Colors.Brown;
            }
            if (c == "cyan")
            {
                return Colors.Cyan;
            }
            if (c == "darkgray")
            {
                return Colors.DarkGray;
            }
            if (c == "gray")
            {
                return Colors.Gray;
            }
            if (c == "lightgray")
            {
                return Colors.LightGray;
            }
            if (c == "magenta")
            {
                return Colors.Magenta;
            }
            if (c == "orange")
            {
                return Colors.Orange;
            }
            if (c == "purple")
            {
                return Colors.Purple;
            }
            if (c == "white")
            {
                return Colors.White;
            }

            //caso a cor seja em hexadecimal
            if ((cor ?? " ").StartsWith("#"))
            {
                try
                {
                    // Every "#" is removed, and then only the first six hex digits are read as R,
                    // G and B, with alpha fixed at 255. Example: "#FF8000" gives 255, 128, 0. A
                    // shorter string such as "#FFF" throws in Substring and falls to Black through
                    // the catch.
                    string hex = cor.Replace("#", string.Empty);

                    byte a = (byte)255;
                    byte r = (byte)(Convert.ToUInt32(hex.Substring(0, 2), 16));
                    byte g = (byte)(Convert.ToUInt32(hex.Substring(2, 2), 16));
                    byte b = (byte)(Convert.ToUInt32(hex.Substring(4, 2), 16));

                    return Color.FromArgb(a, r, g, b);
                }
                catch
                {
                    return Colors.Black;
                }

            }

            return Colors.Black;
        }

        /// <summary>
        /// Returns at once without waiting. LoadCompleto runs later, when the query finishes.
        /// </summary>
        public static void ObtemDadosIniciais(int modulo)
        {
            DadosContext context = new DadosContext();
            EntityQuery<InicializacaoDado> query = context.GetInicializacaoDadoQuery(modulo);
            context.Load(query, LoadCompleto, null);
        }

        /// <summary>
        /// On error the failure is marked handled, so the operation does not raise it further, and
        /// it is logged locally. On success each loaded record goes through the date check first
        /// and then the critical-update check.
        /// </summary>
        private static void LoadCompleto(LoadOperation<InicializacaoDado> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                TrataErros.GravaErroLocal(lo.Error);
            }
            else
            {
                ParametrosGerais param = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
                foreach (InicializacaoDado ini in lo.Entities)
                {

                    if (param == null || param.outraOSGenerica == false)
                    {
                        // atencao, verificar se a data eh a mesma
                        if (ini.dataHoraServidor.Date != DateTime.Now.Date)
                        {
                            int dif = 0;
                            bool sair = false;
                            // DateTime.Now is read again after each prompt, so fixing the clock
                            // between prompts ends the loop. If the computer is ahead of the
                            // server, the loop also ends after the fourth prompt. If it is behind,
                            // the loop repeats until the dates match.
                            do
                            {
                                dif++;
                                MessageBox.Show("DATA DO COMPUTADOR DIFERENTE DA DATA DO SERVIDOR CENTRAL\n\nDATA COMPUTADOR: " + DateTime.Now.Date.ToString("dd/MM/yy") + "\nDATA SERVIDOR: " + ini.dataHoraServidor.Date.ToString("dd/MM/yy") + "\n\nARRUME A DATA DO COMPUTADOR E CLIQUE EM OK", "ATENÇÃO", MessageBoxButton.OK);
                                if (ini.dataHoraServidor.Date == DateTime.Now.Date || (dif > 3 && ini.dataHoraServidor.Date < DateTime.Now.Date))
                                {
                                    sair = true;
                                }
                            } while (sair == false);
                        }
                    }


                    DateTime? atualUltimo = DicionariosCurrent.GetUltimaAtualizacaoSistema();
                    // This branch runs when a critical update is newer than the last recorded
                    // update, or when no update has been recorded. If VerificaBaixandoVersao is
                    // true, the version is marked critical and UpdateCriticoWindow opens. If it is
                    // false, the mark is cleared, the user is told, and the main window closes.
                    if (ini.atualizacaoCritica != null && (atualUltimo == null || ini.atualizacaoCritica > atualUltimo) && DicionariosCurrent.VerificaBaixandoVersao() == true)
                    {

                        DicionariosCurrent.IndicaVersaoCritica();
                        UpdateCriticoWindow atu = new UpdateCriticoWindow();
                        atu.Show();
                    }
                    else if (ini.atualizacaoCritica != null && (atualUltimo == null || ini.atualizacaoCritica > atualUltimo) && DicionariosCurrent.VerificaBaixandoVersao() == false)
                    {
                        DicionariosCurrent.RemoveIndicaVersaoCritica();

                        MessageBox.Show("ATUALIZAÇÃO CRÍTICA BAIXADA COM SUCESSO !\n\nO SISTEMA SERÁ FECHADO PARA CONCLUIR A ATUALIZAÇÃO.\n\nPARA USAR A VERSÃO ATUALIZADA BASTA ABRI-LO NOVAMENTE");
                        Application.Current.MainWindow.Close();
                    }
                }


            }

        }

        public static void VerificaAlteraCota()
        {
            using (IsolatedStorageFile store = FentaNia.Helpers.LojaIsolada.DaAplicacao())
            {
                // 1048576000 bytes is 1000 × 1024 × 1024. A smaller quota opens the window that
                // asks the user for more space, and the store is disposed when the using block
                // ends.
                if (store.Quota < 1048576000)
                {

                    AlterarQuotaWindow alt = new AlterarQuotaWindow();
                    alt.Aviso = "Informe quanto de espaço em disco (quota) o aplicativo pode usar";
                    alt.Show();

                }
            }
        }

       

        /// <summary>
        /// Despesa, frete and boleto are fixed at 0 here, so valorLiquido is totalComercial plus
        /// IPI. Nothing is rounded. Example: totalComercial 200, aliquotaIPI 10, valorICMSST 5 and
        /// totalDesconto 15 give IPI 20, valorLiquido 220 and totalComST 210.
        /// </summary>
        public static decimal CustoMedioNovo(ItensNFE item, Produtos p)
        {
            decimal valorDespesa = 0;
            decimal valorFreteBruto = 0;
            decimal valorTotalBoleto = 0;

            // FreteISSQN holds the item's totalDesconto, which is subtracted when totalComST is
            // built.
            decimal FreteISSQN = item.totalDesconto;

            decimal valorIPI = ((item.aliquotaIPI ?? 0M) * item.totalComercial) / 100;

            decimal valorLiquido = item.totalComercial + valorIPI - valorDespesa - valorFreteBruto;

            decimal totalComST = valorLiquido + (item.valorICMSST ?? 0) - valorTotalBoleto - FreteISSQN;

            // This is (stock*valorCusto + totalComST)/(stock+quantity), the weighted average.
            // Example: stock 10, cost 5, quantity 10, totalComST 100 gives 150/20 =
            // 7.5. A zero stock plus quantity throws DivideByZeroException here, because this
            // overload has no guard.
            decimal novoCustoMedio = (p.ProdutosEstoque.estoque * p.valorCusto + totalComST) / (p.ProdutosEstoque.estoque + item.quantidadeComercial);

            return novoCustoMedio;
        }

        /// <summary>
        /// Example: totalComercial 100, IPI 10, frete 5, creditoICMSFrete 1, ST 4, creditoICMS 12
        /// and desconto 6 give valorTotalCalculo 90. The result is not rounded.
        /// </summary>
        public static decimal CustoMedioNovo(decimal totalComercial, decimal quantidadeComercial, decimal valorIPI, decimal valorICMSST, decimal freteProporcional, decimal creditoICMSFrete, decimal valorCreditoICMS, decimal descontoProporcional, Produtos p)
        {
            decimal valorTotalCalculo = totalComercial + valorIPI - freteProporcional - creditoICMSFrete + valorICMSST - valorCreditoICMS - descontoProporcional;

            if (p.ProdutosEstoque.estoque == 0 && quantidadeComercial == 0)
            {
                return 0;
            }

            decimal novoCustoMedio = 0;

            if (p.ProdutosEstoque.estoque + quantidadeComercial != 0)
            {
                // Same grouping as the other overload: (stock*cost +
                // total)/(stock+quantity). The != 0 check above lets a negative stock
                // that cancels the quantity return 0 instead of dividing by zero.
                novoCustoMedio = (p.ProdutosEstoque.estoque * p.valorCusto + valorTotalCalculo) / (p.ProdutosEstoque.estoque + quantidadeComercial);
            }

            return novoCustoMedio;
        }

        /// <summary>
        /// Collects the distinct codigoProduto values in the order first met across all notes and
        /// their items. Contains is a linear search, so the cost grows with the square of the
        /// number of distinct codes.
        /// </summary>
        public static List<string> ObtemListaProdutos(List<NFE> lista)
        {

            List<string> listaProdutos = new List<string>();
            foreach (NFE n in lista)
            {
                foreach (ItensNFE item in n.ItensNFE)
                {
                    if (listaProdutos.Contains(item.codigoProduto) == false)
                    {
                        listaProdutos.Add(item.codigoProduto);
                    }

                }

            }

            return listaProdutos;

        }

        /// <summary>
        /// Produces one origin per distinct codigoProduto, in the same traversal order as
        /// ObtemListaProdutos. Position i therefore lines up with that method's code at i for the
        /// same list. A note with idNFE at or below 0 supplies idFornecedorProd, or 0 when it is
        /// null; any other note supplies origemCadastro. When a code repeats, the first note that
        /// has it decides the origin.
        /// </summary>
        public static List<int> ObtemOrigemProdutos(List<NFE> lista)
        {

            List<int> listaProdutos = new List<int>();
            List<string> produtos = new List<string>();
            foreach (NFE n in lista)
            {
                foreach (ItensNFE item in n.ItensNFE)
                {
                    if (n.idNFE <= 0)
                    {

                        if (produtos.Contains(item.codigoProduto) == false)
                        {
                            listaProdutos.Add(item.idFornecedorProd ?? 0);
                            produtos.Add(item.codigoProduto);
                        }

                    }
                    else
                    {
                        if (produtos.Contains(item.codigoProduto) == false)
                        {
                            listaProdutos.Add(item.origemCadastro);
                            produtos.Add(item.codigoProduto);
                        }

                    }

                }

            }

            return listaProdutos;

        }


        /// <summary>
        /// Both resizing overloads of ObtemImagemArray call this, passing the current pixel size
        /// first and the desired size second.
        /// </summary>
        public static int ObtemNovoTamanho(int atual, int novo)
        {
            // A zero on either side returns 0.
            if (atual == 0 || novo == 0)
            {
                return 0;
            }

            // The new size is the desired one, for smaller or larger images. Example: atual 800,
            // novo 200 gives 200.
            return novo;
        }

        /// <summary>
        /// Reads the whole file into a buffer sized to the file length. Any exception shows a
        /// message box and returns null, and the stream is closed in finally on both paths.
        /// </summary>
        public static byte[] ObtemImagemArray(FileInfo arquivo)
        {
            Stream streamSource = null;
            try
            {
                streamSource = arquivo.OpenRead();

                byte[] buffer = new byte[arquivo.Length];
                streamSource.Read(buffer, 0, Convert.ToInt32(arquivo.Length));

                return buffer;


            }
            catch (Exception exp)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exp.Message);
            }
            finally
            {
                if (streamSource != null)
                {
                    streamSource.Close();
                }
            }

            return null;
        }

        /// <summary>
        /// Decodes the file into a BitmapImage, resizes it and encodes the result as PNG. Note the
        /// parameter order: height comes before width, while ObtemNovoTamanho is called for width
        /// first.
        /// </summary>
        public static byte[] ObtemImagemArray(FileInfo arquivo, int alturaDesejada, int larguraDesejada)
        {
            Stream streamSource = null;
            try
            {
                streamSource = arquivo.OpenRead();

                byte[] buffer = new byte[arquivo.Length];
                streamSource.Read(buffer, 0, Convert.ToInt32(arquivo.Length));
                MemoryStream ms = new MemoryStream(buffer);

                BitmapImage im = new BitmapImage();
                im.SetSource(ms);

                int largura = im.PixelWidth;
                int altura = im.PixelHeight;

                int larguraOK = Util.ObtemNovoTamanho(largura, larguraDesejada);
                int alturaOK = Util.ObtemNovoTamanho(altura, alturaDesejada);

                WriteableBitmap wBitmap = new WriteableBitmap(im);
                // The aspect ratio is not kept. Example: an 800×600 image with a desired 200×200
                // comes out 200×200.
                wBitmap = wBitmap.Resize(larguraOK, alturaOK, WriteableBitmapExtensions.Interpolation.Bilinear);
                ExtendedImage res = wBitmap.ToImage();

                PngEncoder encoder = new PngEncoder();
                byte[] bytes = null;
                using (MemoryStream mem = new MemoryStream())
                {
                    encoder.Encode(res, mem);
                    bytes = mem.GetBuffer();
                    mem.Close();
                }


                return bytes;


            }
            catch (Exception exp)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exp.Message);
            }
            finally
            {
                if (streamSource != null)
                {
                    streamSource.Close();
                }
            }

            return null;
        }

        /// <summary>
        /// Same resize-and-encode path as the FileInfo overload, but starting from a bitmap already
        /// in memory, so there is no file stream to close. Errors show the same message box and
        /// return null.
        /// </summary>
        public static byte[] ObtemImagemArray(WriteableBitmap arquivo, int alturaDesejada, int larguraDesejada)
        {


            try
            {
                int alturaAtual = arquivo.PixelHeight;
                int larguraAtual = arquivo.PixelWidth;

                int larguraOK = Util.ObtemNovoTamanho(larguraAtual, larguraDesejada);
                int alturaOK = Util.ObtemNovoTamanho(alturaAtual, alturaDesejada);

                WriteableBitmap wBitmap = arquivo.Resize(larguraOK, alturaOK, WriteableBitmapExtensions.Interpolation.Bilinear);
                ExtendedImage res = wBitmap.ToImage();

                PngEncoder encoder = new PngEncoder();
                byte[] bytes = null;
                using (MemoryStream mem = new MemoryStream())
                {
                    encoder.Encode(res, mem);
                    bytes = mem.GetBuffer();
                    mem.Close();
                }

                return bytes;

            }
            catch (Exception exp)
            {
                MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + exp.Message);
            }


            return null;
        }
    }

}
