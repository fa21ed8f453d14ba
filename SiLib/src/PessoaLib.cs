/*
 * Static helpers over the Entity Framework context DadosEntities for the Pessoa entity and its
 * PessoaFisica and PessoaJuridica parts. Most members build IQueryable queries that eager-load the
 * same navigation set and run only when the caller enumerates them: sync since a date, by id,
 * birthdays, search filters, CPF and CNPJ. The Valida_ methods follow the (object,
 * ValidationContext) custom-validation shape. They open their own DadosEntities for duplicate and
 * parameter checks, and they also change the entity, normalising text and setting derived fields.
 * Insert and update register the person's bairro name in Bairros before tracking the entity, and a
 * background thread copies missing address numbers from the databases listed in EmpresaSinc.
 */
using System;
using System.Linq;
using System.Web;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel.DataAnnotations;
using System.Security.Principal;
using System.Data;
using System.Threading;
using SiLibUtil.Helpers;
using System.Web.Security;
using System.Data.Objects.DataClasses;

namespace SiLib
{
    /// <summary>
    /// Holds no state; every member is static and either receives the context to use or creates its
    /// own DadosEntities.
    /// </summary>
    public class PessoaLib
    {
        /// <summary>
        /// Returns people changed after data, widened by the clock difference between the caller's
        /// now (dataAgoraRef) and this machine's now. Rows with a null dataUltUpdate always count
        /// as changed. DateTime.MinValue means a full load of every Pessoa ordered by idPessoa.
        /// When no Pessoa, PessoaFisica or PessoaJuridica row changed, it returns an idPessoa &lt;
        /// 0 filter instead of the heavy query.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoaSinc(DateTime data, DateTime dataAgoraRef, DadosEntities ObjectContext)
        {
            if (data != DateTime.MinValue)
            {
                // A future sync date is clamped to now so that later comparisons do not skip rows.
                if (data > DateTime.Now)
                    data = DateTime.Now;

                if (dataAgoraRef > DateTime.Now)
                {
                    // Both skew directions subtract the whole gap plus one minute, so the window
                    // only ever grows. Example: data 10:00, dataAgoraRef 10:05 while local now is
                    // 10:00 gives 5+1=6 and data becomes 09:54. If dataAgoraRef is 3 minutes
                    // behind instead, 3+1=4 gives 09:56.
                    int minutes = Convert.ToInt32((dataAgoraRef - DateTime.Now).TotalMinutes);
                    minutes++;
                    try
                    {
                        // AddMinutes throws ArgumentOutOfRangeException if the result would fall
                        // before DateTime.MinValue. The empty catch then leaves data unchanged.
                        data = data.AddMinutes(-minutes);
                    }
                    catch { }
                }
                else if (dataAgoraRef < DateTime.Now)
                {
                    int minutes = Convert.ToInt32((DateTime.Now - dataAgoraRef).TotalMinutes);
                    minutes++;
                    try
                    {
                        data = data.AddMinutes(-minutes);
                    }
                    catch { }
                }

                // A cheap existence check across the three tables, run before building the wide
                // Include query.
                bool houveAlteracao = ObjectContext.Pessoa.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data)
                    || ObjectContext.PessoaFisica.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data)
                    || ObjectContext.PessoaJuridica.Any(it => it.dataUltUpdate == null || it.dataUltUpdate > data);

                // A person qualifies when the Pessoa row itself or its physical or legal part
                // changed. Results are ordered by idPessoa so the caller receives a stable order.
                if (houveAlteracao)
                    return ObjectContext.Pessoa
                       .Include("Situacao")
                       .Include("Municipios")
                       .Include("PessoaFisica").Include("PessoaJuridica")
                       .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                       .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                       .Include("PessoaProdutos")
                       .Where(it => it.dataUltUpdate == null || it.dataUltUpdate > data
                           || (it.PessoaFisica != null && (it.PessoaFisica.dataUltUpdate == null || it.PessoaFisica.dataUltUpdate > data)
                           || (it.PessoaJuridica != null && (it.PessoaJuridica.dataUltUpdate == null || it.PessoaJuridica.dataUltUpdate > data))))
                       .OrderBy(it=>it.idPessoa);
            }
            else
                return ObjectContext.Pessoa
                    .Include("Situacao")
                    .Include("Municipios")
                    .Include("PessoaFisica").Include("PessoaJuridica")
                    .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                    .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                    .Include("PessoaProdutos")
                    .OrderBy(it=>it.idPessoa);

            // Reached only when nothing changed. It still returns a composable IQueryable rather
            // than null.
            return ObjectContext.Pessoa.Where(it => it.idPessoa < 0);
        }

        /// <summary>
        /// Returns the small image of the person's image flagged padrao, or null when there is
        /// none. If several rows are flagged, FirstOrDefault picks any one of them.
        /// </summary>
        public static Byte[] GetImagemPessoaPeq(int idPessoa, DadosEntities db)
        {
            PessoaImagens img = db.PessoaImagens.FirstOrDefault(it => it.idPessoa == idPessoa && it.padrao == true);
            if (img != null)
                return img.imagemPeq;
            else
                return null;
        }

        /// <summary>
        /// Starts CorrigePessoaSemNumeroAcao on a new thread and returns at once. The caller is not
        /// told when it ends or whether it fails.
        /// </summary>
        public static void CorrigePessoaSemNumero()
        {
            ThreadStart childref = new ThreadStart(CorrigePessoaSemNumeroAcao);
            System.Threading.Thread FixProcessServiceThread = new System.Threading.Thread(childref);
            FixProcessServiceThread.Start();
        }

        /// <summary>
        /// For each Pessoa with an empty numero, it takes the CNPJ (preferred) or the CPF. It then
        /// looks for a Pessoa with the same document in every EmpresaSinc database and copies that
        /// numero when it is not empty. It uses its own context, and all changes are written by one
        /// SaveChanges at the end.
        /// </summary>
        public static void CorrigePessoaSemNumeroAcao()
        {
            DadosEntities db = new DadosEntities();
            // emps is an unexecuted query, so the Any and foreach below query EmpresaSinc again
            // for every person without a number.
            var emps = db.EmpresaSinc;
            foreach (var osv in db.Pessoa.Include("PessoaFisica").Include("PessoaJuridica"))
            {
                if (String.IsNullOrEmpty(osv.numero))
                {
                    // A zero document means neither CPF nor CNPJ is filled in, so there is nothing
                    // to match and the person is skipped.
                    long doc = 0;
                    if (osv.PessoaJuridica != null)
                        doc = osv.PessoaJuridica.cnpj;
                    else if(osv.PessoaFisica !=null)
                        doc = osv.PessoaFisica.cpf;

                    if (doc == 0)
                        continue;

                    if (emps.Any())
                    {
                        foreach (var item in emps)
                        {
                            if (String.IsNullOrEmpty(item.stringConexao))
                                continue;
                            // A fresh context is opened per company per person, and its connection
                            // string is replaced before its first query so the lookup runs against
                            // that company's database.
                            DadosEntities dbSync = new DadosEntities();
                            dbSync.Connection.ConnectionString = item.stringConexao;
                            Pessoa p = dbSync.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                                .FirstOrDefault(it => (it.PessoaFisica != null && it.PessoaFisica.cpf == doc)
                                    || (it.PessoaJuridica != null && it.PessoaJuridica.cnpj == doc));
                            if (p != null)
                            {
                                // When several companies have a match, the last one enumerated
                                // overwrites the earlier ones.
                                if(!String.IsNullOrEmpty(p.numero))
                                    osv.numero = p.numero;
                            }
                        }
                    }
                }
            }

            // Nothing is persisted if anything in the loop throws before this point.
            db.SaveChanges();
        }

        /// <summary>
        /// The lightest query, with only four includes and no filter or ordering.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoa(DadosEntities ObjectContext)
        {
            return ObjectContext.Pessoa.Include("Situacao").Include("Municipios").Include("PessoaFisica").Include("PessoaJuridica");
        }

        /// <summary>
        /// Yields zero or one row because it filters on the key. Unlike the other queries, it also
        /// loads Animais.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoaById(int idPessoa, DadosEntities ObjectContext)
        {
            return ObjectContext.Pessoa.Include("Situacao").Include("Municipios")
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta").Include("Animais")
                .Where(it => it.idPessoa == idPessoa);
        }

        /// <summary>
        /// Returns active physical persons whose stored diaNascimento and mesNascimento match today
        /// or tomorrow. tipoPessoa 0 keeps non-suppliers, 1 keeps employees, and 2 keeps people who
        /// are neither. Any other value applies no role filter. The day and month pairs are taken
        /// separately, so on 31 Dec today is 31/12 and tomorrow is 1/1.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoaByAniverssario(int tipoPessoa, DadosEntities ObjectContext)
        {
            IQueryable<Pessoa> query = ObjectContext.Pessoa.Include("Situacao").Include("Municipios")
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                .Where(it => it.PessoaFisica != null && it.PessoaFisica.diaNascimento.HasValue && it.PessoaFisica.mesNascimento.HasValue && it.idSituacao == (int)eSituacaoPessoa.ativo);

            // The values are copied into locals first so that the query compares against plain
            // values.
            var hj = DateTime.Now.Date;
            var hjAmanha = DateTime.Now.Date.AddDays(1);
            var diaHj = hj.Day;
            var diaAmanha = hjAmanha.Day;
            var mesHj = hj.Month;
            var mesAmanha = hjAmanha.Month;

            if (tipoPessoa == 0)
                query = query.Where(it => ((it.PessoaFisica.diaNascimento == diaHj && it.PessoaFisica.mesNascimento == mesHj) || (it.PessoaFisica.diaNascimento == diaAmanha && it.PessoaFisica.mesNascimento == mesAmanha)) && it.Fornecedores == null);
            else if (tipoPessoa == 1)
                query = query.Where(it => ((it.PessoaFisica.diaNascimento == diaHj && it.PessoaFisica.mesNascimento == mesHj) || (it.PessoaFisica.diaNascimento == diaAmanha && it.PessoaFisica.mesNascimento == mesAmanha)) && it.Funcionarios != null);
            else if (tipoPessoa == 2)
                query = query.Where(it => ((it.PessoaFisica.diaNascimento == diaHj && it.PessoaFisica.mesNascimento == mesHj) || (it.PessoaFisica.diaNascimento == diaAmanha && it.PessoaFisica.mesNascimento == mesAmanha)) && it.Funcionarios == null && it.Fornecedores == null);

            return query;
        }

        /// <summary>
        /// Fills diaNascimento and mesNascimento from dataNascimento and sets the role flags for
        /// every role the person has. It never resets a flag to false. It saves through the
        /// caller's context and always returns null, so the result cannot be composed.
        /// </summary>
        public static IQueryable<Pessoa> GetAtualizaAniverssarios(DadosEntities ObjectContext)
        {
            IQueryable<Pessoa> query = ObjectContext.Pessoa
                .Include("Situacao").Include("Municipios")
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                .Where(it => it.PessoaFisica != null && it.PessoaFisica.dataNascimento != null);

            foreach (var item in query)
            {
                // The query's Where guarantees both PessoaFisica and dataNascimento are present,
                // so these dereferences are covered by its filter.
                item.PessoaFisica.diaNascimento = item.PessoaFisica.dataNascimento.Value.Day;
                item.PessoaFisica.mesNascimento = item.PessoaFisica.dataNascimento.Value.Month;

                if (item.Funcionarios != null)
                    item.func = true;
                if (item.Fornecedores != null)
                    item.forn = true;
                if (item.Transportadoras != null)
                    item.transp = true;
                if (item.Contador != null)
                    item.cont = true;
                if (item.Empresas != null)
                    item.empEmit = true;
            }
            ObjectContext.SaveChanges();
            return null;
        }

        
        /// <summary>
        /// Searches by tipoBusca: 0 checks card, id, name and fantasy name; 1 checks CPF or CNPJ; 2
        /// checks contact fields; any other value checks card or name. It then narrows by role
        /// through idParam, splits on lixeira (situation 500 versus every other situation) and
        /// orders by nome.
        /// </summary>
        public static IQueryable<Pessoa> GetByFiltro(int idParam, string valor, bool lixeira, int tipoBusca, DadosEntities objectContext)
        {
            IQueryable<Pessoa> query = objectContext.Pessoa
                .Include("Situacao").Include("Municipios")
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta");

            // valor is parsed as-is, so a formatted document such as 12.345 fails to parse. A
            // value that does not parse becomes -1, and the numeric comparisons then match only
            // rows whose id, CPF or CNPJ is -1.
            Int64 valorInt2 = -1;
            if (!Int64.TryParse(valor, out valorInt2))
                valorInt2 = -1;

            if (tipoBusca == 0)
                query = query.Where(it => it.cartaoAcesso == valor || it.idPessoa == valorInt2 || it.nome.Contains(valor)
                    || it.PessoaJuridica.nomeFantasia.Contains(valor)
                    );
            else if (tipoBusca == 1)
                query = query.Where(it => it.PessoaFisica.cpf == valorInt2 || it.PessoaJuridica.cnpj == valorInt2);
            else if (tipoBusca == 2)
                query = query.Where(it => it.messenger.Contains(valor) || it.facebook.Contains(valor)
                        || it.celular.Contains(valor) || it.telefone.Contains(valor) || it.telefone2.Contains(valor) || it.email.Contains(valor));
            else
                query = query.Where(it => it.cartaoAcesso == valor || it.nome.Contains(valor));

            // Case 8, like any value not listed, adds no role filter.
            switch (idParam)
            {
                case 1://clientes
                    query = query.Where(it => it.Clientes != null);
                    break;
                case 2: //funcionários
                    query = query.Where(it => it.Funcionarios != null);
                    break;
                case 3: //fornecedores
                    query = query.Where(it => it.Fornecedores != null);
                    break;
                case 4: //empresas
                    query = query.Where(it => it.Empresas != null);
                    break;
                case 5: //Transportadoras
                    query = query.Where(it => it.Transportadoras != null);
                    break;
                case 6: //contador
                    query = query.Where(it => it.Contador != null);
                    break;
                case 7: //vendedor
                    query = query.Where(it => it.Funcionarios != null && it.Funcionarios.vendedor);
                    break;
                case 8: //caixas
                    break;
                case 9: //fornecedores/Empresa
                    query = query.Where(it => it.Empresas != null || it.Fornecedores != null);
                    break;
            }

            // A situation of 500 marks the rows that belong in the lixeira view. Every call takes
            // exactly one of the two sides.
            query = lixeira ? query.Where(it=>it.idSituacao == 500) : query.Where(it => it.idSituacao != 500);
            
            query = query.OrderBy(it=>it.nome);

            return query;
        }

        /// <summary>
        /// A variant of GetByFiltro with digit extraction, wider text search, situation, group and
        /// person-type filters, and different role cases. Defaults: idGrupo 0 keeps only people
        /// without a group, a negative idGrupo keeps any group, and tipoPessoa 0 keeps both kinds.
        /// </summary>
        public static IQueryable<Pessoa> GetByFiltroCad(int idParam, string valor, bool lixeira, int tipoBusca, int idSituacao, DadosEntities objectContext, int idGrupo=0, int tipoPessoa=0)
        {
            IQueryable<Pessoa> query = objectContext.Pessoa
                .Include("Situacao").Include("Municipios")
                .Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta");

            Int64 valorInt2 = -1;
            // Only the digits are parsed, so 123.456.789-00 becomes 12345678900. A name such as
            // Maria extracts to nothing, fails to parse and gives -1.
            if (!Int64.TryParse(Util.ExtraiNumeros(valor), out valorInt2))
                valorInt2 = -1;

            if (tipoBusca == 0)
                query = query.Where(it => it.idPessoa == valorInt2 || it.nome.Contains(valor) || it.PessoaJuridica.nomeFantasia.Contains(valor)
                        || it.PessoaFisica.cpf == valorInt2 || it.PessoaJuridica.cnpj == valorInt2
                        || it.messenger.Contains(valor) || it.facebook.Contains(valor)
                        || it.celular.Contains(valor) || it.telefone.Contains(valor) || it.telefone2.Contains(valor)
                        || it.apelido.Contains(valor)
                        || it.email.Contains(valor) || it.logradouro.Contains(valor) || it.pontoReferencia.Contains(valor) 
                        || it.complemento.Contains(valor) || it.numero.Contains(valor)
                    );
            else if (tipoBusca == 1)
                query = query.Where(it => it.PessoaFisica.cpf == valorInt2 || it.PessoaJuridica.cnpj == valorInt2);
            else
                query = query.Where(it => it.messenger.Contains(valor) || it.facebook.Contains(valor)
                        || it.celular.Contains(valor) || it.telefone.Contains(valor) || it.telefone2.Contains(valor) || it.email.Contains(valor));

            switch (idParam)
            {
                case 1://clientes
                    // Clients here also include people with no role at all.
                    query = query.Where(it => it.Clientes != null || (it.Funcionarios == null && it.Fornecedores == null && it.Transportadoras==null && it.Contador==null && it.Empresas==null));
                    break;
                case 2: //funcionários
                    // Cases 2 and 10 split employees on exFunc, into current and former.
                    query = query.Where(it => it.Funcionarios != null && !it.exFunc);
                    break;
                case 3: //fornecedores
                    query = query.Where(it => it.Fornecedores != null);
                    break;
                case 4: //empresas
                    query = query.Where(it => it.Empresas != null);
                    break;
                case 5: //Transportadoras
                    query = query.Where(it => it.Transportadoras != null);
                    break;
                case 6: //contador
                    query = query.Where(it => it.Contador != null);
                    break;
                case 7: //vendedor
                    query = query.Where(it => it.Funcionarios != null && it.Funcionarios.vendedor);
                    break;
                case 8: //merchan
                    query = query.Where(it => it.recebeMerchan);
                    break;
                case 9: //sinalizacao
                    query = query.Where(it => it.sinaliza);
                    break;
                case 10: //ex-funcionários
                    query = query.Where(it => it.Funcionarios != null && it.exFunc);
                    break;
            }

            // -1 means any situation.
            if (idSituacao != -1)
                query = query.Where(it => it.idSituacao == idSituacao);

            if (idGrupo == 0)
                query = query.Where(it => it.idGruposPessoa == null);
            else if (idGrupo > 0)
                query = query.Where(it => it.idGruposPessoa == idGrupo);
            
            if (tipoPessoa > 0)
            {
                if(tipoPessoa == 1)
                    query = query.Where(it => it.PessoaFisica != null);
                else if(tipoPessoa == 2)
                    query = query.Where(it => it.PessoaJuridica != null);
            }
            
            query = query.OrderBy(it=>it.nome);

            return query;
        }

        /// <summary>
        /// Runs only for active people; any other situation passes at once, without checks or
        /// normalisation. Problems are collected as newline-separated messages returned in a single
        /// ValidationResult. Side effects happen even when validation fails: the CEP is rewritten,
        /// obsMotivo is cleared, dataCadastro is set for new rows, text is normalised and a default
        /// senhaAcesso is set.
        /// </summary>
        public static ValidationResult Valida_Pessoa(object property, ValidationContext context)
        {
            // context.ObjectInstance must be a Pessoa, because the next statements dereference the
            // result of the as cast.
            Pessoa pessoa = context.ObjectInstance as Pessoa;
            String msg = "";

            if (pessoa.idSituacao != (int)eSituacaoPessoa.ativo)
                return ValidationResult.Success;

            DadosEntities db = new DadosEntities();
            // The parameters come from the first row flagged padrao. Without one, the full address
            // is required and no contact fields are demanded.
            ParametrosGerais parGeral = db.ParametrosGerais.FirstOrDefault(it => it.padrao);

            // The full address is required when there are no parameters, when the parameters do
            // not waive it, or when the person is an Empresa.
            if (parGeral == null || !parGeral.naoPedeEnderecoPessoa || pessoa.Empresas != null)
            {
                if (string.IsNullOrEmpty(pessoa.logradouro))
                    msg += "Endereço/Logradouro é obrigatório\n";
                if (string.IsNullOrEmpty(pessoa.numero))
                    msg += "Número do endereço é obrigatório\n";
                if (string.IsNullOrEmpty(pessoa.bairro))
                    msg += "Bairro do endereço é obrigatório\n";
                if (!string.IsNullOrEmpty(pessoa.cep) && Util.ExtraiNumeros(pessoa.cep).Length != 8)
                    msg += "Informe um CEP com 8 digitos ou se preferir não informe um CEP\n";
                if (string.IsNullOrEmpty(pessoa.codigoUF))
                    msg += "Informe o UF/Estado do endereço\n";
                if (string.IsNullOrEmpty(pessoa.codigoMunicipio))
                    msg += "Informe o Município/Cidade do endereço\n";
            }
            else
            {
                // With the address waived, logradouro and numero must still be filled in together
                // or left empty together.
                if (!string.IsNullOrEmpty(pessoa.logradouro) && string.IsNullOrEmpty(pessoa.numero))
                    msg += "Número do endereço é obrigatório pois foi informado o endereço/logradouro\n";
                if (!string.IsNullOrEmpty(pessoa.numero) && string.IsNullOrEmpty(pessoa.logradouro))
                    msg += "Endereço/Logradouro é obrigatório pois foi informado o número do endereço\n";
            }

            if (parGeral != null && parGeral.pedeCelularPessoa)
            {
                if (String.IsNullOrEmpty(pessoa.celular))
                    msg += "Celular é obrigatório\n";
            }
            if (parGeral != null && parGeral.pedeEmailPessoa)
            {
                if (String.IsNullOrEmpty(pessoa.email))
                    msg += "EMail é obrigatório\n";
            }
            if (parGeral != null && parGeral.pedeTelefonePessoa)
            {
                if (String.IsNullOrEmpty(pessoa.telefone))
                    msg += "Telefone principal é obrigatório\n";
            }

            if (pessoa.idTipoIE.HasValue && pessoa.idTipoIE.Value == (int)(eTipoInscrEstadual.ienormal) && !pessoa.inscricaoEstadual.HasValue)
            {
                msg += "Informe a inscrição estadual ou escolha outro tipo de inscrição\n";
            }
            // A duplicate-phone check replaces document checks only when the parameters waive
            // documents and the person is not a legal entity. The match excludes the person's own
            // id.
            if (parGeral != null && parGeral.naoPedeDocPessoa && pessoa.PessoaJuridica==null && !string.IsNullOrEmpty(pessoa.telefone))
            {
                Pessoa p = db.Pessoa.FirstOrDefault(it => it.telefone == pessoa.telefone && it.idPessoa != pessoa.idPessoa);
                if (p != null)
                {
                    msg += "Telefone já cadastrado para:\n\n" + p.nome + "\n";
                }
            }
            if (!String.IsNullOrEmpty(pessoa.email))
            {
                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"^[A-Za-z0-9](([_\.\-]?[a-zA-Z0-9]+)*)@([A-Za-z0-9]+)(([\.\-]?[a-zA-Z0-9]+)*)\.([A-Za-z]{2,})$");

                if (!rgx.IsMatch(pessoa.email))
                    msg += "EMail não esta em um formato correto\n";
            }
            // Only the digits are kept. They are written back unless the result is non-empty and
            // shorter than 8, so 01310-100 is stored as 01310100. A 9-digit value is stored and
            // then rejected by the length check below it.
            string cep = Util.ExtraiNumeros(pessoa.cep);
            if (!string.IsNullOrEmpty(cep) && cep.Length < 8)
                msg += "Informe um CEP com 8 digitos numéricos\n";
            else
                pessoa.cep = cep;
            if (!string.IsNullOrEmpty(cep) && cep.Length > 8)
                msg += "O CEP é composto de 8 digitos numéricos\n";
            if (pessoa.limiteCredito < 0)
                msg += "Informe um limite maior ou igual a zero\n";
            if (pessoa.limiteCredito > 0 && !pessoa.diaVencimento.HasValue)
                msg += "Dia de Vencimento precisa ser informado\n";
            // The day of month must be 1 to 31, and a day is required whenever a positive credit
            // limit is set.
            if (pessoa.diaVencimento.HasValue && (pessoa.diaVencimento.Value<=0 || pessoa.diaVencimento.Value>31))
                msg += "Informe um dia de vencimento entre 1 e 31\n";

            // The early return guarantees the person is active here, so any non-empty obsMotivo is
            // always cleared.
            if (pessoa.idSituacao == (int)eSituacaoPessoa.ativo && !string.IsNullOrEmpty(pessoa.obsMotivo))
                pessoa.obsMotivo = "";

            // An idPessoa of 0 is treated as a new record and stamped with the registration time.
            if (pessoa.idPessoa == 0)
                pessoa.dataCadastro = DateTime.Now;

            pessoa.nome = Validacoes.ConverteStringCultural(pessoa.nome);
            if(!string.IsNullOrEmpty(pessoa.logradouro))
                pessoa.logradouro = Validacoes.ConverteStringCultural(pessoa.logradouro);
            if (!string.IsNullOrEmpty(pessoa.complemento))
                pessoa.complemento = Validacoes.ConverteStringCultural(pessoa.complemento);
            if (!string.IsNullOrEmpty(pessoa.pontoReferencia))
                pessoa.pontoReferencia = Validacoes.ConverteStringCultural(pessoa.pontoReferencia);
            if (!string.IsNullOrEmpty(pessoa.bairro))
                pessoa.bairro = Validacoes.ConverteStringCultural(pessoa.bairro);

            // When there is no password, it defaults to the last four digits of the phone: (11)
            // 98765-4321 gives 4321. A phone with four or fewer digits leaves senhaAcesso empty.
            if (string.IsNullOrEmpty(pessoa.senhaAcesso) && !String.IsNullOrEmpty(pessoa.telefone ?? ""))
            {
                string tel = Helpers.Util.ExtraiNumeros(pessoa.telefone ?? "");
                if(tel.Length > 4)
                    pessoa.senhaAcesso = tel.Substring(tel.Length-4, 4);
            }

            if (msg != "")
            {
                // Removes the trailing newline left by the last message.
                msg = msg.Substring(0, msg.Length - 1);
                return new ValidationResult(msg);
            }
            else
                return ValidationResult.Success;
        }

        /// <summary>
        /// Rejects a CPF already used by another PessoaFisica, leaving out the record itself by
        /// idPessoaFisica; a CPF of 0 is not checked. On a duplicate it returns before the birthday
        /// fields are derived. Otherwise diaNascimento and mesNascimento follow dataNascimento, or
        /// both are cleared when it is empty.
        /// </summary>
        public static ValidationResult Valida_PessoaFisica(object property, ValidationContext context)
        {
            PessoaFisica pessoaFisica = context.ObjectInstance as PessoaFisica;
            String msg = "";

            if (pessoaFisica.cpf != 0)
            {
                DadosEntities db = new DadosEntities();
                PessoaFisica p = db.PessoaFisica.Include("Pessoa").FirstOrDefault(it => it.cpf == pessoaFisica.cpf && it.idPessoaFisica != pessoaFisica.idPessoaFisica);
                if (p != null)
                {
                    msg += "CPF já cadastrado para:\n\n" + p.Pessoa.nome + "\n";
                }
            }

            if (msg != "")
            {
                msg = msg.Substring(0, msg.Length - 1);
                return new ValidationResult(msg);
            }

            if (pessoaFisica.dataNascimento.HasValue)
            {
                pessoaFisica.diaNascimento = pessoaFisica.dataNascimento.Value.Day;
                pessoaFisica.mesNascimento = pessoaFisica.dataNascimento.Value.Month;
            }
            else
            {
                pessoaFisica.diaNascimento = null;
                pessoaFisica.mesNascimento = null;
            }

            return ValidationResult.Success;
        }

        /// <summary>
        /// Normalises the contact name and fantasy name before any check, so they change even when
        /// the CNPJ is rejected. A CNPJ of 0 skips the duplicate lookup.
        /// </summary>
        public static ValidationResult Valida_PessoaJuridica(object property, ValidationContext context)
        {
            PessoaJuridica pessoaJuridica = context.ObjectInstance as PessoaJuridica;
            String msg = "";

            pessoaJuridica.pessoaContato = Validacoes.ConverteStringCultural(pessoaJuridica.pessoaContato);
            pessoaJuridica.nomeFantasia = Validacoes.ConverteStringCultural(pessoaJuridica.nomeFantasia);

            if (pessoaJuridica.cnpj != 0)
            {
                DadosEntities db = new DadosEntities();
                PessoaJuridica p = db.PessoaJuridica.Include("Pessoa").FirstOrDefault(it => it.cnpj == pessoaJuridica.cnpj && it.idPessoaJuridica != pessoaJuridica.idPessoaJuridica);
                if (p != null)
                {
                    msg += "CNPJ já cadastrado para:\n\n" + p.Pessoa.nome + "\n";
                }
            }

            if (msg != "")
            {
                msg = msg.Substring(0, msg.Length - 1);
                return new ValidationResult(msg);
            }
            else
                return ValidationResult.Success;
        }
        /// <summary>
        /// Refuses a person that is both physical and legal, and adds the bairro name to Bairros
        /// when no exact match exists. It then marks the person Added: by state change if the
        /// context already tracks it, or by AddObject if it is detached. Nothing is saved here.
        /// </summary>
        public static void InsertPessoa(Pessoa pessoa, DadosEntities ObjectContext)
        {
            if (pessoa.PessoaFisica != null && pessoa.PessoaJuridica != null)
                throw new ValidationException("pessoa nao pode ser fisica e juridica");

            if (!string.IsNullOrEmpty(pessoa.bairro))
            {
                var bairro = ObjectContext.Bairros.FirstOrDefault(it => it.nome == pessoa.bairro);
                if (bairro == null)
                {
                    bairro = new Bairros()
                    {
                        nome = pessoa.bairro
                    };
                    ObjectContext.Bairros.AddObject(bairro);
                }
            }
            if (pessoa.EntityState != System.Data.EntityState.Detached)
            {
                ObjectContext.ObjectStateManager.ChangeObjectState(pessoa, System.Data.EntityState.Added);
            }
            else
            {
                ObjectContext.Pessoa.AddObject(pessoa);
            }
        }

        /// <summary>
        /// Refuses a person that is both physical and legal. If Bairros is empty, it seeds it with
        /// every distinct non-empty bairro stored on Pessoa; otherwise it adds only the current
        /// person's bairro when it is missing. The person is then attached with its original values
        /// so that only changed properties are marked modified.
        /// </summary>
        public static void UpdatePessoa(Pessoa currentpessoa, Pessoa originalpessoa, DadosEntities ObjectContext)
        {
            if (currentpessoa.PessoaFisica != null && currentpessoa.PessoaJuridica != null)
                throw new ValidationException("pessoa nao pode ser fisica e juridica");

            if (!ObjectContext.Bairros.Any())
            {
                var bairrosDistintos = ObjectContext.Pessoa.Select(it => it.bairro).Distinct();
                if (bairrosDistintos.Any())
                {
                    foreach (var item in bairrosDistintos)
                    {
                        // The Any check reads only the database, so it cannot see names added
                        // earlier in this loop. Distinct is what keeps the same name from being
                        // added twice.
                        if (!String.IsNullOrEmpty(item) && !ObjectContext.Bairros.Any(it => it.nome == item))
                        {
                            Bairros b = new Bairros() { nome = item };
                            ObjectContext.Bairros.AddObject(b);
                        }
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(currentpessoa.bairro))
                {
                    var bairro = ObjectContext.Bairros.FirstOrDefault(it => it.nome == currentpessoa.bairro);
                    if (bairro == null)
                    {
                        bairro = new Bairros()
                        {
                            nome = currentpessoa.bairro
                        };
                        ObjectContext.Bairros.AddObject(bairro);
                    }
                }
            }

            ObjectContext.Pessoa.AttachAsModified(currentpessoa, originalpessoa);
        }

        /// <summary>
        /// Int64.TryParse sets the output to 0 on failure, so empty, non-numeric, all-zero or
        /// overflowing input all return null instead of an empty query. Callers must check for
        /// null.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoaByCPF(string cpf, DadosEntities ObjectContext)
        {
            Int64 valorInt = -1;
            Int64.TryParse(Validacoes.ExtraiNumeros(cpf), out valorInt);
            if (valorInt == 0)
                return null;
            return ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                .Where(it => it.PessoaFisica.cpf == valorInt);
        }

        /// <summary>
        /// Same rules as GetPessoaByCPF, matched against PessoaJuridica.cnpj; unusable input
        /// returns null.
        /// </summary>
        public static IQueryable<Pessoa> GetPessoaByCNPJ(string cnpj, DadosEntities ObjectContext)
        {
            Int64 valorInt = -1;
            Int64.TryParse(Validacoes.ExtraiNumeros(cnpj), out valorInt);
            if (valorInt == 0)
                return null;
            return ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica")
                .Include("Clientes").Include("Fornecedores").Include("Transportadoras")
                .Include("Funcionarios").Include("Empresas").Include("Contador").Include("PessoaConta")
                .Where(it => it.PessoaJuridica.cnpj == valorInt);
        }

    }
}
