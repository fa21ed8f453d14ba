// Parte do substituto de "SellaLor.IxbeZa.Util": a tabela de pessoas da base local (ver Util.BaseLocal.cs), cada linha
// um PessoaLocal em JSON. A busca segue as mesmas regras da busca em memória do programa (PessoasCadastradas): o tipo
// de busca escolhe os campos e "onde" o papel da pessoa (cliente, funcionário, fornecedor...).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SellaLor.IxbeZa
{
    public partial class Util
    {
        private static JArray Pessoas()
        {
            return LeTabela(PastaBaseLocal, "Pessoas");
        }

        /// <summary>Grava uma pessoa (lista = false) ou a lista; a que já existe com o mesmo id é substituída. Devolve o erro ou "".</summary>
        public string InsertPessoa(string json, bool lista)
        {
            return InsereNaTabela("Pessoas", "idPessoa", json, lista);
        }

        public string GetPessoaById(int id)
        {
            return Um(Pessoas().FirstOrDefault(l => Numero(l, "idPessoa") == id));
        }

        /// <summary>O fornecedor marcado como padrão.</summary>
        public string GetPessoaByPadrao()
        {
            return Um(Pessoas().FirstOrDefault(l => Marcado(l, "forn") && Marcado(l, "padrao")));
        }

        public void RemovePessoa(int id)
        {
            lock (travaBase)
            {
                JArray linhas = Pessoas();
                foreach (JToken l in linhas.Where(l => Numero(l, "idPessoa") == id).ToList())
                    l.Remove();
                GravaTabela(PastaBaseLocal, "Pessoas", linhas);
            }
        }

        public void RemoverTodasPessoas()
        {
            lock (travaBase)
            {
                GravaTabela(PastaBaseLocal, "Pessoas", new JArray());
            }
        }

        /// <summary>
        /// tipoBusca 0: id, cartão de acesso, telefones, nome ou nome fantasia; 1: CPF ou CNPJ; 2: telefones, e-mail ou
        /// facebook; outros: cartão ou nome. Sem exibeTodasPessoas, "onde" filtra o papel (2 funcionário, 3 fornecedor,
        /// 4 empresa, 5 transportadora, 6 contador, 7 vendedor, 8 todos, 9 empresa ou fornecedor, os outros clientes).
        /// Em ordem de nome, até "tamanho" pessoas.
        /// </summary>
        public string BuscarPessoa(string valor, long valorLong, int onde, int tipoBusca, bool exibeTodasPessoas, int tamanho)
        {
            valor = (valor ?? "").ToLower();
            Func<JToken, string, bool> tem = (l, campo) => Texto(l, campo).ToLower().Contains(valor);
            Func<JToken, bool> telefones = l => tem(l, "telefone") || tem(l, "telefone2") || tem(l, "fax") || tem(l, "celular");
            IEnumerable<JToken> pessoas = Pessoas();
            if (tipoBusca == 0)
                pessoas = pessoas.Where(l => Numero(l, "idPessoa") == valorLong || Texto(l, "cartaoAcesso") == valor || telefones(l)
                    || tem(l, "nome") || (!Marcado(l, "fisica") && tem(l, "nomeFantasia")));
            else if (tipoBusca == 1)
                pessoas = pessoas.Where(l => Marcado(l, "fisica") ? Numero(l, "cpf") == valorLong : Numero(l, "cnpj") == valorLong);
            else if (tipoBusca == 2)
                pessoas = pessoas.Where(l => telefones(l) || tem(l, "email") || tem(l, "facebook"));
            else
                pessoas = pessoas.Where(l => Texto(l, "cartaoAcesso") == valor || tem(l, "nome"));

            if (!exibeTodasPessoas && onde != 8)
            {
                Func<JToken, bool> papel;
                switch (onde)
                {
                    case 2: papel = l => Marcado(l, "func"); break;
                    case 3: papel = l => Marcado(l, "forn"); break;
                    case 4: papel = l => Marcado(l, "empEmit"); break;
                    case 5: papel = l => Marcado(l, "transp"); break;
                    case 6: papel = l => Marcado(l, "cont"); break;
                    case 7: papel = l => Marcado(l, "func") && Marcado(l, "vend"); break;
                    case 9: papel = l => Marcado(l, "empEmit") || Marcado(l, "forn"); break;
                    default: papel = l => (!Marcado(l, "forn") && !Marcado(l, "transp")) || Marcado(l, "cli"); break;
                }
                pessoas = pessoas.Where(papel);
            }
            return new JArray(pessoas.OrderBy(l => Texto(l, "nome")).Take(tamanho)).ToString(Formatting.None);
        }
    }
}
