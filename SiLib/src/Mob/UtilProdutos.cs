/*
 * Flattens a Produtos entity, its ProdutosBase and its optional ICMS, IPI and ISSQN tax rows into
 * one ProdutosLocal record for local storage. The product and base fields are copied in the
 * initializer, and the inactive flag is derived from the situation id. Each tax block is copied
 * only when its row is present.
 */
using DraleRio.LocalModels;
using DraleRio.Models;

namespace SiLib.Mob
{
    public class UtilProdutos
    {

        /// <summary>
        /// Returns null for null input. ProdutosBase is read without a check, so a product without
        /// it throws NullReferenceException, whereas the three tax rows may be null.
        /// </summary>
        public static ProdutosLocal GetProdutosSQLiteByProduto(Produtos item)
        {
            if (item == null)
            {
                return null;
            }
            else
            {
                ProdutosLocal prodLocal = new ProdutosLocal()
                {
                    idProdutos = item.idProdutos,     idCategoriasPagamento = item.idCategoriasPagamento,     impostoIBPT = item.impostoIBPT,     valorCusto = item.valorCusto,
                    comissao = item.comissao,     descontoMaximo = item.descontoMaximo,     idTipoProduto = item.idTipoProduto,     codigoSituacaoTributariaECF = item.codigoSituacaoTributariaECF,
                    padraoComposicao = item.padraoComposicao,     impNaoFiscal = item.impNaoFiscal,     naoImprimirCupom = item.naoImprimirCupom,     permiteAlterarPreco = item.permiteAlterarPreco,
                    naoMudarPrecoProd = item.naoMudarPrecoProd,     usaBalanca = item.usaBalanca,     valorVenda = item.valorVenda,     valorAtacado = item.valorAtacado,     valorPromocional = item.valorPromocional,
                    dataUltUpdate = item.dataUltUpdate,     descricaoAlternativa = item.descricaoAlternativa,
                    usaIDU = item.usaIDU,     codigo = item.ProdutosBase.codigo,     codigoEAN = item.ProdutosBase.codigoEAN,     codigoEANTributado = item.ProdutosBase.codigoEANTributado,
                    descricao = item.ProdutosBase.descricao,     codigoUnidade = item.ProdutosBase.codigoUnidade,     unidadeEstoque = item.ProdutosBase.unidadeEstoque,     codigoUnidadeTributada = item.ProdutosBase.codigoUnidadeTributada,
                    codigoFornecedor = item.ProdutosBase.codigoFornecedor,     descricaoFornecedor = item.ProdutosBase.descricaoFornecedor,     codigoNCM = item.ProdutosBase.codigoNCM,     idFornecedores = item.ProdutosBase.idFornecedores,
                    quantidadeUnidadeEstoque = item.ProdutosBase.quantidadeUnidadeEstoque,     quantidadeUnidadeEntrada = item.ProdutosBase.quantidadeUnidadeEntrada,     iat =  item.ProdutosBase.iat,     ippt = item.ProdutosBase.ippt,
                    casasDecimaisQuantidade =  item.ProdutosBase.casasDecimaisQuantidade,     casasDecimaisValor = item.ProdutosBase.casasDecimaisValor,     gerarICMSST = item.gerarICMSST,
                    gerarEtiqueta = item.gerarEtiqueta,     idPlanos = item.idPlanos,     pedirValidade = item.pedirValidade,     comNota = item.comNota,     pedirComposicao = item.pedirComposicao,
                    precoB = item.precoB,     precoP = item.precoP,     precoM = item.precoM,     precoG = item.precoG,     precoF = item.precoF,     cest = item.cest,
                    infoForn = item.infoForn,     materiaPrima = item.materiaPrima,     idDepartamentos = item.idDepartamentos,     idCategorias = item.idCategorias
                };

                // Any situation other than 1 marks the product inactive. A null idSituacoesProduto
                // also differs from 1 and so counts as inactive, whereas
                // ProdMob.GetProdutosByFiltro reports a null situation as 1.
                if (item.idSituacoesProduto != 1)
                {
                    prodLocal.inativo = true;
                }

                // Without a ProdutosICMS row, every ICMS rate, base-reduction and code field keeps
                // its default value in the local record.
                if (item.ProdutosICMS != null)
                {
                    prodLocal.aliquotaICMS = item.ProdutosICMS.aliquota;
                    prodLocal.aliquotaICMSST = item.ProdutosICMS.aliquotaST;
                    prodLocal.aliquotaAplicadaCalcCred = item.ProdutosICMS.aliquotaAplicadaCalcCred;
                    prodLocal.aliuqotaNFEntrada = item.ProdutosICMS.aliuqotaNFEntrada;
                    prodLocal.idOrigemICMS = item.ProdutosICMS.idOrigemICMS;
                    prodLocal.codigoModalidadeBaseCalculoICMS = item.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                    prodLocal.codigoModalidadeBaseCalculoICMSST = item.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                    prodLocal.reducaoBaseCalculo = item.ProdutosICMS.reducaoBaseCalculo;
                    prodLocal.reducaoBaseCalculoST = item.ProdutosICMS.reducaoBaseCalculoST;
                    prodLocal.margemValorAdicICMSST = item.ProdutosICMS.margemValorAdicICMSST;
                    prodLocal.baseCalculoOperacaoPropria = item.ProdutosICMS.baseCalculoOperacaoPropria;
                    prodLocal.codigoRegimeTributarioProd = item.ProdutosICMS.codigoRegimeTributarioProd;
                    prodLocal.codigoSituacaoTributariaICMS = item.ProdutosICMS.codigoSituacaoTributariaICMS;
                    prodLocal.codigoMotivoDesoneracao = item.ProdutosICMS.codigoMotivoDesoneracao;
                }

                // IPI rate, tax situation, classification and control seal are copied only when
                // the supplier IPI row exists.
                if (item.ProdutosFornecedorIPI != null)
                {
                    prodLocal.aliquotaIPI = item.ProdutosFornecedorIPI.aliquota;
                    prodLocal.idSituacaoTributariaIPI = item.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                    prodLocal.classeEnquadramento = item.ProdutosFornecedorIPI.classeEnquadramento;
                    prodLocal.codigoEnquadramentoLegal = item.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                    prodLocal.codigoSeloControle = item.ProdutosFornecedorIPI.codigoSeloControle;
                }

                // ISSQN rate and service and taxation codes are copied only when the ISSQN row
                // exists; otherwise they keep their defaults.
                if (item.ProdutosISSQN != null)
                {
                    prodLocal.aliquotaISSQN = item.ProdutosISSQN.aliquota;
                    prodLocal.codigoServicosISSQN = item.ProdutosISSQN.codigoServicosISSQN;
                    prodLocal.codigoTributacaoISSQN = item.ProdutosISSQN.codigoTributacaoISSQN;
                }
                return prodLocal;
            }
        }
    }
}
