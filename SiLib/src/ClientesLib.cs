/*
 * Builds Entity Framework queries over Clientes and returns them without running them. Where
 * Includes are used, each query eager-loads the linked Pessoa with its Situacao, PessoaFisica and
 * PessoaJuridica. GetByFiltro combines a search mode, a text value and a trash flag, and
 * idSituacao 500 marks a trashed Pessoa. DeleteLixeira and RestauraLixeira only change that status
 * in memory. SalvarTudo commits pending changes through SaveChanges, and apart from it,
 * GetClientesPessoaById is the only method here that calls SaveChanges.
 */
using System;
using System.Net.Http;
using System.Linq;
using System.Web;
using System.Data.Entity;
using DraleRio.Models;
using DraleRio.MyModels;
using Newtonsoft.Json;
using System.Security.Principal;
using SiLibUtil;
using System.Transactions;
using System.Web.Security;

namespace SiLib
{
    public static class ClientesLib
    {
        /// <summary>
        /// Returns every client sorted by person name, with no trash filter, so trashed clients are
        /// included.
        /// </summary>
        public static IQueryable<Clientes> GetAll(DadosEntities objectContext)
        {
            return objectContext.Clientes.Include("Pessoa").Include("Pessoa.Situacao").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                 .OrderBy(cli => cli.Pessoa.nome);
        }

        /// <summary>
        /// Uses the same loading and ordering as GetAll, filtered to the given idClientes.
        /// </summary>
        public static IQueryable<Clientes> GetClientesById(int id, DadosEntities objectContext)
        {
            return objectContext.Clientes.Include("Pessoa").Include("Pessoa.Situacao").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica")
                .Where(it => it.idClientes == id)
                 .OrderBy(cli => cli.Pessoa.nome);
        }

        public static IQueryable<Clientes> GetClientesPessoaById(int id, DadosEntities ObjectContext)
        {
            // Returns the existing client, or nothing, if the Pessoa is already a client or no Pessoa
            // has this id. The new Clientes row reuses idPessoa as its key and is saved at once.
            Pessoa pessoa = ObjectContext.Pessoa.Include("PessoaFisica").Include("PessoaJuridica").FirstOrDefault(it => it.idPessoa == id);
            if (pessoa == null || ObjectContext.Clientes.Any(it => it.idClientes == id))
                return ObjectContext.Clientes.Where(it => it.idClientes == id);
            Clientes nova = new Clientes() { idClientes = pessoa.idPessoa, Pessoa = pessoa };
            ObjectContext.Clientes.AddObject(nova);
            ObjectContext.SaveChanges();

            return ObjectContext.Clientes.Where(it => it.idClientes == nova.idClientes);
        }

        public static IQueryable<Clientes> GetByFiltro(int idParam, string valor, bool lixeira, DadosEntities objectContext)
        {
            IQueryable<Clientes> retorno = objectContext.Clientes.Include("Pessoa").Include("Pessoa.Situacao").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica");
            // idParam picks which fields are searched; any value not listed, including 0, falls
            // through to the default case.
            switch (idParam)
            {
                case 1: //Nome
                    retorno = retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor)
                    );
                    break;
                case 2://CPF
                    // When parsing fails, TryParse sets valorInt to 0, so non-numeric text matches
                    // people whose cpf or cnpj is 0 rather than nothing.
                    long valorInt = -1;
                    long.TryParse(valor, out valorInt);
                    retorno = retorno.Where(it => it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt);
                    break;
                case 3://Telefone
                    retorno = retorno.Where(it => it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor)
                        || it.Pessoa.fax.Contains(valor) || it.Pessoa.messenger.Contains(valor)
                        || it.Pessoa.facebook.Contains(valor)
                        );
                    break;
                case 4://CEP
                    // Despite the CEP label, this matches any address field as well as the state
                    // name and the municipality name.
                    retorno = retorno.Where(it => it.Pessoa.bairro.Contains(valor) || it.Pessoa.cep.Contains(valor) || it.Pessoa.complemento.Contains(valor) || it.Pessoa.pontoReferencia.Contains(valor) || it.Pessoa.numero.Contains(valor)
                        || it.Pessoa.UF.nome.Contains(valor) || it.Pessoa.Municipios.nome.Contains(valor)
                        );
                    break;
                case 10://codigo cliente
                    long valorInt3 = -1;
                    long.TryParse(valor, out valorInt3);
                    // Matches Pessoa.idPessoa, not idClientes; non-numeric text becomes 0.
                    retorno = retorno.Where(it => it.Pessoa.idPessoa == valorInt3);
                    break;
                default://Todos
                    long valorInt2 = -1;
                    // Numeric text matches idClientes, cpf, cnpj or phone fields; any other text
                    // matches name, trade name, messenger or facebook.
                    retorno = long.TryParse(valor, out valorInt2) ? retorno.Where(it => it.idClientes == valorInt2 || it.Pessoa.PessoaFisica.cpf == valorInt2 || it.Pessoa.PessoaJuridica.cnpj == valorInt2 || it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor) || it.Pessoa.telefone2.Contains(valor) || it.Pessoa.fax.Contains(valor)) : retorno.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    break;
            }

            // Applied after every mode: true returns only trashed clients (idSituacao 500), while
            // false hides them.
            retorno = lixeira ? retorno.Where(it => it.Pessoa.idSituacao == 500) : retorno.Where(it => it.Pessoa.idSituacao != 500);
            retorno = retorno.OrderBy(it => it.Pessoa.nome);

            return retorno;
        }

        /// <summary>
        /// Plain lookup with no eager loading, unlike GetClientesById.
        /// </summary>
        public static IQueryable<Clientes> GetById(int id, DadosEntities objectContext)
        {
            return objectContext.Clientes.Where(it => it.idClientes == id);
        }

        public static void DeleteLixeira(Clientes entidade, DadosEntities objectContext)
        {
            var temp = objectContext.Clientes.FirstOrDefault(it => it.idClientes == entidade.idClientes);
            if (entidade.Pessoa != null)
            {
                // Sets the status on the passed entity's Pessoa and saves nothing until
                // SaveChanges runs, for example through SalvarTudo. A client whose Pessoa is null
                // is left unchanged.
                entidade.Pessoa.idSituacao = 500;
            }
        }

        public static void RestauraLixeira(Clientes entidade, DadosEntities objectContext)
        {
            var temp = objectContext.Clientes.FirstOrDefault(it => it.idClientes == entidade.idClientes);
            if (entidade.Pessoa != null)
            {
                // Status 1 brings the client back into the non-trash results of GetByFiltro; like
                // DeleteLixeira, this saves nothing itself.
                entidade.Pessoa.idSituacao = 1;
            }
        }

        public static void SalvarTudo(DadosEntities objectContext)
        {
            // Commits every pending change in the context, including status changes made by the
            // two trash methods.
            objectContext.SaveChanges();
        }

    }
}
