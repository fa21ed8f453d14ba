/*
 * Looks up sales-related records, deletes companies, adds lookup entries, switches a person
 * between individual and company records, and builds a report of manual stock moves, all against
 * the Entity Framework object context of the domain service. Most methods query one entity set of
 * ObjectContext and hand back a List<ListaDado>. Methods that write call SaveChanges on that
 * shared context. GetDelEmpresa and GetConvertPFPJ return null in every path.
 * GetAlterarFormaPagVenda passes the context to an outside library instead of working on it here.
 */
namespace ZenviRix.Services
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Data;
    using System.Linq;
    using System.ServiceModel.DomainServices.EntityFramework;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using DraleRio.Models;
    using DraleRio;
    using SiLib.Helpers;
    using DraleRio.MyModels;

    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        /// <summary>
        /// Finds one record in the table chosen by tipo, matching either code against the idu text
        /// or against the numeric key. The list has at most one element, and it is empty when
        /// nothing matches or tipo is not one of the handled values.
        /// </summary>
        public List<ListaDado> GetInfoVenda(string codigo1, string codigo2, string tipo)
        {
            List<ListaDado> lista = new List<ListaDado>();

            // A single ListaDado is reused across the branches, which is fine because every branch
            // adds it at most once.
            ListaDado nTerm = new ListaDado();
            #region int id
            // If TryParse fails, the out value is set to 0, so a code that yields no usable number
            // is compared as key 0.
            int idInfo = 0;
            int.TryParse(Util.ExtraiNumeros(codigo1), out idInfo);
            int idInfo2 = 0;
            int.TryParse(Util.ExtraiNumeros(codigo2), out idInfo2);

            // The long forms parse the raw code rather than the extracted digits, so "123" gives
            // 123 but "12a" gives 0.
            long idInfoLong = 0;
            long.TryParse(codigo1, out idInfoLong);
            long idInfoLong2 = 0;
            long.TryParse(codigo2, out idInfoLong2);
            #endregion
            // A null tipo, or any value other than "1" to "8" or "", reaches no branch and returns
            // an empty list.
            if (tipo == "1")
            {
                // The four conditions are ORed, so a match on either code, by idu or by key, is
                // enough; if several rows match, FirstOrDefault without an ordering returns
                // whichever one the query yields first.
                var itCupom = this.ObjectContext.CupomFiscalVenda.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idCupomFiscalVenda == idInfo || it.idCupomFiscalVenda == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idCupomFiscalVenda;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "2")
            {
                // For DAV the key is compared with idInfo and with both long parses, and the key
                // is returned in idLong instead of Id.
                var itCupom = this.ObjectContext.DAV.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idDAV == idInfo 
                  || it.idDAV == idInfoLong || it.idDAV == idInfoLong2);
                if (itCupom != null)
                {
                    nTerm.idLong = itCupom.idDAV;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "3")
            {
                // For pre-sales, the key is matched and returned the same way as for DAV, through
                // idLong.
                var itCupom = this.ObjectContext.PreVendas.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idPreVendas == idInfo
                  || it.idPreVendas == idInfoLong || it.idPreVendas == idInfoLong2);
                if (itCupom != null)
                {
                    nTerm.idLong = itCupom.idPreVendas;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "4")
            {
                // The remaining types compare their int key with both int parses and return it in
                // Id.
                var itCupom = this.ObjectContext.EntradaSaida.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idEntradaSaida == idInfo || it.idEntradaSaida == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idEntradaSaida;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "5")
            {
                var itCupom = this.ObjectContext.Devolucoes.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idDevolucoes == idInfo || it.idDevolucoes == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idDevolucoes;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "6")
            {
                var itCupom = this.ObjectContext.OrdemServico.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idOrdemServico == idInfo || it.idOrdemServico == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idOrdemServico;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "7")
            {
                var itCupom = this.ObjectContext.OrdemServicoGenerica.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idOrdemServicoGenerica == idInfo || it.idOrdemServicoGenerica == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idOrdemServicoGenerica;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "8")
            {
                var itCupom = this.ObjectContext.Transferencias.FirstOrDefault(it => it.idu == codigo1 || it.idu == codigo2 || it.idTransferencias == idInfo || it.idTransferencias == idInfo2);
                if (itCupom != null)
                {
                    nTerm.Id = itCupom.idTransferencias;
                    nTerm.IdInfo = itCupom.idu;
                    lista.Add(nTerm);
                }
            }
            else if (tipo == "")
            {
                // With an empty tipo, the codes are ignored and the cupom with the highest
                // idCupomFiscalVenda is returned; the loop breaks after its first element, and an
                // empty table leaves the list empty.
                var itCupom = this.ObjectContext.CupomFiscalVenda.OrderByDescending(it => it.idCupomFiscalVenda);
                foreach (var i in itCupom)
                {
                    nTerm.Id = i.idCupomFiscalVenda;
                    nTerm.IdInfo = i.idu;
                    lista.Add(nTerm);
                    break;
                }
            }
            return lista;
        }

        /// <summary>
        /// Deletes the company with the given key and saves at once; an unknown key changes
        /// nothing, and the method always returns null.
        /// </summary>
        public List<ListaDado> GetDelEmpresa(int idEmpresa)
        {
            var busca = this.ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == idEmpresa);
            if (busca != null)
            {
                this.ObjectContext.Empresas.DeleteObject(busca);
                this.ObjectContext.SaveChanges();
            }
            return null;
        }

        /// <summary>
        /// Adds a row to the lookup table chosen by tipo, from 1 to 8, and returns a one-element
        /// list with the new key and description.
        /// </summary>
        public List<ListaDado> GetAddDic(int tipo, string valor)
        {
            // Only null or empty is rejected, so a value of spaces passes on to the duplicate
            // check and the insert.
            if (string.IsNullOrEmpty(valor))
                throw new ValidationException("Informe um valor");
            string path = "";
            int id = 0;
            string val = "";
            // Any tipo outside 1 to 8 keeps this folder name, but then no table branch below runs.
            string tipoArq = "origem";
            if (tipo == 1)
                tipoArq = "Dept";
            else if (tipo == 2)
                tipoArq = "Categ";
            else if (tipo == 3)
                tipoArq = "Tam";
            else if (tipo == 4)
                tipoArq = "Cor";
            else if (tipo == 5)
                tipoArq = "Fab";
            else if (tipo == 6)
                tipoArq = "Marca";
            else if (tipo == 7)
                tipoArq = "Model";
            else if (tipo == 8)
                tipoArq = "Menu";

            // The file path is the lowercased value with spaces turned into underscores, under the
            // type folder; for example, tipo 1 with "Camisa Polo" gives "Dept/camisa_polo.png".
            var descPath = valor.ToLower().Replace(' ', '_');
            path = string.Format("{0}/{1}.png", tipoArq, descPath);
            
            if (tipo == 1)
            {
                // The duplicate check is an exact match on descricao, run as a separate query
                // before the insert.
                if (this.ObjectContext.Departamentos.Any(it => it.descricao == valor))
                    throw new ValidationException("Departamento já cadastrado");
                var novo = new Departamentos { descricao = valor, corFonte = "Black", corFundo = "White", pathS3 = path, exibirSite = true};
                this.ObjectContext.Departamentos.AddObject(novo);
                // The new key is read only after SaveChanges has written the row, which is when a
                // key generated by the store gets filled in.
                this.ObjectContext.SaveChanges();
                id = novo.idDepartamentos;
                val = novo.descricao;
            }
            else if(tipo == 2)
            {
                if (this.ObjectContext.Categorias.Any(it => it.descricao == valor))
                    throw new ValidationException("Categoria já cadastrada");
                var novo = new Categorias { descricao = valor, corFonte = "Black", corFundo = "White", pathS3 = path, exibirSite = true };
                this.ObjectContext.Categorias.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idCategorias;
                val = novo.descricao;
            }
            else if (tipo == 3)
            {
                if (this.ObjectContext.Tamanhos.Any(it => it.descricao == valor))
                    throw new ValidationException("Tamanho já cadastrada");
                var novo = new Tamanhos { descricao = valor, corFonte = "Black", corFundo = "White" };
                this.ObjectContext.Tamanhos.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idTamanhos;
                val = novo.descricao;
            }
            else if (tipo == 4)
            {
                if (this.ObjectContext.Cores.Any(it => it.descricao == valor))
                    throw new ValidationException("Cor já cadastrada");
                var novo = new Cores { descricao = valor, corFonte = "Black", corFundo = "White" };
                this.ObjectContext.Cores.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idCores;
                val = novo.descricao;
            }
            else if (tipo == 5)
            {
                if (this.ObjectContext.Fabricantes.Any(it => it.descricao == valor))
                    throw new ValidationException("Fabricante já cadastrado");
                var novo = new Fabricantes { descricao = valor, corFonte = "Black", corFundo = "White", pathS3 = path, exibirSite = true };
                this.ObjectContext.Fabricantes.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idFabricantes;
                val = novo.descricao;
            }
            else if (tipo == 6)
            {
                if (this.ObjectContext.Marcas.Any(it => it.descricao == valor))
                    throw new ValidationException("Marca já cadastrado");
                var novo = new Marcas { descricao = valor, corFonte = "Black", corFundo = "White", pathS3 = path, exibirSite = true };
                this.ObjectContext.Marcas.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idMarcas;
                val = novo.descricao;
            }
            else if (tipo == 7)
            {
                if (this.ObjectContext.Modelos.Any(it => it.descricao == valor))
                    throw new ValidationException("Modelo já cadastrado");
                var novo = new Modelos { descricao = valor, corFonte = "Black", corFundo = "White" };
                this.ObjectContext.Modelos.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idModelos;
                val = novo.descricao;
            }
            else if (tipo == 8)
            {
                if (this.ObjectContext.Menu.Any(it => it.descricao == valor))
                    throw new ValidationException("Menu já cadastrado");
                var novo = new Menu { descricao = valor, corFonte = "Black", corFundo = "White", pathS3 = path, exibirSite = true };
                this.ObjectContext.Menu.AddObject(novo);
                this.ObjectContext.SaveChanges();
                id = novo.idMenu;
                val = novo.descricao;
            }
            // For an unhandled tipo, nothing is saved and the list holds Id 0 with an empty
            // Descricao.
            List<ListaDado> lista = new List<ListaDado>();
            lista.Add(new ListaDado { Id = id, Descricao = val});
            return lista;
        }

        /// <summary>
        /// Everything is delegated to SiLib.CupomFiscalVendaLib, which receives this service's
        /// object context.
        /// </summary>
        public List<ListaDado> GetAlterarFormaPagVenda(int idCupom, string conteudo)
        {
            return SiLib.CupomFiscalVendaLib.GetAlterarFormaPagVenda(idCupom, conteudo, ObjectContext);
        }

        /// <summary>
        /// Switches a person between the individual (PessoaFisica) and company (PessoaJuridica)
        /// records, storing doc as the new cpf or cnpj; the method returns null whether or not the
        /// person exists.
        /// </summary>
        public List<ListaDado> GetConvertPFPJ(int idPessoa, long doc)
        {
            // Both related records are eager-loaded so the null checks below reflect what is
            // stored.
            var busca = this.ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == idPessoa);
            if (busca == null)
                return null;
            else
            {
                // The individual record is checked first, so a person with both records is turned
                // into a company, and that company record is replaced by a new one.
                if (busca.PessoaFisica != null)
                {
                    this.ObjectContext.PessoaFisica.DeleteObject(busca.PessoaFisica);
                    busca.PessoaJuridica = new PessoaJuridica { cnpj = doc };
                }
                else if (busca.PessoaJuridica != null)
                {
                    this.ObjectContext.PessoaJuridica.DeleteObject(busca.PessoaJuridica);
                    busca.PessoaFisica = new PessoaFisica { cpf = doc };
                }
                // The update time is set whenever the person exists, even when neither record was
                // present and nothing else changed.
                busca.dataUltUpdate = DateTime.Now;
                this.ObjectContext.SaveChanges();
                return null;
            }
        }

        /// <summary>
        /// Builds a report of manual stock changes from two sources, product history rows and items
        /// of finished entry or exit documents, both limited to the date range and the optional
        /// text filter.
        /// </summary>
        public List<ListaDado> GetRelatEstoqueManual(DateTime dataI, DateTime dataF, string valor)
        {
            List<ListaDado> lista = new List<ListaDado>();
            int c = 1;
            var dI = dataI.Date;
            // The end bound is dataF plus one day minus one second, without truncating to the
            // date; dataF at midnight covers up to 23:59:59 of that day, while dataF at 10:00
            // reaches 09:59:59 of the next day.
            var dF = dataF.AddDays(1).AddSeconds(-1);
            //Entrada ou Saída Manual no Item
            var itens = this.ObjectContext.ProdutosHistMudanca.Include("Produtos").Include("Produtos.ProdutosBase").Where(it => it.dataMudanca >= dI && it.dataMudanca <= dF && it.manual);
            // The optional filter keeps rows whose product code or description contains the text.
            if (!string.IsNullOrEmpty(valor))
                itens = itens.Where(it => it.Produtos.ProdutosBase.codigo.Contains(valor) || it.Produtos.ProdutosBase.descricao.Contains(valor));
            foreach (var i in itens)
            {
                string descr = "";
                // With lifted nullable comparisons, before 5 and after 8 gives entry, 8 and 8
                // gives no change, and 8 and 5 gives exit; both null count as equal, and before
                // null with after 3 falls into exit.
                if (i.estoqueAntes < i.estoque && i.estoqueAntes != null && i.estoque != null)
                {
                    descr = "AJUSTE ENTRADA MANUAL";
                }
                else if (i.estoqueAntes == i.estoque)
                {
                    descr = "SEM MUDANÇA";
                }
                else
                {
                    descr = "AJUSTE SAÍDA MANUAL";
                }
                string codigo = i.Produtos.ProdutosBase.codigo + " - " + i.Produtos.ProdutosBase.descricao;
                // Valor holds the stock after the change and ValorTotal holds the stock before it,
                // each 0 when null; Id2 is the product key.
                var add = new ListaDado
                {
                    Id = c
                    ,data = i.dataMudanca.HasValue ? i.dataMudanca.GetValueOrDefault() : DateTime.Now
                    ,Descricao = descr
                    ,Descricao2 = i.usuario
                    ,Descricao3 = codigo
                    ,Valor = i.estoque.HasValue ? i.estoque.GetValueOrDefault() : 0
                    ,ValorTotal = i.estoqueAntes.HasValue ? i.estoqueAntes.GetValueOrDefault() : 0
                    ,listaDescricao = i.descricao
                    ,Id2 = i.idProdutos.HasValue ? i.idProdutos.GetValueOrDefault() : 0                        
                };
                lista.Add(add);
                // The counter is shared by both sources, so the second source continues the
                // numbering after the first.
                c++;
            }
            //Entrada ou Saída Manual no Cabeçalho
            var cabecalho = this.ObjectContext.itensEntradaSaida.Include("EntradaSaida").Include("Produtos").Include("Produtos.ProdutosBase")
                .Where(it => it.EntradaSaida.idSituacoesItens == 1 && it.EntradaSaida.dataFinalizacao >= dI && it.EntradaSaida.dataFinalizacao <= dF);
            // The second source keeps items whose header has idSituacoesItens 1 and a finalization
            // time inside the same bounds, with the same optional product filter.
            if (!string.IsNullOrEmpty(valor))
                cabecalho = cabecalho.Where(it => it.Produtos.ProdutosBase.codigo.Contains(valor) || it.Produtos.ProdutosBase.descricao.Contains(valor));
            foreach (var i in cabecalho)
            {               
                string descr = "";
                // The header's entrada flag alone picks the label, and the two branches cover both
                // of its values.
                if (i.EntradaSaida.entrada)
                {
                    descr = "ENTRADA MANUAL";
                }
                else if (!i.EntradaSaida.entrada)
                {
                    descr = "SAÍDA MANUAL";
                }
                string codigo = i.Produtos.ProdutosBase.codigo + " - " + i.Produtos.ProdutosBase.descricao;
                // Here Valor is the item quantity, ValorTotal is left unset, and the header and
                // item observations go to separate fields.
                var add = new ListaDado
                {
                    Id = c
                    ,data = i.EntradaSaida.dataFinalizacao.HasValue ? i.EntradaSaida.dataFinalizacao.GetValueOrDefault() : DateTime.Now
                    ,Descricao = descr
                    ,Descricao2 = i.EntradaSaida.operador
                    ,listaDescricao = i.observacao
                    ,listaDescricaoValor = i.EntradaSaida.observacao
                    ,Descricao3 = codigo
                    ,Valor = i.quantidade
                    ,Id2 = i.idProdutos
                };
                lista.Add(add);
                c++;
            }

            // The merged list is sorted in memory by date, newest first, so the Id numbers keep
            // the order in which rows were gathered, not the sorted order.
            var listaRes = lista.OrderByDescending(it => it.data).ToList();

            return listaRes;
        }
    }
}
