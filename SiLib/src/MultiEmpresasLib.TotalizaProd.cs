using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using DraleRio.MyModels;

namespace SiLib
{
    public partial class MultiEmpresasLib
    {
        /// <summary>
        /// Totais do estoque dos produtos ativos em cada empresa: a desta base ("LOCAL") e as de EmpresaSinc ativas,
        /// cada uma na sua conexão. Estoque positivo e negativo são somados à parte (quantidade, custo e valor de
        /// venda). idForn, ou a pessoa do documento (CPF/CNPJ) quando idForn é 0, limita aos produtos desse
        /// fornecedor.
        /// </summary>
        public static List<TotalizaProdDado> GetTotalizaProdDado(long documento, int idForn, DadosEntities ObjectContext)
        {
            int idFornecedor = idForn;
            if (idFornecedor == 0 && documento > 0)
            {
                var pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                    .FirstOrDefault(it => (it.PessoaFisica != null && it.PessoaFisica.cpf == documento) || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == documento));
                if (pessoa != null)
                {
                    idFornecedor = pessoa.idPessoa;
                }
            }

            List<TotalizaProdDado> lista = new List<TotalizaProdDado>();
            lista.Add(TotalizaProd(1, "LOCAL", idFornecedor, ObjectContext));
            int id = 2;
            foreach (EmpresaSinc empresa in ObjectContext.EmpresaSinc.Where(it => it.ativo).ToList())
            {
                DadosEntities dc = new DadosEntities(empresa.stringConexao);
                lista.Add(TotalizaProd(id++, empresa.descricao, idFornecedor, dc));
            }
            return lista;
        }

        private static TotalizaProdDado TotalizaProd(int id, string empresa, int idFornecedor, DadosEntities dc)
        {
            var estoques = dc.Produtos
                .Where(it => it.idSituacoesProduto == 1 && (idFornecedor == 0 || it.ProdutosBase.idFornecedores == idFornecedor))
                .Select(it => new { it.ProdutosEstoque.estoque, it.valorCusto, it.valorVenda })
                .ToList();
            var positivos = estoques.Where(it => it.estoque > 0).ToList();
            var negativos = estoques.Where(it => it.estoque < 0).ToList();
            return new TotalizaProdDado
            {
                Id = id,
                Empresa = empresa,
                QuantTotal = positivos.Sum(it => it.estoque),
                CustoTotal = positivos.Sum(it => it.estoque * it.valorCusto),
                ValorTotal = positivos.Sum(it => it.estoque * it.valorVenda),
                QuantTotalNegativa = negativos.Sum(it => it.estoque),
                CustoTotalNegativo = negativos.Sum(it => it.estoque * it.valorCusto),
                ValorTotalNegativo = negativos.Sum(it => it.estoque * it.valorVenda)
            };
        }
    }
}
