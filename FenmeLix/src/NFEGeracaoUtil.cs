/*
 * Computes ICMS and ICMS ST amounts on individual NF-e item lines (ItensNFE), alongside the fields
 * that hold the document being issued. GerarMVAST applies a percentage margin to the item total.
 * GerarCalculosAgua sets ST from a reference unit value and branches on the recipient's codigoUF.
 * Both methods write only to the item, the note and the product passed in, never to this class's
 * fields. Callers must fill totalComercial, quantidadeComercial and any credit rate on the item
 * first, because those are read and the tax fields are overwritten.
 */
using System;
using DraleRio.Models;
using System.ComponentModel;
using System.Linq;
using Autenticacao;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using FenmeLix;
using FentaNia;
using System.Windows.Threading;
using MeldaVik;
using System.Windows.Browser;

namespace FenmeLix
{
    public partial class NFEGeracaoUtil : INotifyPropertyChanged
    {
        #region DeclararaOVariaveisUtiliazadas
        CupomFiscalVenda venda;
        Devolucoes devolucao;
        DraleRio.Models.EntradaSaida entradaSaida;
        NFE nota;
        #endregion

        #region DeclaracaoPropriedadeParaRetornarDocumentoParaEmitir
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so that a subscriber leaving between the null check
            // and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion

        #region DeclaraOVariaveisUtilizadasParaEnviarParaInterfaceDoUsuario
        private string docCli = "";

        /// <summary>
        /// Plain storage: neither this setter nor the one on Nota raises PropertyChanged, so bound
        /// views are not told when these values change.
        /// </summary>
        public string DocCli
        {
            get { return docCli; }
            set { docCli = value; }
        }

        private byte[] certificado = null;
        private string senhaCertificado = "";
        private DateTime tempoI = DateTime.Now;
        private DateTime tempoF = DateTime.Now;
        public bool apenasVisualizar = false;

        public NFEGeracaoUtil()
        {
        }

        public NFE Nota
        {
            get { return nota; }
            set { nota = value; }
        }
        #endregion

        /// <summary>
        /// Acts only when the product has ICMS data with a positive margin, a positive ST rate and
        /// situation code "201"; otherwise the item is left untouched. Example: totalComercial 100,
        /// rate 18 and margin 40 give own ICMS 18, ST base 140 and ST value 140×0.18−18 = 7.20.
        /// </summary>
        public static void GerarMVAST(DraleRio.Models.Produtos p, ItensNFE novoItem)
        {
            decimal base_ = 100;
            if (p.ProdutosICMS != null && p.ProdutosICMS.margemValorAdicICMSST > 0 && p.ProdutosICMS.aliquotaST > 0 && p.ProdutosICMS.codigoSituacaoTributariaICMS == "201")
            {
                novoItem.margemValorAdicionadoICMSST = p.ProdutosICMS.margemValorAdicICMSST;
                novoItem.aliquotaICMSST = p.ProdutosICMS.aliquotaST;

                decimal aliquota = novoItem.aliquotaICMSST ?? 0;
                decimal bcicmsa = novoItem.totalComercial;
                decimal mvast = novoItem.margemValorAdicionadoICMSST ?? 0;

                decimal vicmsa = (bcicmsa * (aliquota / 100));
                decimal bcicmsb = bcicmsa + ((bcicmsa * (mvast / 100)));
                decimal vicmsb = ((bcicmsb * (aliquota / 100)) - vicmsa);

                novoItem.baseCalculoICMSST = bcicmsb;
                // Only the ST value is rounded to two places; the ST base keeps full decimal
                // precision.
                novoItem.valorICMSST = Decimal.Round(vicmsb, 2);

                // When a credit rate is present, the credit is the item total times that rate over
                // 100, and the item's own ICMS fields are nulled.
                if (novoItem.aliquotaAplicadaCalculoCreditoICMS != null && novoItem.aliquotaAplicadaCalculoCreditoICMS > 0)
                {
                    novoItem.creditoPodeAproveitadoICMS = (novoItem.totalComercial * novoItem.aliquotaAplicadaCalculoCreditoICMS / base_);
                    novoItem.baseCalculoICMS = null;
                    novoItem.aliquotaICMS = null;
                    novoItem.valorICMS = null;
                }
            }
        }

        /// <summary>
        /// metodo utilizado para o calculo de tributacao da agua
        /// </summary>
        public void GerarCalculosAgua(DraleRio.Models.Pessoa pessoaDestinatario, ParametrosGerais paramPadrao, DraleRio.Models.Produtos p,
       decimal valorUnitAgua, bool consumidorFinal, ItensNFE novoItem, NaturezaOperacaoNFE naturezaOperacao, NFE nfe)
        {
            // The rates 12 and 18 are fixed here and do not come from the product or the
            // parameters.
            decimal base_ = 100;
            decimal aliquota = 12;
            decimal aliSTAgua = 18;

            // ST is worked out only when the parameters exist, allow ST on the note, and the
            // product is flagged for ST. In that case pessoaDestinatario is dereferenced, so it
            // must not be null.
            if (paramPadrao != null && paramPadrao.incluirSTNFe && p.gerarICMSST)
            {
                if (pessoaDestinatario.codigoUF == "SE")
                {
                    //se o produto possuir previsao de credito, ir processar os valores de credito 
                    if (novoItem.aliquotaAplicadaCalculoCreditoICMS != null && novoItem.aliquotaAplicadaCalculoCreditoICMS > 0)
                    {
                        novoItem.creditoPodeAproveitadoICMS = (novoItem.totalComercial * novoItem.aliquotaAplicadaCalculoCreditoICMS / base_);
                        novoItem.baseCalculoICMS = null;
                        novoItem.aliquotaICMS = null;
                        novoItem.valorICMS = null;
                    }

                    // ST applies only when the unit value is at or below the product's
                    // valorAtacado. Example: quantity 10, unit value 2 and reference 3 give base
                    // 30−20 = 10 and ST 18×10/100 = 1.8. If both values are equal, everything is
                    // zero.
                    if (valorUnitAgua <= p.valorAtacado)
                    {
                        decimal valorUnit = valorUnitAgua;
                        decimal valorPauta = p.valorAtacado;

                        decimal qnt = novoItem.quantidadeComercial;
                        decimal valorNF = (qnt * valorUnit);
                        decimal vPauta = (qnt * valorPauta);

                        decimal mValAdd = ((vPauta) - (valorNF));

                        //impostos
                        novoItem.baseCalculoICMSST = (mValAdd);
                        novoItem.aliquotaICMSST = aliSTAgua;
                        novoItem.valorICMSST = (novoItem.aliquotaICMSST * novoItem.baseCalculoICMSST / base_);
                    }
                    else
                    {
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }

                    //te certeza que e consumidor final
                    if (consumidorFinal)
                    {
                        // The final-consumer override runs after ST has been computed. It replaces
                        // any ST just set with zeros, marks the note as final, and sets code
                        // "400".
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
                else if (pessoaDestinatario.codigoUF == "BA")
                {
                    // This branch has no credit handling. Own ICMS uses totalComercial, but ST
                    // uses quantity times valorUnitAgua, so the two bases can differ.
                    novoItem.baseCalculoICMS = (novoItem.totalComercial);
                    novoItem.aliquotaICMS = (aliquota);
                    novoItem.valorICMS = (novoItem.aliquotaICMS * novoItem.baseCalculoICMS / base_);

                    //impostos
                    novoItem.codigoModalidadeBaseCalculoICMSST = 8;
                    decimal valorUnit = valorUnitAgua;

                    decimal qnt = novoItem.quantidadeComercial;
                    decimal valorNF = (qnt * valorUnit);
                    // The margin equals the note value itself, so the ST base is twice that value.
                    // Example: 10 × 2 = 20 gives base 40, ST rate 7.2 minus own-rate 2.4, so ST is
                    // 4.8.
                    decimal mValAdd = (valorNF * 1);
                    decimal vBCSTRet = (valorNF + mValAdd);

                    decimal valorAplicarST = ((vBCSTRet) * aliSTAgua / 100);
                    decimal valorNFReduzidoImposto = (valorNF * aliquota / 100);
                    decimal vst = (valorAplicarST - valorNFReduzidoImposto);

                    //impostos
                    novoItem.baseCalculoICMSST = (vBCSTRet);
                    novoItem.aliquotaICMSST = (aliSTAgua);
                    novoItem.valorICMSST = vst;

                    //te certeza que e consumidor final
                    if (consumidorFinal)
                    {
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
                else
                {
                    //se o produto possuir previsao de credito, ir processar os valores de credito 
                    if (novoItem.aliquotaAplicadaCalculoCreditoICMS != null && novoItem.aliquotaAplicadaCalculoCreditoICMS > 0)
                    {
                        novoItem.creditoPodeAproveitadoICMS = (novoItem.totalComercial * novoItem.aliquotaAplicadaCalculoCreditoICMS / base_);
                        novoItem.baseCalculoICMS = null;
                        novoItem.aliquotaICMS = null;
                        novoItem.valorICMS = null;
                    }

                    // This branch computes the same reference-value ST as the first state branch.
                    // It differs only in also setting semIEST on the note below.
                    if (valorUnitAgua <= p.valorAtacado)
                    {
                        decimal valorUnit = valorUnitAgua;
                        decimal valorPauta = p.valorAtacado;

                        decimal qnt = novoItem.quantidadeComercial;
                        decimal valorNF = (qnt * valorUnit);
                        decimal vPauta = (qnt * valorPauta);

                        decimal mValAdd = ((vPauta) - (valorNF));

                        //impostos
                        novoItem.baseCalculoICMSST = (mValAdd);
                        novoItem.aliquotaICMSST = aliSTAgua;
                        novoItem.valorICMSST = (novoItem.aliquotaICMSST * novoItem.baseCalculoICMSST / base_);
                    }
                    else
                    {
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }

                    //EXEMPTO PARA OUTROS ESTADOS
                    nfe.semIEST = true;

                    //te certeza que e consumidor final
                    if (consumidorFinal)
                    {
                        nfe.indFinal = true;
                        novoItem.codigoSituacaoTributariaICMS = "400";
                        novoItem.baseCalculoICMSST = 0;
                        novoItem.aliquotaICMSST = 0;
                        novoItem.valorICMSST = 0;
                    }
                }
            }
            else if (paramPadrao != null && paramPadrao.incluirSTNFe && !p.gerarICMSST)
            {
                if (novoItem.codigoSituacaoTributariaICMS == "41")
                {
                    if (naturezaOperacao != null && (naturezaOperacao.descricao ?? "").ToLower().Contains("venda"))
                    {
                        novoItem.codigoCFOP = "5102";
                    }
                }
            }

            //caso seja isento zerar a base para nao ir para o somatorio da nota
            if (novoItem.codigoSituacaoTributariaICMS == "41")
            {
                novoItem.baseCalculoICMS = 0;
            }
        }
    }
}
