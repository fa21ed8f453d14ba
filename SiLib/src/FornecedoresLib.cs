/*
 * Builds supplier queries with the related Pessoa, its Situacao, PessoaFisica and PessoaJuridica
 * eagerly included. GetAll returns every supplier. GetByFiltro picks the fields to search from
 * idParam, keeps or drops Pessoa rows with idSituacao 500 according to lixeira, and orders by
 * Pessoa.nome. Both return unexecuted queries, so the caller's enumeration runs them against the
 * given context.
 */
using System;
using System.Linq;
using DraleRio.MyModels;
using SiLibUtil;
using DraleRio.Models;

namespace SiLib
{
    public class FornecedoresLib
    {
        public static IQueryable<Fornecedores> GetAll(DadosEntities ObjectContext)
        {
            var itens = ObjectContext.Fornecedores.Include("Pessoa").
                                                Include("Pessoa.Situacao").
                                                Include("Pessoa.PessoaFisica").
                                                Include("Pessoa.PessoaJuridica");

            return itens;
        }

        public static IQueryable<Fornecedores> GetByFiltro(int idParam, string valor, Boolean lixeira, DadosEntities objectContext)
        {
            IQueryable<Fornecedores> itens = objectContext.Fornecedores.Include("Pessoa").
                                                Include("Pessoa.Situacao").
                                                Include("Pessoa.PessoaFisica").
                                                Include("Pessoa.PessoaJuridica");
            // Text modes use Contains, a substring match, so a value of "Sil" matches any field
            // containing it; numeric modes compare whole numbers.
            switch (idParam)
            {
                case 1: //nome                    
                    itens = itens.Where(it => it.Pessoa.nome.Contains(valor) || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor));
                    break;
                case 2: //CPF/CNPJ
                    long valorInt = -1;
                    // TryParse writes 0 on failure and replaces the -1, so text such as "12.345"
                    // searches for cpf or cnpj 0.
                    long.TryParse(valor, out valorInt);
                    itens = itens.Where(it => it.Pessoa.PessoaFisica.cpf == valorInt || it.Pessoa.PessoaJuridica.cnpj == valorInt);
                    break;
                case 3: //Telefone                    
                    itens = itens.Where(it => it.Pessoa.celular.Contains(valor) || it.Pessoa.telefone.Contains(valor)
                        || it.Pessoa.telefone2.Contains(valor) || it.Pessoa.fax.Contains(valor) || it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    break;
                case 4: //Endereço
                    itens = itens.Where(it => it.Pessoa.bairro.Contains(valor) || it.Pessoa.cep.Contains(valor) ||
                        it.Pessoa.complemento.Contains(valor) || it.Pessoa.pontoReferencia.Contains(valor) || it.Pessoa.numero.Contains(valor)
                        || it.Pessoa.UF.nome.Contains(valor) || it.Pessoa.Municipios.nome.Contains(valor));
                    break;
                case 10:
                    // Mode 10 looks up one Pessoa by its id, and unparsable text likewise becomes
                    // 0.
                    long idPessoaInt = -1;
                    long.TryParse(valor, out idPessoaInt);
                    itens = itens.Where(it => it.Pessoa.idPessoa == idPessoaInt);
                    break;
                default: //id do fornecedor, CPF ou CNPJ
                    long valorInt2 = -1;
                    // Any other mode decides from the text: "4567" parses, so it matches supplier
                    // id, cpf or cnpj 4567, or a celular, telefone, telefone2 or fax containing
                    // it; "abc" does not parse and is matched against nome, nomeFantasia,
                    // messenger and facebook.
                    if (long.TryParse(valor, out valorInt2))
                        itens = itens.Where(it => it.idFornecedores == valorInt2
                            || it.Pessoa.PessoaFisica.cpf == valorInt2
                            || it.Pessoa.PessoaJuridica.cnpj == valorInt2
                            || it.Pessoa.celular.Contains(valor)
                            || it.Pessoa.telefone.Contains(valor)
                            || it.Pessoa.telefone2.Contains(valor)
                            || it.Pessoa.fax.Contains(valor));
                    else
                        itens = itens.Where(it => it.Pessoa.nome.Contains(valor)
                            || it.Pessoa.PessoaJuridica.nomeFantasia.Contains(valor)
                            || it.Pessoa.messenger.Contains(valor) || it.Pessoa.facebook.Contains(valor));
                    break;
            }
            // When lixeira is true, only Pessoa rows with idSituacao 500 are kept; when it is
            // false, those rows are excluded.
            if (lixeira)
                itens = itens.Where(it => it.Pessoa.idSituacao == 500);
            else
                itens = itens.Where(it => it.Pessoa.idSituacao != 500);


            // Ordering comes after every filter, so the result is sorted by Pessoa.nome whatever
            // mode was chosen.
            itens = itens.OrderBy(it => it.Pessoa.nome);
            return itens;
        }
    }
}
