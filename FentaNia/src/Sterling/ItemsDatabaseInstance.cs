/*
 * Defines the Sterling database named DadosDatabase. It has one Produtos table keyed by
 * ProdutosBase.codigo and nine secondary indexes over codigoEAN, descricao, the supplier code and
 * description fields, and idFornecedores combined with each of these. Sterling calls
 * RegisterTables when UsaSterling registers this instance. UsaSterling.ApagarSterling deletes .idx
 * files under these same index names, so renaming or adding an index here means updating that list
 * too.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Wintellect.Sterling.Database;
using Wintellect.Sterling;
using FentaNia;
using DraleRio.Models;
using AcessoDados;

namespace FentaNia.Sterling
{
    /// <summary>
    /// Database instance for the local product data store.
    /// </summary>
    public class ItemsDatabaseInstance : BaseDatabaseInstance
    {
        /// <summary>
        /// Return a constant name for this database instance
        /// </summary>
        public override string Name
        {
            get
            {
                // Returned unchanged on every call, so the instance always registers under the
                // same name.
                return "DadosDatabase";
            }
        }

        /// <summary>
        /// Supply the list of tables including indexes for this database
        /// </summary>
        /// <returns>List of table definitions</returns>
        protected override List<ITableDefinition> RegisterTables()
        {
            List<ITableDefinition> list = new List<ITableDefinition>();

            // Products that share a codigo share a key and are treated as one record. Every key
            // and index reads through ProdutosBase, so ProdutosBase must be set on any product
            // that is saved.
            list.Add(CreateTableDefinition<Produtos, string>(testModel => testModel.ProdutosBase.codigo)
                .WithIndex<Produtos, string, string>("codigoEANIndex", i => i.ProdutosBase.codigoEAN)
                .WithIndex<Produtos, string, string>("descricaoIndex", i => i.ProdutosBase.descricao)
                .WithIndex<Produtos, string, string, String>("eanDescIndex", i => Tuple.Create(i.ProdutosBase.codigoEAN, i.ProdutosBase.descricao))
                .WithIndex<Produtos, string, string, String>("codDescFornIndex", i => Tuple.Create(i.ProdutosBase.codigoFornecedor, i.ProdutosBase.descricaoFornecedor))
                .WithIndex<Produtos, int, string, String>("idFornCodProdIndex", i => Tuple.Create(i.ProdutosBase.idFornecedores.GetValueOrDefault(), i.ProdutosBase.codigo))
                .WithIndex<Produtos, int, string, String>("idFornDescProdIndex", i => Tuple.Create(i.ProdutosBase.idFornecedores.GetValueOrDefault(), i.ProdutosBase.descricao))
                .WithIndex<Produtos, int, string, String>("idFornCodProdFornIndex", i => Tuple.Create(i.ProdutosBase.idFornecedores.GetValueOrDefault(), i.ProdutosBase.codigoFornecedor))
                .WithIndex<Produtos, int, string, String>("idFornDescProdFornIndex", i => Tuple.Create(i.ProdutosBase.idFornecedores.GetValueOrDefault(), i.ProdutosBase.descricaoFornecedor))
                .WithIndex<Produtos, int, string, String>("idFornCodEANIndex", i => Tuple.Create(i.ProdutosBase.idFornecedores.GetValueOrDefault(), i.ProdutosBase.codigoEAN))
                );
            return list;
        }

        protected String DATAINDEX
        {
            get
            {
                return "dataIndex";
            }
        }
    }
}
