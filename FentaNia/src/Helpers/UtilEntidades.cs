/*
 * Removes a customer or a person and its related records from a DadosContext, detaching each one
 * the code reaches, then sets the related objects back on the detached object so the caller gets
 * the whole graph. The related objects are captured in locals before any Detach call so they can
 * be reassigned afterwards. IncluirNoContexto attaches a customer to the context again.
 */
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Helpers
{
    public class UtilEntidades
    {

        // Na maioria dos casos utilizamos Clientes + Pessoa, 
        // retornando a entidades correta fica mais fácil na hora 
        // de utilizar inclusive dos dados do Context
        public static Clientes RemoverDoContexto(DadosContext contextoAtual , Clientes cliente)
        { 
            Clientes clienteObj = cliente;
            Pessoa pessoaObj = null;
            PessoaFisica pessoaFisicaObj = null;
            PessoaJuridica pessoaJuridicaObj = null;
            Situacao situacaoObj = null;

            // A customer without Pessoa detaches only itself; a null cliente throws here.
            if (cliente.Pessoa != null)
            {
                if (cliente.Pessoa.PessoaFisica != null)
                {
                    pessoaFisicaObj = cliente.Pessoa.PessoaFisica;
                    contextoAtual.PessoaFisicas.Detach(pessoaFisicaObj);
                }

                if (cliente.Pessoa.PessoaJuridica != null)
                {
                    pessoaJuridicaObj = cliente.Pessoa.PessoaJuridica;
                    contextoAtual.PessoaJuridicas.Detach(pessoaJuridicaObj);
                }
                // Situacao is detached here and reassigned once the customer has been detached.
                if (cliente.Pessoa.Situacao != null)
                {
                    situacaoObj = cliente.Pessoa.Situacao;
                    contextoAtual.Situacaos.Detach(situacaoObj);
                }
                
                
                // The person is detached after its PessoaFisica, PessoaJuridica and Situacao.
                pessoaObj = clienteObj.Pessoa;
                contextoAtual.Pessoas.Detach(pessoaObj);
                
            }

            // The customer is detached last, after everything it references.
            contextoAtual.Clientes.Detach(clienteObj);

            // Pessoa is restored first because the following assignments go through
            // clienteObj.Pessoa.
            if (pessoaObj != null)
                clienteObj.Pessoa = pessoaObj;

            if (pessoaFisicaObj != null)
                clienteObj.Pessoa.PessoaFisica = pessoaFisicaObj;

            if (pessoaJuridicaObj != null)
                clienteObj.Pessoa.PessoaJuridica = pessoaJuridicaObj;

            if (situacaoObj != null)
                clienteObj.Pessoa.Situacao = situacaoObj;


            return clienteObj;
        }

        public static Pessoa RemoverDoContexto(DadosContext contextoAtual, Pessoa pessoa)
        {
            Pessoa pessoaObj = pessoa;
            PessoaFisica pessoaFisicaObj = null;
            PessoaJuridica pessoaJuridicaObj = null;
            Situacao situacaoObj = null;
            Municipios municipioObj = null; 

            // Unlike the Clientes overload, a null person is accepted and returned as null, and
            // Municipios is also detached and restored.
            if (pessoa != null)
            {
                if (pessoa.PessoaFisica != null)
                {
                    pessoaFisicaObj = pessoa.PessoaFisica;
                    contextoAtual.PessoaFisicas.Detach(pessoaFisicaObj);
                }

                if (pessoa.PessoaJuridica != null)
                {
                    pessoaJuridicaObj = pessoa.PessoaJuridica;
                    contextoAtual.PessoaJuridicas.Detach(pessoaJuridicaObj);
                }
                if (pessoa.Situacao != null)
                {
                    situacaoObj = pessoa.Situacao;
                    contextoAtual.Situacaos.Detach(situacaoObj);
                }

                if (pessoa.Municipios != null)
                {
                    municipioObj = pessoa.Municipios;
                    contextoAtual.Municipios.Detach(municipioObj);
                }
                contextoAtual.Pessoas.Detach(pessoaObj);

            }

            // Each related object captured above is set back on the detached person; ones that
            // were null stay untouched.
            if (pessoaFisicaObj != null)
                pessoaObj.PessoaFisica = pessoaFisicaObj;

            if (pessoaJuridicaObj != null)
                pessoaObj.PessoaJuridica = pessoaJuridicaObj;

            if (situacaoObj != null)
                pessoaObj.Situacao = situacaoObj;

            if (municipioObj != null)
            {
                pessoaObj.Municipios = municipioObj;
            }

            return pessoaObj;
        }

        public static void IncluirNoContexto(DadosContext contexto , Clientes clienteObj)
        {
            // Only the customer object is passed to Attach, making it tracked by the Clientes set
            // again.
            contexto.Clientes.Attach(clienteObj);

        }
    }
}
