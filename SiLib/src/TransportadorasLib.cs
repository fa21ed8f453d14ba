/*
 * Builds queries over Transportadoras with Pessoa, Pessoa.Situacao, PessoaFisica and
 * PessoaJuridica eager-loaded through Include. GetAll returns them unfiltered. GetByFiltro picks
 * the fields to search from idParam, matches valor against them, keeps either trashed or live
 * records, and sorts by name. Queries are returned unexecuted, so the DadosEntities passed in must
 * stay usable until the caller enumerates them.
 */
using DraleRio.Models;
using System;
using System.Linq;
using System.Linq.Expressions;

namespace SiLib
{
    public class TransportadorasLib
    {
        public static IQueryable<Transportadoras> GetAll(DadosEntities ObjectContext)
        {
            // Unlike GetByFiltro, this applies no lixeira filter and no ordering, so records with
            // idSituacao 500 are included.
            var query = ObjectContext.Transportadoras.Include("Pessoa")
                .Include("Pessoa.Situacao").Include("Pessoa.PessoaFisica").Include("Pessoa.PessoaJuridica");
            return query;
        }

        public static IQueryable<Transportadoras> GetByFiltro(int idParam, string valor, bool lixeira, DadosEntities objectContext)
        {
            IQueryable<Transportadoras> query = objectContext.Transportadoras
                .Include("Pessoa")
                .Include("Pessoa.Situacao")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica");

            // The cases are: 1 searches names, 2 searches document numbers, 3 searches contact
            // fields, 4 searches address fields, and 10 matches an exact Pessoa id. Any other
            // value chooses its fields by whether valor parses as a number.
            switch (idParam)
            {
                case 1: 
                    query = query.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor));
                    break;
                case 2: 
                    {
                        long valorInt = -1;
                        // When valor does not parse, TryParse overwrites the -1 with 0. The filter
                        // then looks for cpf or cnpj equal to 0 rather than matching nothing.
                        long.TryParse(valor, out valorInt);
                        query = query.Where(it => it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt);
                    }
                    break;
                case 3: 
                    // Contains is a substring match, so a partial number such as the last four
                    // digits finds every phone field that contains them.
                    query = query.Where(it => it.Pessoa.celular.Contains(valor) ||
                       it.Pessoa.telefone.Contains(valor) ||
                       it.Pessoa.telefone2.Contains(valor) ||
                       it.Pessoa.fax.Contains(valor) ||
                       it.Pessoa.messenger.Contains(valor) ||
                       it.Pessoa.facebook.Contains(valor));
                    break;
                case 4: 
                    query = query.Where(it => it.Pessoa.bairro.Contains(valor) ||
                       it.Pessoa.cep.Contains(valor) ||
                       it.Pessoa.complemento.Contains(valor) ||
                       it.Pessoa.pontoReferencia.Contains(valor) ||
                       it.Pessoa.numero.Contains(valor) ||
                       it.Pessoa.UF.nome.Contains(valor) ||
                       it.Pessoa.Municipios.nome.Contains(valor));
                    break;

                //especifica ID Pessoa
                case 10:
                    {
                        long valorInt = -1;
                        // As in case 2, unparseable text leaves valorInt at 0, so the filter
                        // compares idPessoa with 0.
                        long.TryParse(valor, out valorInt);
                        query = query.Where(it => it.Pessoa.idPessoa == valorInt);
                    }
                    break;

                default: 
                    {
                        long valorInt = -1;
                        // For example, "123" parses, so it is compared exactly with the id, cpf
                        // and cnpj and by substring with the phone fields. "Silva" does not parse
                        // and is searched only in nome, nomeFantasia, messenger and facebook.
                        bool isNumero = long.TryParse(valor, out valorInt);
                        if (isNumero)
                        {
                            query = query.Where(it => it.idTransportadoras == valorInt || it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt || 
                                it.Pessoa.celular.Contains(valor) ||
                                it.Pessoa.telefone.Contains(valor) ||
                                it.Pessoa.telefone2.Contains(valor) ||
                                it.Pessoa.fax.Contains(valor));
                        }
                        else
                        {
                            query = query.Where(it => it.Pessoa.nome.Contains(valor) || 
                                it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor) || 
                                it.Pessoa.messenger.Contains(valor) || 
                                it.Pessoa.facebook.Contains(valor));
                        }
                       
                    }
                    break;
            }
            //pode ser a flag lixeira=true ou a situação do cadastro igual a 500(excluído)
            if (lixeira)
                query = query.Where(it => it.Pessoa.idSituacao == 500);
            else
                query = query.Where(it => it.Pessoa.idSituacao != 500 );//!=500 inclui nulo

            // Sorting is added after the lixeira filter, so every idParam branch returns results
            // ordered by Pessoa.nome.
            query = query.OrderBy(it => it.Pessoa.nome);

            return query;
        }
    }
}
