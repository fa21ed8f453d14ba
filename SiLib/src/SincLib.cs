using System;
using System.Collections.Generic;
using System.Linq;
using DraleRio.Models;
using System.Data.Objects;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Threading;

namespace SiLib
{
    /// <summary>
    /// Holds the settings of one threaded run. The public sync methods take their contexts and
    /// company ids as arguments, so they can also be called on an instance built with the
    /// parameterless constructor, where these fields stay unset.
    /// </summary>
    public class SincLib
    {
        /// <summary>
        /// Id of the EmpresaSinc row used as origin. When a direction selector is 2, it is passed
        /// as the target argument, so "origin" names a configured role, not always the side that is
        /// read.
        /// </summary>
        private int idEmpresaOrigemSinc;
        /// <summary>
        /// Id of the EmpresaSinc row used as destination; it swaps roles with the origin id in the
        /// same way.
        /// </summary>
        private int idEmpresaDestinoSinc;
        /// <summary>
        /// Main context, used to read EmpresaSinc and ParametrosGerais and to store HistoricoSinc.
        /// Only the four-argument constructor sets it, and only SincPessoaOrigemDestino reads this
        /// field.
        /// </summary>
        private DadosEntities ObjectContext;
        /// <summary>
        /// Direction selector for people: 0 syncs both ways, 1 copies origin to destination, 2
        /// copies destination to origin. Any other value syncs no people, and both person counts
        /// stay 0.
        /// </summary>
        int tipoPessoa;
        /// <summary>
        /// The same 0/1/2 direction selector, applied to products; any other value skips products.
        /// </summary>
        int tipoProduto;

        /// <summary>
        /// Sets no field and starts no thread. ObjectContext stays null, so callers must use the
        /// public methods with a context of their own.
        /// </summary>
        public SincLib()
        {

        }

        /// <summary>
        /// Stores the companies and direction selectors, then runs the whole sync on a new thread
        /// and returns at once. The caller gets no result; the outcome is visible only through the
        /// HistoricoSinc row the thread writes.
        /// </summary>
        public SincLib(int idEmpresaOrigemSinc, int idEmpresaDestinoSinc, int tipoPessoa, int tipoProduto)
        {
            this.idEmpresaDestinoSinc = idEmpresaDestinoSinc;
            this.idEmpresaOrigemSinc = idEmpresaOrigemSinc;
            this.tipoPessoa = tipoPessoa;
            this.tipoProduto = tipoProduto;

            // Created before the thread starts, so the thread has its main context from its first
            // statement.
            ObjectContext = new DadosEntities();

            // A Thread created this way is a foreground thread by default, so the process does not
            // end until the sync finishes or fails.
            ThreadStart ts = new ThreadStart(this.SincPessoaOrigemDestino);
            Thread oThread = new Thread(ts);
            oThread.Start();
        }

        /// <summary>
        /// Thread body. It runs people sync and then product sync, each in the directions chosen by
        /// its selector, through SincPessoas and SincProdutos, and stores one HistoricoSinc row
        /// through the main context. Every exception is caught here: it becomes a failed history
        /// row instead of ending the thread.
        /// </summary>
        public void SincPessoaOrigemDestino()
        {
           


            // The record is built before any work so that its start time and company ids are
            // available to both the success path and the failure path.
            HistoricoSinc h = new HistoricoSinc();

            h.data = DateTime.Now;
            h.idEmpresaSincOrigem = idEmpresaOrigemSinc;
            h.idEmpresaSincDestino = idEmpresaDestinoSinc;

            // People and products share one try block. An exception during the people sync
            // therefore also skips the product sync, and the run is recorded as failed.
            try
            {
                // "Dest" counts people inserted into the destination company and "Orig" counts
                // people inserted into the origin company, whichever call produced them.
                int pessoasDest = 0;
                int pessoasOrig = 0;

                if (tipoPessoa == 0)
                {
                    // Each call returns the number of people it inserted into its target. For
                    // example, with tipoPessoa 0, if 3 people are new in the destination and 1 in
                    // the origin, then pessoasDest is 3 and pessoasOrig is 1.
                    pessoasDest = SincPessoas(idEmpresaOrigemSinc, idEmpresaDestinoSinc, ObjectContext);
                    // This reverse pass runs after the forward pass, so people just copied into
                    // the destination are read back from it. They are found by document in the
                    // origin and are not counted again.
                    pessoasOrig = SincPessoas(idEmpresaDestinoSinc, idEmpresaOrigemSinc, ObjectContext);
                }
                else if (tipoPessoa == 1)
                    pessoasDest = SincPessoas(idEmpresaOrigemSinc, idEmpresaDestinoSinc, ObjectContext);
                else if (tipoPessoa == 2)
                    pessoasOrig = SincPessoas(idEmpresaDestinoSinc, idEmpresaOrigemSinc, ObjectContext);


                // Product counts follow the same naming as the people counts: inserts into the
                // destination and inserts into the origin.
                int produtosDest = 0;
                int produtosOrig = 0;

                if (tipoProduto == 0)
                {
                    // With the id list and both external contexts null, SincProdutos looks up both
                    // companies in EmpresaSinc, opens fresh contexts and loads every source
                    // product. Updates to existing products are not included in the returned
                    // count.
                    produtosDest = SincProdutos(idEmpresaOrigemSinc, idEmpresaDestinoSinc, ObjectContext, null, null, null);
                    produtosOrig = SincProdutos(idEmpresaDestinoSinc, idEmpresaOrigemSinc, ObjectContext, null, null, null);
                }
                else if (tipoProduto == 1)
                    produtosDest = SincProdutos(idEmpresaOrigemSinc, idEmpresaDestinoSinc, ObjectContext, null, null, null);
                else if (tipoProduto == 2)
                    produtosOrig = SincProdutos(idEmpresaDestinoSinc, idEmpresaOrigemSinc, ObjectContext, null, null, null);

                // Counts and selectors are assigned only on success. On the failure path these
                // fields keep whatever defaults the entity starts with.
                h.tipoSincPessoa = tipoPessoa;
                h.tipoSincProduto = tipoProduto;
                h.pessoasDestino = pessoasDest;
                h.pessoasOrigem = pessoasOrig;
                h.produtosDestino = produtosDest;
                h.produtosOrigem = produtosOrig;
                h.ok = true;
                h.dataFim = DateTime.Now;

                // The history row goes through the main context. The sync methods only query that
                // context and write to their own company contexts.
                ObjectContext.HistoricoSinc.AddObject(h);
                ObjectContext.SaveChanges();
            }
            catch (Exception ex)
            {
                // The message joins the outer and the first inner exception message, separated by
                // a newline and "Inner: ". Deeper inner exceptions are not included.
                string msgErro = ex.Message;
                if (ex.InnerException != null)
                    msgErro += "\nInner: " + ex.InnerException.Message;

                h.ok = false;
                // The message is the fixed prefix followed by the collected exception text, so
                // failed runs can be told apart by ok = false together with this text.
                h.mensagem = "ERRO AO SINCRONIZAR DADOS: " + msgErro;
                h.dataFim = DateTime.Now;

                // The failed context may be unusable, so the history is saved through a new one.
                try
                {
                    // h is attached to the main context only if the failure came from the final
                    // save, after AddObject. An entity can belong to just one ObjectContext at a
                    // time, so it is detached before it is added to the new context.
                    ObjectStateEntry entradaH;
                    if (ObjectContext.ObjectStateManager.TryGetObjectStateEntry(h, out entradaH))
                        ObjectContext.Detach(h);
                    // A separate context, on the default connection, is used so the save does not
                    // depend on the state left by the failed one. Any error during this save is
                    // swallowed, and the failure then leaves no history row.
                    DadosEntities contextoHist = new DadosEntities();
                    contextoHist.HistoricoSinc.AddObject(h);
                    contextoHist.SaveChanges();
                }
                catch
                {
                }

            }
        }


        /// <summary>
        /// Inserts into the target company every source person that has a CPF or CNPJ not already
        /// present in the target, and returns how many it inserted. The ObjectContext argument is
        /// used only to read the two EmpresaSinc rows. Each insert is saved on its own, so an
        /// exception part way through leaves the earlier inserts in place.
        /// </summary>
        public int SincPessoas(int idEmpresaOrigemSinc, int idEmpresaDestinoSinc, DadosEntities ObjectContext)
        {
            // All configuration problems with both companies are collected before throwing, so one
            // ValidationException lists them together. For example, a missing origin and a
            // destination with an empty connection string give two lines.
            String validam = "";
            EmpresaSinc empOrigem = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaOrigemSinc);
            EmpresaSinc empDestino = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaDestinoSinc);
            if (empOrigem == null)
                validam += "Empresa de origem definida não localizada\n";
            else if (String.IsNullOrEmpty(empOrigem.stringConexao))
                validam += "Parametros de conexão não definidos para empresa de origem\n";
            if (empDestino == null)
                validam += "Empresa de destino definida não localizada\n";
            else if (String.IsNullOrEmpty(empDestino.stringConexao))
                validam += "Parametros de conexão não definidos para empresa de destino\n";
            if (!String.IsNullOrEmpty(validam))
                throw new ValidationException(validam);


            // Each context is created with the default connection and has its connection string
            // replaced before any query runs, so its queries go to the company's own database.
            DadosEntities contextoOrigem = new DadosEntities();
            contextoOrigem.Connection.ConnectionString = empOrigem.stringConexao;

            DadosEntities contextoDestino = new DadosEntities();
            contextoDestino.Connection.ConnectionString = empDestino.stringConexao;

            // The query runs when the loop starts enumerating it. The includes load the physical,
            // legal and role records together with each person, so the copy code can read them.
            // Ordering by name sets the order in which new people are inserted.
            var pessoaOrigemSinc = contextoOrigem.Pessoa
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras").Include("Funcionarios").Include("Contador")
                .OrderBy(it => it.nome);

                // Counts only inserted people. People already present in the target are neither
                // counted nor changed.
                int cont = 0;

                foreach (Pessoa p in pessoaOrigemSinc)
                {
                    // CPF wins when a person has both a positive CPF and a positive CNPJ; the CNPJ
                    // is used only when no CPF is available.
                    Int64 doc = 0;
                    if (p.PessoaFisica != null && p.PessoaFisica.cpf > 0)
                        doc = p.PessoaFisica.cpf;
                    else if (p.PessoaJuridica != null && p.PessoaJuridica.cnpj > 0)
                        doc = p.PessoaJuridica.cnpj;

                    // A person with neither a positive CPF nor a positive CNPJ cannot be matched,
                    // so it is skipped and never copied.
                    if (doc <= 0)
                        continue;
                    
                    // The document is compared with both the cpf and the cnpj columns, so a CPF
                    // value also matches a target CNPJ holding the same number.
                    Pessoa pessoaDST = contextoDestino.Pessoa.FirstOrDefault(it =>
                        (it.PessoaFisica != null && it.PessoaFisica.cpf == doc) || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == doc));

                    if (pessoaDST == null)
                    {
                        // Incremented before the save, so if that save throws, the exception
                        // leaves the method and the count is lost with it.
                        cont++;
                        // se o CPF não existir na base de dados, vai salvar os dados da pessoa  na tabela
                        Pessoa pessoa = new Pessoa();
                        // Adding the person before filling it is enough: the related rows assigned
                        // later hang off this tracked object and are inserted with it in the same
                        // SaveChanges.
                        contextoDestino.Pessoa.AddObject(pessoa);

                        //dados pessoa
                        pessoa.nome = p.nome;
                        pessoa.dataCadastro = p.dataCadastro;
                        // New copies are always set to situation 1 (marked ATIVO), whatever the
                        // source situation is.
                        pessoa.idSituacao = 1; // ATIVO
                        // The note records the copy time in day/month/year hours:minutes format
                        // and replaces the source observation.
                        pessoa.observacao = "Gerado pelo sincronizador " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                        pessoa.inscricaoEstadual = p.inscricaoEstadual;
                        pessoa.logradouro = p.logradouro;
                        pessoa.complemento = p.complemento;
                        pessoa.numero = p.numero;
                        pessoa.bairro = p.bairro;
                        pessoa.codigoUF = p.codigoUF;
                        pessoa.codigoMunicipio = p.codigoMunicipio;
                        pessoa.telefone = p.telefone;
                        pessoa.telefone2 = p.telefone2;
                        pessoa.fax = p.fax;
                        pessoa.email = p.email;
                        pessoa.isentaContribuicao = p.isentaContribuicao;
                        pessoa.cep = p.cep;
                        pessoa.pontoReferencia = p.pontoReferencia;
                        pessoa.celular = p.celular;
                        pessoa.messenger = p.messenger;
                        pessoa.facebook = p.facebook;
                        pessoa.codigoPais = p.codigoPais;
                        pessoa.codigoRegimeTributario = p.codigoRegimeTributario;
                        pessoa.cnaeFiscal = p.cnaeFiscal;
                        pessoa.recebeMerchan = p.recebeMerchan;
                        pessoa.limiteCredito = p.limiteCredito;
                        pessoa.diaVencimento = p.diaVencimento;
                        // Stamped with the current time. The supplier copy in SincProdutos copies
                        // the source's timestamp instead.
                        pessoa.dataUltUpdate = DateTime.Now;
                        pessoa.codigoProdutoPadrao = p.codigoProdutoPadrao;
                        pessoa.obsMotivo = p.obsMotivo;
                        pessoa.filiacao = p.filiacao;
                        pessoa.acreDescAutomatico = p.acreDescAutomatico;
                        pessoa.tipoAcreDesc = p.tipoAcreDesc;
                        pessoa.func = p.func;
                        pessoa.forn = p.forn;
                        pessoa.cont = p.cont;
                        pessoa.transp = p.transp;
                        pessoa.whatsMessenger = p.whatsMessenger;

                        //dados pessoa fisica
                        if (p.PessoaFisica != null)
                        {
                            // A PessoaFisica row is created only when the source has one, so the
                            // copy keeps the same physical or legal shape as the source.
                            pessoa.PessoaFisica = new PessoaFisica();
                            pessoa.PessoaFisica.cpf = p.PessoaFisica.cpf;
                            pessoa.PessoaFisica.rg = p.PessoaFisica.rg;
                            pessoa.PessoaFisica.tipoRG = p.PessoaFisica.tipoRG;
                            pessoa.PessoaFisica.codigoSexo = p.PessoaFisica.codigoSexo;
                            pessoa.PessoaFisica.dataNascimento = p.PessoaFisica.dataNascimento;
                            pessoa.PessoaFisica.codigoEstadoCivil = p.PessoaFisica.codigoEstadoCivil;
                            pessoa.PessoaFisica.dataUltUpdate = p.PessoaFisica.dataUltUpdate;
                            pessoa.PessoaFisica.mesNascimento = p.PessoaFisica.mesNascimento;
                            pessoa.PessoaFisica.diaNascimento = p.PessoaFisica.diaNascimento;
                        }

                        //dados pessoa juridica
                        if (p.PessoaJuridica != null)
                        {
                            // The legal-entity data, CNPJ included, is copied into a new
                            // PessoaJuridica row.
                            pessoa.PessoaJuridica = new PessoaJuridica();
                            pessoa.PessoaJuridica.cnpj = p.PessoaJuridica.cnpj;
                            pessoa.PessoaJuridica.nomeFantasia = p.PessoaJuridica.nomeFantasia;
                            pessoa.PessoaJuridica.inscricaoMunicipal = p.PessoaJuridica.inscricaoMunicipal;
                            pessoa.PessoaJuridica.pessoaContato = p.PessoaJuridica.pessoaContato;
                            pessoa.PessoaJuridica.dataUltUpdate = p.PessoaJuridica.dataUltUpdate;
                        }

                        //dados clientes
                        if (p.Clientes != null)
                        {
                            // Role rows such as Clientes carry only their update date here. Their
                            // presence is what gives the new person the role in the target.
                            pessoa.Clientes = new Clientes();
                            pessoa.Clientes.dataUltUpdate = p.Clientes.dataUltUpdate;
                        }

                        //dados fornecedores
                        if (p.Fornecedores != null)
                        {
                            pessoa.Fornecedores = new Fornecedores();
                            pessoa.Fornecedores.dataUltUpdate = p.Fornecedores.dataUltUpdate;
                        }

                        //dados transportadoras
                        if (p.Transportadoras != null)
                        {
                            pessoa.Transportadoras = new Transportadoras();
                            pessoa.Transportadoras.dataUltUpdate = p.Transportadoras.dataUltUpdate;
                        }

                        //dados contador
                        if (p.Contador != null)
                        {
                            // Contador also keeps its crc and cnpjEmpresa values.
                            pessoa.Contador = new Contador();
                            pessoa.Contador.dataUltUpdate = p.Contador.dataUltUpdate;
                            pessoa.Contador.crc = p.Contador.crc;
                            pessoa.Contador.cnpjEmpresa = p.Contador.cnpjEmpresa;
                        }

                        //salvar no banco de dados
                        contextoDestino.SaveChanges();

                    }
                    
                }


           // The count covers only this direction. SincPessoaOrigemDestino calls the method a
           // second time, with the arguments swapped, for the reverse direction.
           return cont;
        }

        /// <summary>
        /// Copies products from one company into another and returns how many it created. Each
        /// product is matched by ProdutosBase.codigo, and its supplier, units, NCM, department and
        /// category are resolved in the target, being created there when missing. Products already
        /// in the target get their prices, cost, CEST and description refreshed, unless
        /// naoAtualizar is set or the default ParametrosGerais row does not allow it. Passing both
        /// external contexts reuses them; otherwise the companies are looked up by id and new
        /// contexts are opened.
        /// </summary>
        public int SincProdutos(int idEmpresaOrigemSinc, int idEmpresaDestinoSinc, DadosEntities ObjectContext, List<int> listaIdsProdutos, DadosEntities contextoOrigemEx, DadosEntities contextoDestinoEx, List<Produtos> listaProdutosObj = null, bool naoAtualizar = false)
        {
            // dc reads the source database and is used only to load a supplier's full Pessoa
            // record. It points at the source connection in both branches.
            DadosEntities dc = new DadosEntities();

            DadosEntities contextoOrigem;
            DadosEntities contextoDestino;

            EmpresaSinc empOrigem = null;
            EmpresaSinc empDestino = null;

            // Both external contexts must be given; if only one is, the lookup path runs and that
            // one is ignored. On this path empOrigem and empDestino stay null, so the history
            // description gets an empty origin name and the price-protection flags count as unset.
            if (contextoOrigemEx != null && contextoDestinoEx != null)
            {
                contextoOrigem = contextoOrigemEx;
                contextoDestino = contextoDestinoEx;
                dc.Connection.ConnectionString = contextoOrigem.Connection.ConnectionString;
            }
            else
            {
                // Same validation as in SincPessoas: every problem with either company is gathered
                // into a single ValidationException.
                String validam = "";
                empOrigem = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaOrigemSinc);
                empDestino = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.idEmpresaSinc == idEmpresaDestinoSinc);
                if (empOrigem == null)
                    validam += "Empresa de origem definida não localizada\n";
                else if (String.IsNullOrEmpty(empOrigem.stringConexao))
                    validam += "Parametros de conexão não definidos para empresa de origem\n";
                if (empDestino == null)
                    validam += "Empresa de destino definida não localizada\n";
                else if (String.IsNullOrEmpty(empDestino.stringConexao))
                    validam += "Parametros de conexão não definidos para empresa de destino\n";
                if (!String.IsNullOrEmpty(validam))
                    throw new ValidationException(validam);

                // dc is pointed at the source before any query, like the two contexts opened right
                // after it.
                dc.Connection.ConnectionString = empOrigem.stringConexao;

                contextoOrigem = new DadosEntities();
                contextoOrigem.Connection.ConnectionString = empOrigem.stringConexao;

                contextoDestino = new DadosEntities();
                contextoDestino.Connection.ConnectionString = empDestino.stringConexao;
            }




            // Typed null, so that all three branches can fill the same List<Produtos> variable.
            var prodList = (List<Produtos>)null;

            // Product lists take precedence: listaProdutosObj first, then a null listaIdsProdutos
            // meaning every source product, and otherwise only the listed ids.
            if (listaProdutosObj != null)
            {
                // Only the first item is checked. If its base and supplier are loaded, the whole
                // list is used as it is, so its other items are expected to carry the same related
                // records.
                var prodTmp = listaProdutosObj.FirstOrDefault();
                if (prodTmp != null && prodTmp.ProdutosBase != null && prodTmp.ProdutosBase.Fornecedores != null)
                    prodList = listaProdutosObj;
                else
                {
                    // Otherwise only the ids are kept and the products are reloaded from the
                    // source with the full set of includes; ids not found there are dropped. An
                    // empty list gives no ids, no products, and a return value of 0.
                    List<int> listaIds = listaProdutosObj.Select(it => it.idProdutos).ToList();

                    prodList = contextoOrigem.Produtos
                        .Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
                        .Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                        .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos").Where(it => listaIds.Contains(it.idProdutos)).ToList();
                }
            }
            else if (listaIdsProdutos == null)
            {
                // A null id list loads every product in the source, with all the related records
                // the copy needs.
                prodList = contextoOrigem.Produtos
                        .Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
                        .Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                        .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos").ToList();
            }
            else
            {
                // Only the products whose ids are in listaIdsProdutos are loaded. An empty list
                // loads nothing.
                prodList = contextoOrigem.Produtos
                        .Include("ProdutosBase.Fornecedores").Include("ProdutosBase.Fornecedores.Pessoa").Include("ProdutosBase.Fornecedores.Pessoa.PessoaFisica").Include("ProdutosBase.Fornecedores.Pessoa.PessoaJuridica")
                        .Include("ProdutosEstoque").Include("ProdutosBase").Include("ProdutosBase.ProdutosVideos").Include("ProdutosBase.ProdutosINFO").Include("Departamentos").Include("Categorias")
                        .Include("ProdutosICMS").Include("ProdutosISSQN").Include("ProdutosFornecedorIPI").Include("ProdutosIPI").Include("ProdutosBase.UnidadeMedida").Include("SituacoesProdutos")
                        .Where(it => listaIdsProdutos.Contains(it.idProdutos))
                        .ToList();
            }
            // Counts only the products created in the target; updates to existing ones are not
            // counted.
            int cont = 0;

            foreach (Produtos itemProd in prodList)
            {

                // A product whose base has no supplier id is skipped before any lookup.
                if (itemProd.ProdutosBase != null && !itemProd.ProdutosBase.idFornecedores.HasValue)
                {
                    continue;
                }
                // The supplier document is taken the same way as in SincPessoas: a positive CPF
                // first, then a positive CNPJ.
                Int64 docFornecedor = 0;
                int idFornecedorDestino = 0;

                if (itemProd.ProdutosBase != null && itemProd.ProdutosBase.Fornecedores != null && itemProd.ProdutosBase.Fornecedores.Pessoa != null &&
                       itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaFisica != null && itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf > 0)
                {
                    docFornecedor = itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaFisica.cpf;
                }
                else if (itemProd.ProdutosBase != null && itemProd.ProdutosBase.Fornecedores != null && itemProd.ProdutosBase.Fornecedores.Pessoa != null &&
                       itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica != null && itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj > 0)
                {
                    docFornecedor = itemProd.ProdutosBase.Fornecedores.Pessoa.PessoaJuridica.cnpj;
                }

                // Without a supplier document (as with no base) there is no key to match on, so the
                // product is skipped.
                if (docFornecedor <= 0)
                    continue;

                // The supplier is looked up in the target by the same document, against both the
                // CPF and the CNPJ columns.
                Fornecedores fornecedorDestinoX = contextoDestino.Fornecedores.FirstOrDefault(it => it.Pessoa != null &&
                                (
                                    (it.Pessoa.PessoaFisica != null && it.Pessoa.PessoaFisica.cpf == docFornecedor) ||
                                        (it.Pessoa.PessoaJuridica != null && it.Pessoa.PessoaJuridica.cnpj == docFornecedor)
                                )
                                );
                // When the target has no such supplier, the full source person is copied across,
                // including its Fornecedores row, so that the new base has a supplier to point to.
                if (fornecedorDestinoX == null)
                {
                    // The source person is loaded by idPessoa equal to the base's idFornecedores;
                    // this code therefore treats the supplier id and the person id as the same
                    // value.
                    Pessoa pessoa = dc.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                    .Include("Clientes").Include("Fornecedores").Include("Transportadoras").Include("Funcionarios").Include("Contador")
                    .FirstOrDefault(it => it.idPessoa == itemProd.ProdutosBase.idFornecedores);

                    //salvar fornecedor no destino
                    Pessoa pessoaDestino = new Pessoa();
                    // Added to the target before it is filled; the related rows assigned
                    // afterwards are inserted with it.
                    contextoDestino.Pessoa.AddObject(pessoaDestino);

                    //dados pessoa
                    pessoaDestino.nome = pessoa.nome;
                    pessoaDestino.dataCadastro = pessoa.dataCadastro;
                    // As with synced people, the supplier copy is always set to situation 1
                    // (marked ATIVO).
                    pessoaDestino.idSituacao = 1; // ATIVO
                    pessoaDestino.observacao = "Gerado pelo sincronizador " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                    pessoaDestino.inscricaoEstadual = pessoa.inscricaoEstadual;
                    pessoaDestino.logradouro = pessoa.logradouro;
                    pessoaDestino.complemento = pessoa.complemento;
                    pessoaDestino.numero = pessoa.numero;
                    pessoaDestino.bairro = pessoa.bairro;
                    pessoaDestino.codigoUF = pessoa.codigoUF;
                    pessoaDestino.codigoMunicipio = pessoa.codigoMunicipio;
                    pessoaDestino.telefone = pessoa.telefone;
                    pessoaDestino.telefone2 = pessoa.telefone2;
                    pessoaDestino.fax = pessoa.fax;
                    pessoaDestino.email = pessoa.email;
                    pessoaDestino.isentaContribuicao = pessoa.isentaContribuicao;
                    pessoaDestino.cep = pessoa.cep;
                    pessoaDestino.pontoReferencia = pessoa.pontoReferencia;
                    pessoaDestino.celular = pessoa.celular;
                    pessoaDestino.messenger = pessoa.messenger;
                    pessoaDestino.facebook = pessoa.facebook;
                    pessoaDestino.codigoPais = pessoa.codigoPais;
                    pessoaDestino.codigoRegimeTributario = pessoa.codigoRegimeTributario;
                    pessoaDestino.cnaeFiscal = pessoa.cnaeFiscal;
                    pessoaDestino.recebeMerchan = pessoa.recebeMerchan;
                    pessoaDestino.limiteCredito = pessoa.limiteCredito;
                    pessoaDestino.diaVencimento = pessoa.diaVencimento;
                    // Keeps the source's update timestamp, while SincPessoas stamps its copies
                    // with the current time.
                    pessoaDestino.dataUltUpdate = pessoa.dataUltUpdate;
                    pessoaDestino.codigoProdutoPadrao = pessoa.codigoProdutoPadrao;
                    pessoaDestino.obsMotivo = pessoa.obsMotivo;
                    pessoaDestino.filiacao = pessoa.filiacao;
                    pessoaDestino.acreDescAutomatico = pessoa.acreDescAutomatico;
                    pessoaDestino.tipoAcreDesc = pessoa.tipoAcreDesc;
                    pessoaDestino.func = pessoa.func;
                    pessoaDestino.forn = pessoa.forn;
                    pessoaDestino.cont = pessoa.cont;
                    pessoaDestino.transp = pessoa.transp;

                    pessoaDestino.whatsMessenger = pessoa.whatsMessenger;

                    //dados pessoa fisica
                    if (pessoa.PessoaFisica != null)
                    {
                        pessoaDestino.PessoaFisica = new PessoaFisica();
                        pessoaDestino.PessoaFisica.cpf = pessoa.PessoaFisica.cpf;
                        pessoaDestino.PessoaFisica.rg = pessoa.PessoaFisica.rg;
                        pessoaDestino.PessoaFisica.tipoRG = pessoa.PessoaFisica.tipoRG;
                        pessoaDestino.PessoaFisica.codigoSexo = pessoa.PessoaFisica.codigoSexo;
                        pessoaDestino.PessoaFisica.dataNascimento = pessoa.PessoaFisica.dataNascimento;
                        pessoaDestino.PessoaFisica.codigoEstadoCivil = pessoa.PessoaFisica.codigoEstadoCivil;
                        pessoaDestino.PessoaFisica.dataUltUpdate = pessoa.PessoaFisica.dataUltUpdate;
                        pessoaDestino.PessoaFisica.mesNascimento = pessoa.PessoaFisica.mesNascimento;
                        pessoaDestino.PessoaFisica.diaNascimento = pessoa.PessoaFisica.diaNascimento;
                    }

                    //dados pessoa juridica
                    if (pessoa.PessoaJuridica != null)
                    {

                        pessoaDestino.PessoaJuridica = new PessoaJuridica();
                        pessoaDestino.PessoaJuridica.cnpj = pessoa.PessoaJuridica.cnpj;
                        pessoaDestino.PessoaJuridica.nomeFantasia = pessoa.PessoaJuridica.nomeFantasia;
                        pessoaDestino.PessoaJuridica.inscricaoMunicipal = pessoa.PessoaJuridica.inscricaoMunicipal;
                        pessoaDestino.PessoaJuridica.pessoaContato = pessoa.PessoaJuridica.pessoaContato;
                        pessoaDestino.PessoaJuridica.dataUltUpdate = pessoa.PessoaJuridica.dataUltUpdate;
                    }

                    //dados clientes
                    if (pessoa.Clientes != null)
                    {

                        pessoaDestino.Clientes = new Clientes();
                        pessoaDestino.Clientes.dataUltUpdate = pessoa.Clientes.dataUltUpdate;
                    }

                    //dados fornecedores
                    if (pessoa.Fornecedores != null)
                    {
                        // The copied Fornecedores row is what makes the new person usable as the
                        // product's supplier in the target.
                        pessoaDestino.Fornecedores = new Fornecedores();
                        pessoaDestino.Fornecedores.dataUltUpdate = pessoa.Fornecedores.dataUltUpdate;
                    }

                    //dados transportadoras
                    if (pessoa.Transportadoras != null)
                    {
                        pessoaDestino.Transportadoras = new Transportadoras();
                        pessoaDestino.Transportadoras.dataUltUpdate = pessoa.Transportadoras.dataUltUpdate;
                    }
                    //dados contador
                    if (pessoa.Contador != null)
                    {
                        pessoaDestino.Contador = new Contador();
                        pessoaDestino.Contador.dataUltUpdate = pessoa.Contador.dataUltUpdate;
                        pessoaDestino.Contador.crc = pessoa.Contador.crc;
                        pessoaDestino.Contador.cnpjEmpresa = pessoa.Contador.cnpjEmpresa;
                    }
                    // Saved at once so that the store-generated idPessoa is filled in before it is
                    // used as the supplier id.
                    contextoDestino.SaveChanges();

                    // The new person's id is used directly as the supplier id in the target.
                    idFornecedorDestino = pessoaDestino.idPessoa;
                }
                else
                {
                    // For a supplier that already exists, its own idFornecedores is used.
                    idFornecedorDestino = fornecedorDestinoX.idFornecedores;
                }

                // Existing products are matched only by ProdutosBase.codigo. Because of the
                // include, the matched product's base and stock are loaded for the update branch.
                var produtoExistente = contextoDestino.Produtos.Include("ProdutosBase").Include("ProdutosEstoque").Where(it => it.ProdutosBase.codigo == itemProd.ProdutosBase.codigo).FirstOrDefault();

                if (produtoExistente == null)
                {
                    // Incremented before the product is saved, so the count includes a product
                    // whose save later throws, although the exception ends the method anyway.
                    cont++;
                    // se o Código não existir na base de dados, vai salvar os dados do produto na tabela
                    Departamentos itemDepto = itemProd.Departamentos;
                    Categorias itemCateg = itemProd.Categorias;

                    // The new product is filled field by field and added to the target only after
                    // all its related rows are attached.
                    Produtos produto = new Produtos();

                    //dados produtos
                    produto.descricaoAlternativa = itemProd.descricaoAlternativa;
                    produto.dataCadastro = itemProd.dataCadastro;
                    produto.valorCustoAtual = itemProd.valorCustoAtual;
                    produto.valorPrecoAtual = itemProd.valorPrecoAtual;
                    produto.dataUltUpdate = DateTime.Now;
                    produto.custoUltNotaEntrada = itemProd.custoUltNotaEntrada;
                    produto.valorCusto = itemProd.valorCusto;
                    produto.valorVenda = itemProd.valorVenda;
                    produto.valorAtacado = itemProd.valorAtacado;
                    produto.idSituacoesProduto = itemProd.idSituacoesProduto;
                    produto.idTipoProduto = itemProd.idTipoProduto;
                    produto.valorPromocional = itemProd.valorPromocional;
                    produto.usaIDU = itemProd.usaIDU;
                    produto.idFinalidadeProdutos = itemProd.idFinalidadeProdutos;
                    produto.codigoSituacaoTributariaECF = itemProd.codigoSituacaoTributariaECF;
                    produto.EXTIPI = itemProd.EXTIPI;
                    produto.estoqueMinimo = itemProd.estoqueMinimo;
                    produto.estoqueMaximo = itemProd.estoqueMaximo;
                    produto.vendidoSeparadamente = itemProd.vendidoSeparadamente;
                    produto.comercializavel = itemProd.comercializavel;
                    produto.comissao = itemProd.comissao;
                    produto.garantia = itemProd.garantia;
                    produto.temGarantia = itemProd.temGarantia;
                    produto.idComposicaoProdutos = itemProd.idComposicaoProdutos;
                    produto.valorOutrasDespesas = itemProd.valorOutrasDespesas;
                    produto.valorCustoMedio = itemProd.valorCustoMedio;
                    produto.aliquotaPIS = itemProd.aliquotaPIS;
                    produto.aliquotaCOFINS = itemProd.aliquotaCOFINS;
                    produto.margemVenda = itemProd.margemVenda;
                    produto.margemAtacado = itemProd.margemAtacado;
                    produto.margemPromocao = itemProd.margemPromocao;
                    produto.custoFixo = itemProd.custoFixo;
                    produto.aliquotaPISCOFINS = itemProd.aliquotaPISCOFINS;
                    produto.aliquotaICMSISSQN = itemProd.aliquotaICMSISSQN;
                    produto.indicePrecoMinimo = itemProd.indicePrecoMinimo;
                    produto.dataUltAtuCustoMedio = itemProd.dataUltAtuCustoMedio;
                    produto.dataUltAtuPrecos = itemProd.dataUltAtuPrecos;
                    produto.dataUltAtuEstImobilizado = itemProd.dataUltAtuEstImobilizado;
                    produto.dataAtuEstRevenda = itemProd.dataAtuEstRevenda;
                    produto.dataAtuEstUsoConsumo = itemProd.dataAtuEstUsoConsumo;
                    produto.dataUltAtuIndice = itemProd.dataUltAtuIndice;
                    produto.novidade = itemProd.novidade;
                    produto.vitrine = itemProd.vitrine;
                    produto.diasFrete = itemProd.diasFrete;
                    produto.gerarEtiqueta = itemProd.gerarEtiqueta;
                    produto.hashMD5 = itemProd.hashMD5;

                    produto.valorVendaAnterior = itemProd.valorVendaAnterior;
                    produto.valorAtacadoAnterior = itemProd.valorAtacadoAnterior;
                    produto.valorPromocionalAnterior = itemProd.valorPromocionalAnterior;
                    produto.hashValido = itemProd.hashValido;
                    produto.usaBalanca = itemProd.usaBalanca;
                    produto.dataUltUpdate = itemProd.dataUltUpdate;
                    produto.valorCustoSemIPI = itemProd.valorCustoSemIPI;
                    produto.permiteAlterarPreco = itemProd.permiteAlterarPreco;
                    produto.naoComprar = itemProd.naoComprar;
                    produto.publicaSite = itemProd.publicaSite;
                    produto.multiFornecedores = itemProd.multiFornecedores;
                    produto.multiFornecedores = itemProd.multiFornecedores;
                    produto.descontoMaximo = itemProd.descontoMaximo;
                    produto.naoMudarPrecoProd = itemProd.naoMudarPrecoProd;
                    produto.padraoComposicao = itemProd.padraoComposicao;
                    produto.impNaoFiscal = itemProd.impNaoFiscal;
                    produto.naoImprimirCupom = itemProd.naoImprimirCupom;
                    produto.gerarICMSST = itemProd.gerarICMSST;
                    produto.codigoProdutoPai = itemProd.codigoProdutoPai;
                    produto.impostoIBPT = itemProd.impostoIBPT;
                    produto.valorFrete = itemProd.valorFrete;
                    produto.impostoIBPT = itemProd.impostoIBPT;
                    produto.cest = itemProd.cest;
                    produto.pedirValidade = itemProd.pedirValidade;
                    produto.comNota = itemProd.comNota;
                    produto.precoB = itemProd.precoB;
                    produto.precoF = itemProd.precoF;
                    produto.precoG = itemProd.precoG;
                    produto.precoM = itemProd.precoM;
                    produto.precoP = itemProd.precoP;
                    produto.pedirComposicao = itemProd.pedirComposicao;
                    produto.margemAtacadoPorCento = itemProd.margemAtacadoPorCento;
                    produto.margemPromocaoPorCento = itemProd.margemPromocaoPorCento;
                    produto.margemVendaPorCento = itemProd.margemVendaPorCento;
                    produto.valorSeguroOutros = itemProd.valorSeguroOutros;

                    //dados EstoqueProdutos
                    produto.ProdutosEstoque = new ProdutosEstoque();
                    produto.ProdutosEstoque.estoqueImobilizado = 0;
                    produto.ProdutosEstoque.estoqueUsoConsumo = 0;
                    produto.ProdutosEstoque.estoque = 0;
                    produto.ProdutosEstoque.estoqueFiscal = 0;
                    produto.ProdutosEstoque.estoqueReservado = 0;

                    // Both ids are fixed to 1 instead of being copied from the source product.
                    produto.idParametrizacaoPreco = 1;
                    produto.idCategoriasPagamento = 1;

                    //dados ProdutosICMS
                    if (itemProd.ProdutosICMS != null)
                    {
                        // The ICMS tax row is copied only when the source has one, field by field
                        // into a new row.
                        produto.ProdutosICMS = new ProdutosICMS();
                        produto.ProdutosICMS.codigoSituacaoTributariaICMS = itemProd.ProdutosICMS.codigoSituacaoTributariaICMS;
                        produto.ProdutosICMS.idOrigemICMS = itemProd.ProdutosICMS.idOrigemICMS;
                        produto.ProdutosICMS.calculoCredito = itemProd.ProdutosICMS.calculoCredito;
                        produto.ProdutosICMS.codigoModalidadeBaseCalculoICMS = itemProd.ProdutosICMS.codigoModalidadeBaseCalculoICMS;
                        produto.ProdutosICMS.reducaoBaseCalculo = itemProd.ProdutosICMS.reducaoBaseCalculo;
                        produto.ProdutosICMS.aliquota = itemProd.ProdutosICMS.aliquota;
                        produto.ProdutosICMS.codigoModalidadeBaseCalculoICMSST = itemProd.ProdutosICMS.codigoModalidadeBaseCalculoICMSST;
                        produto.ProdutosICMS.reducaoBaseCalculoST = itemProd.ProdutosICMS.reducaoBaseCalculoST;
                        produto.ProdutosICMS.margemValorAdicICMSST = itemProd.ProdutosICMS.margemValorAdicICMSST;
                        produto.ProdutosICMS.aliquotaST = itemProd.ProdutosICMS.aliquotaST;
                        produto.ProdutosICMS.aliquotaAplicadaCalcCred = itemProd.ProdutosICMS.aliquotaAplicadaCalcCred;
                        produto.ProdutosICMS.codigoMotivoDesoneracao = itemProd.ProdutosICMS.codigoMotivoDesoneracao;
                        produto.ProdutosICMS.baseCalculoOperacaoPropria = itemProd.ProdutosICMS.baseCalculoOperacaoPropria;
                        produto.ProdutosICMS.codigoUF = itemProd.ProdutosICMS.codigoUF;
                        produto.ProdutosICMS.descricao = itemProd.ProdutosICMS.descricao;
                        produto.ProdutosICMS.obs = itemProd.ProdutosICMS.obs;
                        produto.ProdutosICMS.codigoRegimeTributarioProd = itemProd.ProdutosICMS.codigoRegimeTributarioProd;
                        produto.ProdutosICMS.dataUltUpdate = itemProd.ProdutosICMS.dataUltUpdate;
                        produto.ProdutosICMS.valorUnitarioST = itemProd.ProdutosICMS.valorUnitarioST;

                    }

                    //dados ProdutosISSQN
                    if (itemProd.ProdutosISSQN != null)
                    {
                        // The ISSQN row is copied the same way, only when present.
                        produto.ProdutosISSQN = new ProdutosISSQN();
                        produto.ProdutosISSQN.codigoTributacaoISSQN = itemProd.ProdutosISSQN.codigoTributacaoISSQN;
                        produto.ProdutosISSQN.aliquota = itemProd.ProdutosISSQN.aliquota;
                        produto.ProdutosISSQN.codigoServicosISSQN = itemProd.ProdutosISSQN.codigoServicosISSQN;
                        produto.ProdutosISSQN.dataUltUpdate = itemProd.ProdutosISSQN.dataUltUpdate;
                    }

                    //dados produtos base
                    if (itemProd.ProdutosBase != null)
                    {

                        // The unit and NCM checks that follow each save a new lookup row at once,
                        // so the codes later copied onto the new base already exist in the target.
                        var prodBASE = itemProd.ProdutosBase; UnidadeMedida itemUN = null;

                        if (prodBASE != null && prodBASE.codigoUnidade != null)
                        {
                            // A missing sales unit is created with its description set to the code
                            // itself. For example, a code "KG" gives a row with codigoUnidade and
                            // descricao both "KG".
                            itemUN = contextoDestino.UnidadeMedida.Where(it => it.codigoUnidade == prodBASE.codigoUnidade).FirstOrDefault();
                            //caso buscar e não achar e codigoUnidade não for null o sistema cria automaticamente a unidade
                            if (itemUN == null)
                            {
                                itemUN = new UnidadeMedida();
                                itemUN.codigoUnidade = prodBASE.codigoUnidade;
                                itemUN.descricao = prodBASE.codigoUnidade;
                                contextoDestino.UnidadeMedida.AddObject(itemUN);
                                contextoDestino.SaveChanges();
                            }
                        }

                        if (prodBASE != null && prodBASE.codigoUnidadeTributada != null)
                        {
                            // The same check-and-create step, for the taxed unit code.
                            itemUN = contextoDestino.UnidadeMedida.Where(it => it.codigoUnidade == prodBASE.codigoUnidadeTributada).FirstOrDefault();
                            //caso buscar e não achar e codigoUnidade não for null o sistema cria automaticamente a unidade
                            if (itemUN == null)
                            {
                                itemUN = new UnidadeMedida();
                                itemUN.codigoUnidade = prodBASE.codigoUnidadeTributada;
                                itemUN.descricao = prodBASE.codigoUnidadeTributada;
                                contextoDestino.UnidadeMedida.AddObject(itemUN);
                                contextoDestino.SaveChanges();
                            }
                        }

                        if (prodBASE != null && prodBASE.unidadeEstoque != null)
                        {
                            // The same check-and-create step, for the stock unit code.
                            itemUN = contextoDestino.UnidadeMedida.Where(it => it.codigoUnidade == prodBASE.unidadeEstoque).FirstOrDefault();
                            //caso buscar e não achar e codigoUnidade não for null o sistema cria automaticamente a unidade
                            if (itemUN == null)
                            {
                                itemUN = new UnidadeMedida();
                                itemUN.codigoUnidade = prodBASE.unidadeEstoque;
                                itemUN.descricao = prodBASE.unidadeEstoque;
                                contextoDestino.UnidadeMedida.AddObject(itemUN);
                                contextoDestino.SaveChanges();
                            }
                        }

                        if (prodBASE != null && prodBASE.codigoNCM != null)
                        {
                            // A missing NCM code is created with its description set to the code,
                            // following the same pattern as the units.
                            NCM ncmX = contextoDestino.NCM.Where(it => it.codigoNCM == prodBASE.codigoNCM).FirstOrDefault();

                            if (ncmX == null)
                            {
                                ncmX = new NCM();
                                ncmX.codigoNCM = prodBASE.codigoNCM;
                                ncmX.descricao = prodBASE.codigoNCM;
                                contextoDestino.NCM.AddObject(ncmX);
                                contextoDestino.SaveChanges();
                            }
                        }

                        // The base starts with the source code. That code is replaced only if the
                        // target already has a base with it.
                        produto.ProdutosBase = new ProdutosBase();
                        produto.ProdutosBase.descricao = itemProd.ProdutosBase.descricao;
                        produto.ProdutosBase.codigo = itemProd.ProdutosBase.codigo;

                        // A base with this code can exist in the target without a product joined
                        // to it, because the product lookup above found none. In that case a new
                        // code is taken from ProdutosLib.GeraCodigoUnico, which is given the main
                        // context rather than the target context.
                        var prodBaseX = contextoDestino.ProdutosBase.Where(it => it.codigo == itemProd.ProdutosBase.codigo).FirstOrDefault();

                        if (prodBaseX != null)//já existe o codigo lá
                        {
                            String codigoX = ProdutosLib.GeraCodigoUnico(ObjectContext);
                            produto.ProdutosBase.codigo = codigoX;
                        }

                        produto.ProdutosBase.iat = itemProd.ProdutosBase.iat;
                        produto.ProdutosBase.codigoEAN = itemProd.ProdutosBase.codigoEAN;
                        produto.ProdutosBase.ippt = itemProd.ProdutosBase.ippt;
                        produto.ProdutosBase.casasDecimaisQuantidade = itemProd.ProdutosBase.casasDecimaisQuantidade;
                        produto.ProdutosBase.casasDecimaisValor = itemProd.ProdutosBase.casasDecimaisValor;
                        produto.ProdutosBase.descricaoFornecedor = itemProd.ProdutosBase.descricaoFornecedor;
                        produto.ProdutosBase.codigoFornecedor = itemProd.ProdutosBase.codigoFornecedor;
                        produto.ProdutosBase.codigoEANTributado = itemProd.ProdutosBase.codigoEANTributado;
                        produto.ProdutosBase.hashMD5 = itemProd.ProdutosBase.hashMD5;
                        produto.ProdutosBase.hashValido = itemProd.ProdutosBase.hashValido;
                        produto.ProdutosBase.quantidadeUnidadeEstoque = itemProd.ProdutosBase.quantidadeUnidadeEstoque;
                        produto.ProdutosBase.dataUltUpdate = itemProd.ProdutosBase.dataUltUpdate;
                        produto.ProdutosBase.quantidadeUnidadeEntrada = itemProd.ProdutosBase.quantidadeUnidadeEntrada;
                        produto.ProdutosBase.tipoQuantidadeUnidade = itemProd.ProdutosBase.tipoQuantidadeUnidade;
                        produto.ProdutosBase.codigoNCM = itemProd.ProdutosBase.codigoNCM;
                        produto.ProdutosBase.codigoUnidade = itemProd.ProdutosBase.codigoUnidade;
                        produto.ProdutosBase.codigoUnidadeTributada = itemProd.ProdutosBase.codigoUnidadeTributada;
                        produto.ProdutosBase.unidadeEstoque = itemProd.ProdutosBase.unidadeEstoque;
                        // The base points at the supplier resolved or created in the target, not
                        // at the source supplier id.
                        produto.ProdutosBase.idFornecedores = idFornecedorDestino;

                        //dados produtos info
                        if (itemProd.ProdutosBase.ProdutosINFO != null)
                        {
                            // Product info is copied only when present. Department and category
                            // are resolved only inside this block, so without an info row the new
                            // product gets neither.
                            produto.ProdutosBase.ProdutosINFO = new ProdutosINFO();
                            produto.ProdutosBase.ProdutosINFO.tags = itemProd.ProdutosBase.ProdutosINFO.tags;
                            produto.ProdutosBase.ProdutosINFO.descricaoCurta = itemProd.ProdutosBase.ProdutosINFO.descricaoCurta;
                            produto.ProdutosBase.ProdutosINFO.descricaoLonga = itemProd.ProdutosBase.ProdutosINFO.descricaoLonga;
                            produto.ProdutosBase.ProdutosINFO.espeficicacao = itemProd.ProdutosBase.ProdutosINFO.espeficicacao;
                            produto.ProdutosBase.ProdutosINFO.altura = itemProd.ProdutosBase.ProdutosINFO.altura;
                            produto.ProdutosBase.ProdutosINFO.largura = itemProd.ProdutosBase.ProdutosINFO.largura;
                            produto.ProdutosBase.ProdutosINFO.profundidade = itemProd.ProdutosBase.ProdutosINFO.profundidade;
                            produto.ProdutosBase.ProdutosINFO.peso = itemProd.ProdutosBase.ProdutosINFO.peso;
                            produto.ProdutosBase.ProdutosINFO.dataUltUpdate = itemProd.ProdutosBase.ProdutosINFO.dataUltUpdate;

                            //Verifica se a descrição do departamento já foi cadastrada
                            if (itemDepto != null)
                            {
                                // Departments are matched by exact description. The first match
                                // found in the target is used; if there is none, a new department
                                // is created and saved to obtain its id.
                                String descDepto = itemDepto.descricao;
                                itemDepto = contextoDestino.Departamentos.Where(it => it.descricao == descDepto).FirstOrDefault();

                                // caso o departamento não exista na tabela será criado
                                if (itemDepto == null)
                                {
                                    //cria departamento
                                    itemDepto = new Departamentos();
                                    itemDepto.descricao = descDepto;
                                    contextoDestino.Departamentos.AddObject(itemDepto);
                                    contextoDestino.SaveChanges();
                                }

                                // The same department id is written to both the info row and the
                                // product itself.
                                produto.ProdutosBase.ProdutosINFO.idDepartamentos = itemDepto.idDepartamentos;
                                produto.idDepartamentos = itemDepto.idDepartamentos;
                            }

                            //Verifica se a descrição da categoria já foi cadastrada
                            if (itemCateg != null)
                            {
                                // Categories follow the same rule: exact description match, or a
                                // new category created and saved first.
                                String descCateg = itemCateg.descricao;
                                itemCateg = contextoDestino.Categorias.Where(it => it.descricao == descCateg).FirstOrDefault();

                                // caso a categoria não exista na tabela será criado
                                if (itemCateg == null)
                                {
                                    //cria a categoria
                                    itemCateg = new Categorias();
                                    itemCateg.descricao = descCateg;
                                    contextoDestino.Categorias.AddObject(itemCateg);
                                    contextoDestino.SaveChanges();
                                }

                                // As with departments, the category id goes to both the info row
                                // and the product.
                                produto.ProdutosBase.ProdutosINFO.idCategorias = itemCateg.idCategorias;
                                produto.idCategorias = itemCateg.idCategorias; //está aqui tmb !!
                            }
                        }
                    }

                    //dados ProdutosFornecedorIPI
                    if (itemProd.ProdutosFornecedorIPI != null)
                    {
                        // The supplier IPI data is copied into a new row only when the source has
                        // one.
                        produto.ProdutosFornecedorIPI = new ProdutosFornecedorIPI();
                        produto.ProdutosFornecedorIPI.idSituacaoTributariaIPI = itemProd.ProdutosFornecedorIPI.idSituacaoTributariaIPI;
                        produto.ProdutosFornecedorIPI.codigoEnquadramentoLegal = itemProd.ProdutosFornecedorIPI.codigoEnquadramentoLegal;
                        produto.ProdutosFornecedorIPI.classeEnquadramento = itemProd.ProdutosFornecedorIPI.classeEnquadramento;
                        produto.ProdutosFornecedorIPI.cnpjProdutor = itemProd.ProdutosFornecedorIPI.cnpjProdutor;
                        produto.ProdutosFornecedorIPI.aliquota = itemProd.ProdutosFornecedorIPI.aliquota;
                        produto.ProdutosFornecedorIPI.codigoSeloControle = itemProd.ProdutosFornecedorIPI.codigoSeloControle;
                        produto.ProdutosFornecedorIPI.dataUltUpdate = itemProd.ProdutosFornecedorIPI.dataUltUpdate;

                    }
                    //dados ProdutosIPI
                    if (itemProd.ProdutosIPI != null)
                    {
                        // The product's own IPI data is copied the same way, only when present.
                        produto.ProdutosIPI = new ProdutosIPI();
                        produto.ProdutosIPI.idSituacaoTributariaIPI = itemProd.ProdutosIPI.idSituacaoTributariaIPI;
                        produto.ProdutosIPI.codigoEnquadramentoLegal = itemProd.ProdutosIPI.codigoEnquadramentoLegal;
                        produto.ProdutosIPI.classeEnquadramento = itemProd.ProdutosIPI.classeEnquadramento;
                        produto.ProdutosIPI.cnpjProdutor = itemProd.ProdutosIPI.cnpjProdutor;
                        produto.ProdutosIPI.aliquota = itemProd.ProdutosIPI.aliquota;
                        produto.ProdutosIPI.codigoSeloControle = itemProd.ProdutosIPI.codigoSeloControle;
                        produto.ProdutosIPI.dataUltUpdate = itemProd.ProdutosIPI.dataUltUpdate;
                    }

                    // Adding the product also queues every related row attached to it: base,
                    // stock, info and tax rows.
                    contextoDestino.Produtos.AddObject(produto); //salva no banco de dados


                    // The creation history is built before the save, so the product and its
                    // history entry are written in one SaveChanges.
                    ProdutosLib.GerarHistoricoNovoProd(produto, "Criação produto Sinc/Transf", contextoDestino);
                    contextoDestino.SaveChanges();
                }
                else if (!naoAtualizar)
                {
                    // The default ParametrosGerais row (padrao) is read from the main context once
                    // per existing product. With no such row, or with atualizarProdMultiEmpresa
                    // off, existing products are left untouched.
                    ParametrosGerais paramPadrao = ObjectContext.ParametrosGerais.FirstOrDefault(it => it.padrao);
                    if (paramPadrao != null && paramPadrao.atualizarProdMultiEmpresa)
                    {

                    //só atualiza produto se tiver alterado o preco ou custo? (BD)
                    if (itemProd.valorCusto != produtoExistente.valorCusto ||
                    itemProd.valorVenda != produtoExistente.valorVenda ||
                    itemProd.valorAtacado != produtoExistente.valorAtacado ||
                    itemProd.valorPromocional != produtoExistente.valorPromocional ||
                    (itemProd.cest != produtoExistente.cest && itemProd.cest != null) ||
                    (itemProd.ProdutosBase != null && produtoExistente.ProdutosBase != null && itemProd.ProdutosBase.descricao != produtoExistente.ProdutosBase.descricao)
                    )
                    {
                        // se o codigo de barras já existir na base de dados, vai atualizar os dados do produto na tabela existente
                        ProdutosHistMudanca hist = new ProdutosHistMudanca();
                        // Reached only when cost, sale, wholesale or promotional price differ, or
                        // a non-null source CEST differs, or the descriptions differ. For example,
                        // a null source CEST against "123" in the target does not trigger an
                        // update on its own.
                        contextoDestino.ProdutosHistMudanca.AddObject(hist);
                        // A change-history row is written for every update, whichever price
                        // protections then apply.
                        hist.dataMudanca = DateTime.Now;
                        hist.idProdutos = produtoExistente.idProdutos;
                        // The origin company's description is appended only when the companies
                        // were looked up by id; with external contexts it ends empty.
                        hist.descricao = "ATUALIZAÇÃO DE DADOS PRODUTO Origem: " + (empOrigem != null ? empOrigem.descricao : "");

                        //pega usuario do sistema para histórico
                        try
                        {
                            // Any exception while reading the current membership user is
                            // swallowed, leaving usuario unset.
                            MembershipUser user = Membership.GetUser();
                            if (user != null)
                                hist.usuario = user.UserName;
                        }
                        catch
                        {
                        }

                        // If either company has naoAlterarPrecoDestino set, the target keeps its
                        // sale, wholesale and promotional prices.
                        if ((empDestino != null && empDestino.naoAlterarPrecoDestino) || (empOrigem != null && empOrigem.naoAlterarPrecoDestino))
                        {
                            // Cost is still updated unless either company has
                            // naoAlterarCustoDestino set. With both protections active, the
                            // history row gets no values and only the fields after this block
                            // change.
                            if ((empDestino == null || !empDestino.naoAlterarCustoDestino) && (empOrigem == null || !empOrigem.naoAlterarCustoDestino))
                            {
                                hist.custo = itemProd.valorCusto;
                                hist.custoSemIPI = itemProd.valorCustoSemIPI;

                                produtoExistente.valorCusto = itemProd.valorCusto;
                                produtoExistente.valorCustoAtual = itemProd.valorCusto;
                                produtoExistente.valorCustoSemIPI = itemProd.valorCustoSemIPI;

                                if (produtoExistente.valorCusto > 0)
                                {
                                    // The margins are recomputed as price over the new cost,
                                    // rounded to 2 decimals. For example, a kept sale price of
                                    // 15.00 over a cost of 10.00 gives a margemVenda of 1.50. They
                                    // are skipped when cost is zero or less, which avoids dividing
                                    // by zero.
                                    produtoExistente.margemVenda = decimal.Round(produtoExistente.valorVenda / produtoExistente.valorCusto, 2);
                                    produtoExistente.margemAtacado = decimal.Round(produtoExistente.valorAtacado / produtoExistente.valorCusto, 2);
                                    produtoExistente.margemPromocao = decimal.Round(produtoExistente.valorPromocional / produtoExistente.valorCusto, 2);
                                }

                                // The history records the margins the product ends with:
                                // recomputed ones, or the unchanged values when the cost was not
                                // positive.
                                hist.margemVenda = produtoExistente.margemVenda;
                                hist.margemAtacado = produtoExistente.margemAtacado;
                                hist.margemPromocao = produtoExistente.margemPromocao;
                            }
                                
                                
                        }
                        else
                        {
                            // Without price protection, every value is taken from the source, and
                            // the history records the source values.
                            hist.custo = itemProd.valorCusto;
                            hist.custoSemIPI = itemProd.valorCustoSemIPI;
                            hist.valorVenda = itemProd.valorVenda;
                            hist.valorAtacado = itemProd.valorAtacado;
                            hist.valorPromocional = itemProd.valorPromocional;
                            hist.margemVenda = itemProd.margemVenda;
                            hist.margemAtacado = itemProd.margemAtacado;
                            hist.margemPromocao = itemProd.margemPromocao;

                            //só alterar os valores caso pode alterar, por causa de marketplace
                            produtoExistente.valorCusto = itemProd.valorCusto;
                            produtoExistente.valorCustoAtual = itemProd.valorCusto;
                            produtoExistente.valorCustoSemIPI = itemProd.valorCustoSemIPI;

                            // The current prices are saved into the "Anterior" fields before they
                            // are overwritten, so the previous price survives one update.
                            produtoExistente.valorVendaAnterior = produtoExistente.valorVenda;
                            produtoExistente.valorAtacadoAnterior = produtoExistente.valorAtacado;
                            produtoExistente.valorPromocionalAnterior = produtoExistente.valorPromocional;

                            // valorPrecoAtual follows the new sale price in the same way as
                            // valorVenda.
                            produtoExistente.valorPrecoAtual = itemProd.valorVenda; //atualiza o campo antigo?

                            produtoExistente.valorVenda = itemProd.valorVenda;
                            produtoExistente.valorAtacado = itemProd.valorAtacado;
                            produtoExistente.valorPromocional = itemProd.valorPromocional;
                            // The margins are copied from the source, not recomputed, so they
                            // match the copied prices only as far as they matched in the source.
                            produtoExistente.margemVenda = itemProd.margemVenda;
                            produtoExistente.margemAtacado = itemProd.margemAtacado;
                            produtoExistente.margemPromocao = itemProd.margemPromocao;
                        }

                        // NCM is filled only when the target's is empty; an existing NCM is never
                        // replaced by this sync.
                        if (produtoExistente.ProdutosBase != null && itemProd.ProdutosBase != null && String.IsNullOrEmpty(produtoExistente.ProdutosBase.codigoNCM))
                        {
                            produtoExistente.ProdutosBase.codigoNCM = itemProd.ProdutosBase.codigoNCM; //caso NCM do produto não tiver preenchido, vai preenchendo com os que vem do sincronizar
                        }


                        // IBPT and CEST are copied whatever the price-protection flags say.
                        produtoExistente.impostoIBPT = itemProd.impostoIBPT; //IBPT vem sempre sem marketplace
                        produtoExistente.cest = itemProd.cest; //cest vem sempre sem marketplace

                        // The description is always refreshed, and the product is set back to
                        // situation 1.
                        produtoExistente.ProdutosBase.descricao = itemProd.ProdutosBase.descricao;
                        produtoExistente.idSituacoesProduto = 1;
                        produtoExistente.dataUltUpdate = DateTime.Now;
                        // Everything queued for this product, the history row included, is saved
                        // in one call.
                        contextoDestino.SaveChanges(); //salva no banco de dados caso exista
                    }
                    }
                }
            }

            // The returned count covers only products created in this call.
            return cont;
        }

        /// <summary>
        /// Pushes the given products from the company flagged sincDicas to every company not
        /// flagged. SincProdutos is called once per destination, and its counts are discarded.
        /// Nothing happens if there is no flagged company or no other company.
        /// </summary>
        public void SincProdutosTodosDestinos(DadosEntities ObjectContext, List<Produtos> listaProdutosObj, bool naoAtualizar = false)
        {
            // The first company with sincDicas true is the source; any further flagged companies
            // are neither sources nor destinations.
            var empDicas = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.sincDicas == true);
            if (empDicas == null)
                return;

            // A deferred query: Any() and the loop each run it against the main context.
            var listEmpDestinos = (from it in ObjectContext.EmpresaSinc where it.sincDicas == false select it);
            if (!listEmpDestinos.Any())
                return;

            foreach (EmpresaSinc empresaDestino in listEmpDestinos)
            {
                // The external contexts are null, so each call looks up both companies by id and
                // opens its own contexts. An exception from one destination stops the remaining
                // ones.
                SincProdutos(empDicas.idEmpresaSinc, empresaDestino.idEmpresaSinc, ObjectContext, null, null, null, listaProdutosObj , naoAtualizar);
            }
        }

        /// <summary>
        /// Updates only the base description of products that already exist in each unflagged
        /// company, matched by code. Products missing there are ignored, and nothing is created.
        /// </summary>
        public void SincProdutosDescricoesTodosDestinos(DadosEntities ObjectContext, List<Produtos> listaProdutosObj)
        {
            var empDicas = ObjectContext.EmpresaSinc.FirstOrDefault(it => it.sincDicas == true);
            if (empDicas == null)
                return;

            var listEmpDestinos = (from it in ObjectContext.EmpresaSinc where it.sincDicas == false select it);
            if (!listEmpDestinos.Any())
                return;

            // Each product is checked against every destination, and a new context is opened for
            // each pair. For example, 10 products and 3 destinations open 30 contexts.
            foreach (var itemProd in listaProdutosObj)
            {
                foreach (EmpresaSinc empresaDestino in listEmpDestinos)
                {
                    // The context is built directly from the destination's connection string, with
                    // no EmpresaSinc validation first.
                    DadosEntities contextoDestino = new DadosEntities(empresaDestino.stringConexao);
                    // The match uses ProdutosBase.codigo, as SincProdutos does, and takes the
                    // first product found with that code.
                    var prodDestino = contextoDestino.Produtos.Include("ProdutosBase").Where(it => it.ProdutosBase.codigo == itemProd.ProdutosBase.codigo).FirstOrDefault();
                    if (prodDestino != null)
                    {
                        // Only the description and the base's update date change; prices and other
                        // fields are left as they are.
                        prodDestino.ProdutosBase.descricao = itemProd.ProdutosBase.descricao;
                        prodDestino.ProdutosBase.dataUltUpdate = DateTime.Now;
                        contextoDestino.SaveChanges(); //salva no banco de dados caso exista
                    }

                }
            }

        }

    }
}
