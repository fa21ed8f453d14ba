/*
 * Exposes domain-service operations that turn database entities into flat rows for the client. The
 * data covers invoice lookups, matching an invoice's items to registered products, a client's
 * recent pre-sale items, person lookups by phone or name, a contingency toggle and product
 * searches handed to ProdutosLib. Queries run on the shared ObjectContext, except that
 * GetProdutosNota reads notes, items and products through a separate DadosEntities instance it
 * creates. InsertAtuPessoaDado finds or creates a person by id, phone or mobile, copies the
 * incoming fields, may add or update the neighborhood's delivery fee, saves only when something
 * changed, and writes the final id back onto its argument. GetAtuPessoaDado repeats that
 * phone-then-mobile lookup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Linq;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using DraleRio.Models;
using SiLib;
using DraleRio.MyModels;

namespace ZenviRix.Services
{
    // Implementa o contexto de domínio EntityDomainService contra o modelo de entidade.
    public partial class DadosService : LinqToEntitiesDomainService<DadosEntities>
    {
        public IQueryable<Produtos> GetProdutosByEstoque()
        {
            // The query is built by ProdutosLib against this service's context and returned
            // unexecuted, so the caller's filtering and paging still run in the database.
            return ProdutosLib.GetProdutosByEstoque(this.ObjectContext);
        }

        public List<ListaDado> GetNFEFornByNumero(string numero)
        {
            int numInt = 0;
            // A non-numeric argument leaves numInt at 0, so the filter then compares number and id
            // against 0.
            int.TryParse(numero, out numInt);
            // Pessoa and its Fornecedores are eager-loaded because the filter and the loop both
            // use them. The null check keeps only notes whose emitter has a supplier record. One
            // value is matched against either the note number or its id, so both kinds of match
            // can appear together.
            var cx = this.ObjectContext.NFE.Include("Pessoa").Include("Pessoa.Fornecedores").Where(it => (it.numero == numInt || it.idNFE == numInt) && it.Pessoa.Fornecedores != null);
            List<ListaDado> lista = new List<ListaDado>();
            foreach (var item in cx)
            {
                // Each note becomes one row with the note id as Id. For example, serie 1 and
                // numero 123 are shown as "Serie: 001 Número: 000000123", with the date in
                // day/month/year hour:minute form.
                lista.Add(new ListaDado() { 
                    Id = item.idNFE,
                    Descricao = "Data: " + item.dataEmissao.ToString("dd/MM/yyyy HH:mm") + " Serie: " + item.serie.ToString("000") + " Número: " + item.numero.ToString("000000000"),
                    Descricao2 = item.descricaoNatureza,
                    Valor = item.totalNota
                });
            }

            return lista; 
        }

        public List<ProdutoNotaDado> GetProdutosNota(string valor)
        {
            List<ProdutoNotaDado> lista = new List<ProdutoNotaDado>();
            int valorInt = -1;
            // On failure TryParse writes 0 into valorInt, so it is reset to -1. Then an access-key
            // search does not also match a note with id 0.
            if (!int.TryParse(valor, out valorInt))
            {
                valorInt = -1;
            }

            DadosEntities de = new DadosEntities();
            int idForn = 0;
            // The argument is tried both as an access key and as a numeric note id; the first note
            // that matches supplies the emitter.
            NFE nota = de.NFE.FirstOrDefault(it => it.chaveAcesso == valor || it.idNFE == valorInt);
            if (nota != null)
            {
                // The emitter's person id is used directly as the supplier id in the Fornecedores
                // lookup below and in the product filter. A missing note or emitter leaves it at
                // 0.
                idForn = nota.idPessoaEmitente ?? 0;
            }

            Fornecedores forn = this.ObjectContext.Fornecedores.FirstOrDefault(it => it.idFornecedores == idForn);
            List<string> listaCodigos = null;
            List<ItensNFE> itensNota = null;
            List<Produtos> listaProdutos = null;
            // A supplier flagged validarDescricao has its invoice items matched to products by the
            // supplier description. Otherwise, including when no supplier is found, items are
            // matched by the supplier's product code.
            if (forn != null && forn.validarDescricao)
            {
                // The note's items are loaded twice: once as full rows, used later to add up
                // quantities, and once projected to descriptions, used as the list of keys.
                itensNota = (de.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt)).ToList();
                listaCodigos = (de.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt)).Select(it => it.descricaoProduto).ToList();
                // The Contains over the in-memory list becomes a set membership test in the query.
                // The supplier id restricts matches to that supplier's registered products.
                listaProdutos = de.Produtos.Include("ProdutosBase").Where(it => listaCodigos.Contains(it.ProdutosBase.descricaoFornecedor) && it.ProdutosBase.idFornecedores == idForn).ToList();
                if (listaProdutos.Any())
                {
                    int x = 1;

                    foreach (var item in listaProdutos)
                    {
                        // Rows are numbered from 1 through x. idNota receives the parsed argument,
                        // so it is -1 when the lookup was by access key. The *Unt fields keep the
                        // unit prices, while the plain price fields are multiplied by the quantity
                        // below.
                        ProdutoNotaDado prodDado = new ProdutoNotaDado()
                        {
                            codigo = item.ProdutosBase.codigo,
                            descricao = item.ProdutosBase.descricao,
                            id = x,
                            idProdutos = item.idProdutos,
                            valorAtacado = item.valorAtacado,
                            valorCusto = item.valorCusto,
                            valorVenda = item.valorVenda,
                            codigoForn = item.ProdutosBase.codigoFornecedor,
                            descricaoForn = item.ProdutosBase.descricaoFornecedor,
                            unidade = item.ProdutosBase.codigoUnidade,
                            codigoEAN = item.ProdutosBase.codigoEAN,
                            valorAtacadoUnt = item.valorAtacado,
                            valorCustoUnt = item.valorCusto,
                            valorVendaUnt = item.valorVenda,
                            idNota = valorInt,
                            numeroNota = nota.numero
                        };

                        // A zero unit wholesale price falls back to the retail price for both the
                        // unit and the total field. For example, valorVenda 4 makes valorAtacado
                        // 4, which becomes 20 for quantity 5.
                        if (prodDado.valorAtacadoUnt == 0)
                        {
                            prodDado.valorAtacado = prodDado.valorVenda;
                            prodDado.valorAtacadoUnt = prodDado.valorVenda;
                        }

                        // The quantity is the sum over every invoice item with the same supplier
                        // description. For example, items of 3 and 2 units give 5, and a unit cost
                        // of 2.50 becomes a total cost of 12.50.
                        prodDado.quantidade = itensNota.Where(it => it.descricaoProduto == item.ProdutosBase.descricaoFornecedor).Sum(it => it.quantidadeComercial);
                        prodDado.valorCusto = prodDado.valorCusto * prodDado.quantidade;
                        prodDado.valorAtacado = prodDado.valorAtacado * prodDado.quantidade;
                        prodDado.valorVenda = prodDado.valorVenda * prodDado.quantidade;

                        lista.Add(prodDado);

                        x++;
                    }
                }
            }
            else
            {
                itensNota = (de.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt)).ToList();
                listaCodigos = (de.ItensNFE.Include("NFE").Where(it => it.NFE.chaveAcesso == valor || it.NFE.idNFE == valorInt)).Select(it => it.codigoProduto).ToList();
                // Same filtering as the description branch, but keyed on the supplier's product
                // code taken from codigoProduto.
                listaProdutos = de.Produtos.Include("ProdutosBase").Where(it => listaCodigos.Contains(it.ProdutosBase.codigoFornecedor) && it.ProdutosBase.idFornecedores == idForn).ToList();
                if (listaProdutos.Any())
                {
                    int x = 1;

                    foreach (var item in listaProdutos)
                    {
                        ProdutoNotaDado prodDado = new ProdutoNotaDado()
                        {
                            codigo = item.ProdutosBase.codigo,
                            descricao = item.ProdutosBase.descricao,
                            id = x,
                            idProdutos = item.idProdutos,
                            valorAtacado = item.valorAtacado,
                            valorCusto = item.valorCusto,
                            valorVenda = item.valorVenda,
                            codigoForn = item.ProdutosBase.codigoFornecedor,
                            descricaoForn = item.ProdutosBase.descricaoFornecedor,
                            unidade = item.ProdutosBase.codigoUnidade,
                            codigoEAN = item.ProdutosBase.codigoEAN,
                            valorAtacadoUnt = item.valorAtacado,
                            valorCustoUnt = item.valorCusto,
                            valorVendaUnt = item.valorVenda,
                            idNota = valorInt,
                            numeroNota = nota.numero
                        };

                        if (prodDado.valorAtacadoUnt == 0)
                        {
                            prodDado.valorAtacado = prodDado.valorVenda;
                            prodDado.valorAtacadoUnt = prodDado.valorVenda;
                        }

                        // Quantities are summed per supplier product code, so repeated lines of
                        // one code on the invoice add up into a single product row.
                        prodDado.quantidade = itensNota.Where(it => it.codigoProduto == item.ProdutosBase.codigoFornecedor).Sum(it => it.quantidadeComercial);
                        prodDado.valorCusto = prodDado.valorCusto * prodDado.quantidade;
                        prodDado.valorAtacado = prodDado.valorAtacado * prodDado.quantidade;
                        prodDado.valorVenda = prodDado.valorVenda * prodDado.quantidade;

                        lista.Add(prodDado);
                        
                        x++;
                    }
                }
            }

            return lista;
        }

        public void InsertProdutoNotaDado(ProdutoNotaDado produtos)
        {

        }

        public void UpdateProdutoNotaDado(ProdutoNotaDado produtos)
        {

        }

        public void DeleteProdutoNotaDado(ProdutoNotaDado produtos)
        {

        }

        public List<UltimosProdPedDado> GetUltimosProdPedDado(int idPessoa)
        {
            // Only items with situation 1 whose pre-sale also has situation 1 and belongs to this
            // client are kept. Ordering is by the pre-sale's start date, newest first. Take(20)
            // limits item rows, not pre-sales, so one large order can fill the list.
            var pedidos = this.ObjectContext.ItensPreVenda.Include("PreVendas").Where(it => it.idSituacoesItens == 1 && it.PreVendas.idSituacoesItens == 1 && it.PreVendas.idClientes == idPessoa).OrderByDescending(it => it.PreVendas.dataInicioEmissao).Take(20);
            int x = 1;
            List<UltimosProdPedDado> lista = new List<UltimosProdPedDado>();
            foreach (var iten in pedidos)
            {
                // Row ids run from 1 in the order of the query, that is, newest pre-sale first.
                lista.Add(new UltimosProdPedDado()
                {
                    id = x,
                    codigoProduto = iten.codigoProduto,
                    data = iten.PreVendas.dataInicioEmissao,
                    composicao = iten.composicao,
                    descricaoProduto = iten.descricao,
                    quant = iten.quantidade,
                    idPreVendas = iten.idPreVendas
                });

                x++;
            }

            return lista;
        }

        //Atualizar pessoa pelo telefone
        public List<AtuPessoaDado> GetPessoaExiste(string busca)
        {
            List<AtuPessoaDado> lista = new List<AtuPessoaDado>();
            // A substring match on phone, name or mobile, so a short search term can return many
            // people. Each result costs one more Bairros query below.
            var result = this.ObjectContext.Pessoa.Where(it => it.telefone.Contains(busca) || it.nome.Contains(busca) || it.celular.Contains(busca));
            // Row ids here start at 0.
            int x = 0;
            
            foreach (var item in result)
            {
                AtuPessoaDado novo = new AtuPessoaDado()
                {
                    id = x,
                    idPessoa = item.idPessoa,
                    nome = item.nome,
                    telefone = item.telefone,
                    celular = item.celular,
                    bairro = item.bairro,
                    cep = item.cep,
                    complemento = item.complemento,
                    logradouro = item.logradouro,
                    numero = item.numero,
                    pontoRef = item.pontoReferencia
                };

                // The delivery fee comes from the Bairros row whose name equals the person's
                // neighborhood exactly. When no row matches, taxaEntrega keeps its default, and a
                // null taxa1 becomes 0.
                if (!string.IsNullOrEmpty(novo.bairro))
                {
                    var bai = this.ObjectContext.Bairros.FirstOrDefault(it => it.nome == novo.bairro);
                    if (bai != null)
                    {
                        novo.taxaEntrega = bai.taxa1 ?? 0;
                    }
                }

                lista.Add(novo);
                x++;
            }

            return lista;
        }

        //Atualizar pessoa pelo telefone
        public List<AtuPessoaDado> GetTelefoneExiste(string telefone, int id)
        {
            List<AtuPessoaDado> lista = new List<AtuPessoaDado>();
            // An exact match on either phone or mobile, so the list holds at most one person. The
            // row id field is not set.
            var result = this.ObjectContext.Pessoa.FirstOrDefault(it => it.telefone == telefone || it.celular == telefone);
            
            if (result != null)
            {
                AtuPessoaDado novo = new AtuPessoaDado()
                {
                    idPessoa = result.idPessoa,
                    nome = result.nome,
                    telefone = result.telefone,
                    celular = result.celular,
                    bairro = result.bairro,
                    cep = result.cep,
                    complemento = result.complemento,
                    logradouro = result.logradouro,
                    numero = result.numero,
                    pontoRef = result.pontoReferencia
                };

                if (!string.IsNullOrEmpty(novo.bairro))
                {
                    var bai = this.ObjectContext.Bairros.FirstOrDefault(it => it.nome == novo.bairro);
                    if (bai != null)
                    {
                        novo.taxaEntrega = bai.taxa1 ?? 0;
                    }
                }

                lista.Add(novo);
            }
            return lista;
        }

        public List<AtuPessoaDado> GetTelefoneExisteById(int id)
        {
            List<AtuPessoaDado> lista = new List<AtuPessoaDado>();
            // Builds the same single-person row as GetTelefoneExiste, but looks the person up by
            // primary key. The result is empty when the id is not found.
            var result = this.ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == id);

            if (result != null)
            {
                AtuPessoaDado novo = new AtuPessoaDado()
                {
                    idPessoa = result.idPessoa,
                    nome = result.nome,
                    telefone = result.telefone,
                    celular = result.celular,
                    bairro = result.bairro,
                    cep = result.cep,
                    complemento = result.complemento,
                    logradouro = result.logradouro,
                    numero = result.numero,
                    pontoRef = result.pontoReferencia
                };

                if (!string.IsNullOrEmpty(novo.bairro))
                {
                    var bai = this.ObjectContext.Bairros.FirstOrDefault(it => it.nome == novo.bairro);
                    if (bai != null)
                    {
                        novo.taxaEntrega = bai.taxa1 ?? 0;
                    }
                }

                lista.Add(novo);
            }
            return lista;
        }

        /// <summary>
        /// A pessoa que o InsertAtuPessoaDado atualizaria para este telefone (pelo telefone, senão pelo celular), com
        /// a taxa de entrega do bairro; sem telefone, nenhuma, como no InsertAtuPessoaDado.
        /// </summary>
        public List<AtuPessoaDado> GetAtuPessoaDado(string valor)
        {
            Pessoa pessoa = null;
            if (!string.IsNullOrEmpty(valor))
                pessoa = this.ObjectContext.Pessoa.FirstOrDefault(it => it.telefone == valor) ?? this.ObjectContext.Pessoa.FirstOrDefault(it => it.celular == valor);
            // Delegating by id reuses the same mapping and neighborhood-fee lookup, so this method
            // and GetTelefoneExisteById return identical rows.
            return pessoa == null ? new List<AtuPessoaDado>() : GetTelefoneExisteById(pessoa.idPessoa);
        }

        public void InsertAtuPessoaDado(AtuPessoaDado pessoa)
        {
            // Both missing fields are collected before throwing, so one ValidationException
            // reports everything the caller left out.
            string mensagemErro = "";
            if (string.IsNullOrEmpty(pessoa.nome))
            {
                mensagemErro += "INFORME O NOME\n";
            }

            if (string.IsNullOrEmpty(pessoa.telefone))
            {
                mensagemErro += "INFORME O TELEFONE\n";
            }

            if (!string.IsNullOrEmpty(mensagemErro))
            {
                throw new ValidationException(mensagemErro);
            }

            Pessoa pessoaExiste = null;
            // Only when the caller sent no id, the phone is searched first. The mobile lookup
            // below runs only if the phone found nobody, so an existing phone match takes
            // precedence.
            if (pessoa.idPessoa <= 0 && !string.IsNullOrEmpty(pessoa.telefone) && this.ObjectContext.Pessoa.Any(it => it.telefone == pessoa.telefone)){
                pessoaExiste = this.ObjectContext.Pessoa.FirstOrDefault(it => it.telefone == pessoa.telefone);
            }

            if (pessoaExiste == null)
            {
                if (pessoa.idPessoa <= 0 && !string.IsNullOrEmpty(pessoa.celular) && this.ObjectContext.Pessoa.Any(it => it.celular == pessoa.celular))
                {
                    pessoaExiste = this.ObjectContext.Pessoa.FirstOrDefault(it => it.celular == pessoa.celular);
                }
            }
            if (pessoaExiste != null)
            {
                // A match found by phone or mobile turns the insert into an update of that person
                // by taking over its id.
                pessoa.idPessoa = pessoaExiste.idPessoa;
            }
            

            if (pessoa.idPessoa <= 0)
            {
                // A new person is created together with its PessoaFisica and Clientes records,
                // each stamped with the current time and situation 1. All three are added to the
                // context through the Pessoa.
                pessoaExiste = new Pessoa();
                pessoaExiste.dataCadastro = DateTime.Now;
                pessoaExiste.PessoaFisica = new PessoaFisica();
                pessoaExiste.PessoaFisica.dataUltUpdate = DateTime.Now;
                pessoaExiste.Clientes = new Clientes();
                pessoaExiste.Clientes.dataUltUpdate = DateTime.Now;
                pessoaExiste.idSituacao = 1;
                
                this.ObjectContext.Pessoa.AddObject(pessoaExiste);
            }
            else
            {
                if (pessoaExiste == null)
                {
                    // The caller supplied an id directly, so the person is loaded by that key.
                    pessoaExiste = this.ObjectContext.Pessoa.FirstOrDefault(it => it.idPessoa == pessoa.idPessoa);
                }
            }
            bool savar = false;
            if (pessoaExiste != null)
            {
                // Only an already stored person is compared field by field. Any difference stamps
                // dataUltUpdate and marks the change for saving, and the values are copied over
                // either way.
                if (pessoaExiste.idPessoa > 0 && (pessoaExiste.nome != pessoa.nome || pessoaExiste.telefone != pessoa.telefone || pessoaExiste.celular != pessoa.celular || pessoaExiste.logradouro != pessoa.logradouro || pessoaExiste.complemento != pessoa.complemento || pessoaExiste.bairro != pessoa.bairro || pessoaExiste.pontoReferencia != pessoa.pontoRef || pessoaExiste.numero != pessoa.numero || pessoaExiste.cep != pessoa.cep))
                {
                    pessoaExiste.dataUltUpdate = DateTime.Now;
                    savar = true;
                }
                
                pessoaExiste.nome = pessoa.nome;
                pessoaExiste.telefone = pessoa.telefone;
                pessoaExiste.celular = pessoa.celular;
                pessoaExiste.logradouro = pessoa.logradouro;
                pessoaExiste.complemento = pessoa.complemento;
                pessoaExiste.bairro = pessoa.bairro;
                pessoaExiste.pontoReferencia = pessoa.pontoRef;
                pessoaExiste.numero = pessoa.numero;
                pessoaExiste.cep = pessoa.cep;
            }
            // A person without a positive id is one just added, so it must be saved even though no
            // field comparison ran.
            if (pessoaExiste.idPessoa <= 0)
            {
                savar = true;
            }
            
            //Bairros
            if (!string.IsNullOrEmpty(pessoaExiste.bairro))
            {
                var bairroExiste = this.ObjectContext.Bairros.FirstOrDefault(it => it.nome == pessoaExiste.bairro);
                if (bairroExiste == null)
                {
                    // A neighborhood name not found by exact match is added in upper case. Its fee
                    // is taken from the request unless the default ParametrosGerais row sets
                    // naoAtuTaxaBairros.
                    DraleRio.Models.Bairros novoBairro = new DraleRio.Models.Bairros()
                        {
                            nome = pessoaExiste.bairro.ToUpper()
                        };
                    this.ObjectContext.Bairros.AddObject(novoBairro);
                    ParametrosGerais param = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                   
                    if (param == null || !param.naoAtuTaxaBairros)
                    {
                        novoBairro.taxa1 = pessoa.taxaEntrega;
                    }
                    
                    savar = true;
                }
                else
                {
                    // An existing neighborhood's fee changes only for a positive fee that differs
                    // from the stored one. The save is still requested when the parameter blocks
                    // the fee update.
                    if (pessoa.taxaEntrega > 0 && bairroExiste.taxa1 != pessoa.taxaEntrega)
                    {
                        //Só atualiza as taxas de entrega se o campo naoAtuTaxaBairros do parametrogeral for false
                        ParametrosGerais param = this.ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                        if (param == null || !param.naoAtuTaxaBairros)
                        {
                            bairroExiste.taxa1 = pessoa.taxaEntrega;
                        }
                        savar = true;
                    }
                }
            }
            
            if (savar)
            {
                // One SaveChanges commits the person, its child records and any neighborhood
                // change together.
                this.ObjectContext.SaveChanges();
            }
            // Copying the id back onto the incoming object lets the caller see the stored person's
            // id. This includes the id assigned to a newly created person during the save.
            pessoa.idPessoa = pessoaExiste.idPessoa;
        }

        public void UpdateAtuPessoaDado(AtuPessoaDado produtos)
        {

        }

        public void DeleteAtuPessoaDado(AtuPessoaDado produtos)
        {

        }

        public List<AtuPessoaDado> GetEntrarSairContingenciaNFCe(string mensagem, int idEmpresa)
        {
            List<AtuPessoaDado> lista = new List<AtuPessoaDado>();
            var empresa = this.ObjectContext.Empresas.FirstOrDefault(it => it.idEmpresa == idEmpresa);
            // An unknown company yields an empty list and nothing is saved.
            if (empresa != null)
            {
                // Each call flips the company's NFC-e contingency flag and saves it. The one
                // returned row reports the new state in its nome field as "ativada" or
                // "desativada".
                if (empresa.usarContingenciaNFE65)
                {
                    empresa.usarContingenciaNFE65 = false;
                    lista.Add(new AtuPessoaDado() { nome = "desativada" });
                }
                else
                {
                    empresa.usarContingenciaNFE65 = true;
                    lista.Add(new AtuPessoaDado() { nome = "ativada" });
                }
                this.ObjectContext.SaveChanges();
            }

            return lista;
        }

        public List<AtuPessoaDado> GetObterChaveNota(int idEmpresa, string modelo, int serie, int numero)
        {
            List<AtuPessoaDado> lista = new List<AtuPessoaDado>();
            // The company id is compared with the note's emitter id, together with model, series
            // and number. The access key of the first match is returned in the nome field of a
            // single row, and the list is empty when nothing matches.
            DraleRio.Models.NFE nota = this.ObjectContext.NFE.FirstOrDefault(it => it.idPessoaEmitente == idEmpresa && it.modelo == modelo && it.serie == serie && it.numero == numero);
            if (nota != null)
            {
                lista.Add(new AtuPessoaDado() { nome = nota.chaveAcesso });
            }

            return lista;
        }

        /************************************************************************************************************
         PRODUTOS HERDADOS*/
        public IQueryable<Produtos> GetProdutosByFiltro(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor)
        {
            // The older filter passes zero and false for the extra criteria that
            // GetProdutosByFiltroNovo exposes. Both order the results by stock quantity, highest
            // first.
            return ProdutosLib.GetByFiltro(idParam, valor, idSituacao, idDepartamento, idCategoria, codigoNCM, idFiltros, idFornecedor, 0, 0, 0, 0, false, false, false, false, false, false, this.ObjectContext).OrderByDescending(it => it.ProdutosEstoque.estoque);
        }

        public IQueryable<Produtos> GetProdutosByFiltroNovo(int idParam, string valor, int idSituacao, int idDepartamento, int idCategoria, string codigoNCM, int idFiltros, int idFornecedor, int idFab, int idMarca, int idMenu, int idModelo, bool site, bool novo, bool popular, bool desconto, bool semana, bool oportunidade)
        {
            return ProdutosLib.GetByFiltro(idParam, valor, idSituacao, idDepartamento, idCategoria, codigoNCM, idFiltros, idFornecedor, idFab, idMarca, idMenu, idModelo, site, novo, popular, desconto, semana, oportunidade, this.ObjectContext).OrderByDescending(it => it.ProdutosEstoque.estoque);
        }

        /// <summary>
        /// Both autocomplete queries are built entirely by ProdutosLib. The supplier variant adds a
        /// supplier id, and lixeira is passed through unchanged.
        /// </summary>
        public IQueryable<Produtos> GetProdutosByFiltroAutoComplete(int IdParam, string valor, bool lixeira)
        {
            return ProdutosLib.GetByFiltroAutoComplete(IdParam, valor, lixeira, this.ObjectContext);
        }

        public IQueryable<Produtos> GetProdutosFornByFiltroAutoComplete(int IdParam, string valor, int idFornecedor, bool lixeira)
        {
            return ProdutosLib.GetProdFornByFiltroAutoComplete(IdParam, valor, idFornecedor, lixeira, this.ObjectContext);
        }

        public IQueryable<Produtos> GetListaProdutos(string listaProdutos)
        {
            return ProdutosLib.GetListaProdutos(listaProdutos, this.ObjectContext);
        }

        public IQueryable<Produtos> GetListaProdutosOrigem(string listaProdutos, string origem, string listaIdsNFE)
        {
            // The first ParametrosGerais row is taken without the padrao filter used in
            // InsertAtuPessoaDado. Its tratarDuplicidadeCodProd flag chooses which ProdutosLib
            // listing builds the query.
            var param = this.ObjectContext.ParametrosGerais.FirstOrDefault();
            if (param != null && param.tratarDuplicidadeCodProd)
            {
                return ProdutosLib.GetListaProdutosForma2(listaProdutos, origem, listaIdsNFE, this.ObjectContext);
            }
            else
            {
                return ProdutosLib.GetListaProdutos(listaProdutos, origem, listaIdsNFE, this.ObjectContext);
            }

        }
    }
}
