using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using FentaNia.Abas;
using FentaNia.Dicionarios;
using FenmeLix.ImpressaoNFe;
using ZenviRix.Services;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// A natureza escolhida na busca passa para a nota (id e descrição); as informações ao contribuinte e ao
        /// fisco da natureza entram quando ela manda aplicar valores, e os códigos que ela define (documento,
        /// DANFE, destino, presença, consumidor final) substituem os da nota.
        /// </summary>
        internal void SelcionaNaturezaOperacao()
        {
            if (NfeCurrent == null)
                return;

            NaturezaOperacaoNFE natureza = _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.Current;
            if (natureza == null)
            {
                NfeCurrent.idNaturezaOperacao = null;
                NfeCurrent.descricaoNatureza = null;
                return;
            }

            NfeCurrent.idNaturezaOperacao = natureza.idNaturezaOperacaoNFE;
            NfeCurrent.descricaoNatureza = natureza.descricao;

            if (natureza.idTipoDocumentoNFE != null)
                NfeCurrent.idTipoDocumentoNFE = natureza.idTipoDocumentoNFE;
            if (natureza.idTipoDANFE != null)
                NfeCurrent.idTipoDANFE = natureza.idTipoDANFE;
            if (natureza.idDestinoNFE != null)
                NfeCurrent.idDestinoNFE = natureza.idDestinoNFE;
            if (natureza.idIdentificaPresencialNFE != null)
                NfeCurrent.idIdentificaPresencialNFE = natureza.idIdentificaPresencialNFE;
            if (natureza.indFinal != null)
                NfeCurrent.indFinal = natureza.indFinal;

            if (natureza.aplicarValores)
            {
                NfeCurrent.informacoesContribuinte = (natureza.infoContribuinte ?? "").Replace("\r", "-");
                NfeCurrent.informacoesFisco = (natureza.infoFisco ?? "").Replace("\r", "-");
            }
        }

        /// <summary>
        /// Depois de autorizada, a nota vai para o DANFE: uma aba de pré-visualização e impressão, ou, quando a
        /// tela está dentro de outra (NaoAbrirTelaDANFE), a impressão direta do DANFE.
        /// </summary>
        internal void TelaImpressao()
        {
            if (string.IsNullOrEmpty(NFeUtil.GetXMLNota(NfeCurrent)))
            {
                MessageBox.Show("Nota sem XML");
                return;
            }

            if (_userControlNFE.NaoAbrirTelaDANFE)
            {
                ImprimirNFe(2);
                return;
            }

            VisualizarDANFEControl visuNFeControl = new VisualizarDANFEControl();
            visuNFeControl.CarregaListaNotas(new List<NFE> { NfeCurrent });
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Pré-Visualizar/Imprimir DANFE", visuNFeControl);
        }

        /// <summary>
        /// Abre a aba do cancelamento para o motivo; o envio é o botão Cancelar Nota (CancelarNota).
        /// </summary>
        internal void CancelaNotaAcao()
        {
            modo = ModoNFe.Cancelar;
            _userControlNFE.tabControl1.SelectedIndex = 4;
            _userControlNFE.textBoxMotivoCancelamento_n_.Focus();
        }

        /// <summary>
        /// Abre a aba da carta de correção com o texto em branco, a data e hora de agora e a próxima sequência do
        /// evento (as cartas já aceitas, status 135, mais um); o envio é EventoCartaCorrecaoNota.
        /// </summary>
        internal void NovaCartaCorrecaoAcao()
        {
            modo = ModoNFe.CartaCorrecao;
            _userControlNFE.textBoxEventoCartaCorrecao_n_.Text = "";
            _userControlNFE.textBoxSeqEvento_n_.Text = (NfeCurrent.TransmiteNFE.Count(it => it.statusProcessamento == 135) + 1).ToString();
            _userControlNFE.datePicker2_n_.SelectedDate = DateTime.Now;
            _userControlNFE.timePicker1_n_.Value = DateTime.Now;
            _userControlNFE.tabControl1.SelectedIndex = 5;
            _userControlNFE.textBoxEventoCartaCorrecao_n_.Focus();
        }

        internal void AtualizaBaseCalculoProd()
        {
            AtualizaBaseCalculoProd(false);
        }

        /// <summary>
        /// Recalcula as bases e os valores dos impostos do item em edição a partir do total do item.
        /// </summary>
        internal void AtualizaBaseCalculoProd(bool exibeAviso)
        {
            if (_itemCurrent == null)
                return;

            AtualizaBasesItem(_itemCurrent);
            NFeUtil.CalcularTotaisNota(NfeCurrent);
            if (exibeAviso)
                _userControlNFE.detalhesAvisoControl1.ExibeAviso("Bases de cálculo do item atualizadas", SiUtilVisual.TipoMensagen.Informa);
        }

        /// <summary>
        /// Recalcula as bases e os valores dos impostos de todos os itens da nota e os totais.
        /// </summary>
        internal void AtualizaBaseCalculoItensNFe()
        {
            foreach (ItensNFE item in NfeCurrent.ItensNFE)
            {
                AtualizaBasesItem(item);
            }
            NFeUtil.CalcularTotaisNota(NfeCurrent);
            _userControlNFE.detalhesAvisoControl1.ExibeAviso("Bases de cálculo dos itens atualizadas", SiUtilVisual.TipoMensagen.Informa);
        }

        /// <summary>
        /// As bases que o item usa (as que já têm valor) passam a ser o total do item: a do ICMS sem o desconto,
        /// as do IPI, PIS e COFINS (cálculo por alíquota) o total comercial; o valor de cada imposto é a base vezes
        /// a alíquota, arredondado em 2 casas. Itens marcados para não atualizar a base ficam como estão.
        /// </summary>
        static void AtualizaBasesItem(ItensNFE item)
        {
            if (item.naoAtualizarBC)
                return;

            if (item.baseCalculoICMS != null)
            {
                item.baseCalculoICMS = item.totalComercial - item.totalDesconto;
                if (item.aliquotaICMS != null)
                    item.valorICMS = Decimal.Round((item.baseCalculoICMS.Value * item.aliquotaICMS.Value) / 100, 2);
            }
            if (item.baseCalculoIPI != null && item.tipoCalculoIPI == (int)TipoCalculoIPI.Aliquota)
            {
                item.baseCalculoIPI = item.totalComercial;
                if (item.aliquotaIPI != null)
                    item.valorIPI = Decimal.Round((item.baseCalculoIPI.Value * item.aliquotaIPI.Value) / 100, 2);
            }
            if (item.baseCalculoPIS != null && item.tipoCalculoPIS == (int)eTipoCalculoPIS.Normal)
            {
                item.baseCalculoPIS = item.totalComercial;
                if (item.aliquotaPIS != null)
                    item.valorPIS = Decimal.Round((item.baseCalculoPIS.Value * item.aliquotaPIS.Value) / 100, 2);
            }
            if (item.baseCalculoCOFINS != null && item.tipoCalculoCOFINS == (int)eTipoCalculoCOFINS.Normal)
            {
                item.baseCalculoCOFINS = item.totalComercial;
                if (item.aliquotaCOFINS != null)
                    item.valorCOFINS = Decimal.Round((item.baseCalculoCOFINS.Value * item.aliquotaCOFINS.Value) / 100, 2);
            }
        }

        /// <summary>
        /// Tira de todos os itens os valores do ICMS interestadual (partilha para a UF de destino) e refaz os totais.
        /// </summary>
        internal void RemoverICMSInterItens()
        {
            foreach (ItensNFE item in NfeCurrent.ItensNFE)
            {
                item.vBCUFDest = null;
                item.pFCPUFDest = null;
                item.pICMSUFDest = null;
                item.pICMSInter = null;
                item.pICMSInterPart = null;
                item.vFCPUFDest = null;
                item.vICMSUFDest = null;
                item.vICMSUFRemet = null;
            }
            NFeUtil.CalcularTotaisNota(NfeCurrent);
        }

        /// <summary>
        /// Tira o IPI de todos os itens (sem situação tributária nem cálculo) e refaz os totais.
        /// </summary>
        internal void RemoverTodosIPI()
        {
            foreach (ItensNFE item in NfeCurrent.ItensNFE)
            {
                item.usaIPI = false;
                item.idSituacaoTributariaIPI = null;
                item.tipoCalculoIPI = 0;
                item.baseCalculoIPI = null;
                item.aliquotaIPI = null;
                item.quantidadeVendidaIPI = null;
                item.aliquotaReaisIPI = null;
                item.valorIPI = null;
                item.classeEnquadramentoIPI = null;
                item.codigoEnquadramentoLegalIPI = null;
                item.codigoSeloControle = null;
                item.cnpjProdutorIPI = null;
            }
            NFeUtil.CalcularTotaisNota(NfeCurrent);
        }

        /// <summary>
        /// O CFOP escolhido no painel Aplicar CFOP passa para todos os itens da nota.
        /// </summary>
        internal void AplicarCFOP()
        {
            var cfop = _userControlNFE.buscaCFOPAutoCompleteBoxControl1.Current;
            if (cfop == null)
            {
                MessageBox.Show("Escolha o CFOP a aplicar nos itens");
                return;
            }

            foreach (ItensNFE item in NfeCurrent.ItensNFE)
            {
                item.codigoCFOP = cfop.codigoCFOP;
            }
            _userControlNFE.gridAplicarCFOP.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Pede ao servidor o próximo número livre para o modelo e a série da nota do emitente. Só notas NF-e e
        /// NFC-e ainda em digitação mudam de número; a nota manual (01) tem o número digitado.
        /// </summary>
        internal void GetProximoNumeroNFe()
        {
            if (NfeCurrent.idStatusNFE != 1)
                return;
            if (NfeCurrent.modelo != "55" && NfeCurrent.modelo != "65")
                return;
            if (NfeCurrent.idPessoaEmitente == null)
                return;

            NFE nota = NfeCurrent;
            DadosContext contextoNumero = new DadosContext();
            EntityQuery<DraleRio.MyModels.ListaDado> query = contextoNumero.GetProximoNumeroNFEQuery(nota.modelo, nota.serie, nota.idPessoaEmitente.Value);
            contextoNumero.Load(query, lo =>
            {
                if (lo.HasError)
                {
                    lo.MarkErrorAsHandled();
                    return;
                }
                // A nota pode ter mudado de modelo ou de situação enquanto a consulta voltava.
                if (nota.idStatusNFE != 1)
                    return;
                foreach (DraleRio.MyModels.ListaDado dado in lo.Entities)
                {
                    nota.numero = Convert.ToInt32(dado.Valor);
                }
            }, null);
        }

        /// <summary>
        /// Fecha a aba da nota.
        /// </summary>
        internal void FecharTela()
        {
            GerenciaAbas.ObtemGerenciaAbas().FecharAba();
        }

        /// <summary>
        /// Abre os custos e valores de venda dos produtos desta nota.
        /// </summary>
        internal void ProdutosValCus()
        {
            FenmeLix.Produtos.CustoVendaProdutosControl custoVendaProdutosControl1 = new FenmeLix.Produtos.CustoVendaProdutosControl();
            custoVendaProdutosControl1.ListaNFe = new List<NFE> { NfeCurrent };
            GerenciaAbas.ObtemGerenciaAbas().NovaAbaExclusiva("Custos e Valores", "", custoVendaProdutosControl1);
        }

        /// <summary>
        /// Abre as etiquetas dos produtos desta nota.
        /// </summary>
        internal void ImprimirEtiquetas()
        {
            SiComponentes.Controls.Entrada.Etiquetas.PreVisualizaEtiquetasNFe preVisualizaEtiquetasNFe1 = new SiComponentes.Controls.Entrada.Etiquetas.PreVisualizaEtiquetasNFe();
            preVisualizaEtiquetasNFe1.ListaNFe = new List<NFE> { NfeCurrent };
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Etiquetas", preVisualizaEtiquetasNFe1);
        }

        /// <summary>
        /// Abre a impressão do recibo desta nota.
        /// </summary>
        internal void ImprimirRecibo()
        {
            SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl preViewPrintReciboVenda1 = new SiComponentes.Controls.Vendas.PreViewPrintReciboVendaControl();
            preViewPrintReciboVenda1.NFECurrent = NfeCurrent;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Impressão Recibo Nota Fiscal", "", preViewPrintReciboVenda1);
        }

        /// <summary>
        /// Abre a lista dos produtos desta nota para impressão.
        /// </summary>
        internal void ImprimirProdutos()
        {
            SiComponentes.Controls.Produtos.PreViewPrintProdControl previwPrintProd1 = new SiComponentes.Controls.Produtos.PreViewPrintProdControl();
            previwPrintProd1.ObtemProdutosByNFe(new List<NFE> { NfeCurrent });
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Lista Produtos", previwPrintProd1);
        }

        /// <summary>
        /// As parcelas ainda sem número recebem o da nota com a ordem do vencimento ("número/1", "número/2"...), como as
        /// que a nota gerada de uma venda recebe; as que já têm número ficam como estão.
        /// </summary>
        internal void AtualizarDuplicatas()
        {
            int parcela = 1;
            foreach (DuplicatasNFE duplicata in NfeCurrent.DuplicatasNFE.OrderBy(d => d.dataVencimento).ToList())
            {
                if (string.IsNullOrWhiteSpace(duplicata.numero))
                {
                    duplicata.numero = NfeCurrent.numero + "/" + parcela;
                }
                parcela++;
            }
        }
    }
}
