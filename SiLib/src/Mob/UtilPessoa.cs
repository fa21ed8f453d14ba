/*
 * Converts a Pessoa entity and its related rows into the flat PessoaLocal record used for local
 * storage. Common columns are copied first. Physical or legal person details, role flags, company
 * issuing settings and municipality and state names are then layered on top.
 */
using DraleRio.LocalModels;
using DraleRio.Models;

namespace SiLib.Mob
{
    public class UtilPessoa
    {
        /// <summary>
        /// Returns null for null input. It reads the related PessoaFisica, PessoaJuridica,
        /// Funcionarios, Clientes, Fornecedores, Empresas, Transportadoras, Contador, Municipios
        /// and UF; any of these that is null leaves its fields at the values the initializer set.
        /// </summary>
        public static PessoaLocal GetPessoaSQLiteByPessoa(Pessoa item)
        {
            if (item == null)
            {
                return null;
            }
            else
            {
                // PEssoa com endereco
                PessoaLocal pl = new PessoaLocal()
                {
                    acreDescAutomatico = item.acreDescAutomatico,      apelido = item.apelido,    bairro = item.bairro,    celular =  item.celular,
                    cep = item.cep,    cnaeFiscal = item.cnaeFiscal,    codigoMunicipio = item.codigoMunicipio,    codigoPais = item.codigoPais,    codigoProdutoPadrao = item.codigoProdutoPadrao,
                    codigoRegimeTributario = item.codigoRegimeTributario,    codigoUF = item.codigoUF,    codProd1 = item.codProd1,    codProd2 = item.codProd2,    codProd3 = item.codProd3,    codProd4 = item.codProd4,
                    codProd5 = item.codProd5,     codProd6 = item.codProd6,     complemento = item.complemento,     cont = item.cont,     creditarPessoa = item.creditarPessoa,     dataCadastro = item.dataCadastro,     dataUltUpdate = item.dataUltUpdate,     diaVencimento =  item.diaVencimento,
                    email = item.email,     empEmit = item.empEmit,     facebook = item.facebook,     fax = item.fax,     filiacao = item.filiacao,     forn = item.forn,     func = item.func,     idEstrangeiro = item.idEstrangeiro,
                    idPessoa = item.idPessoa,     idSituacao = item.idSituacao,    iest = item.iest,     importada = item.importada,
                    inscricaoEstadual = item.inscricaoEstadual,    isentaContribuicao = item.isentaContribuicao,    limiteCredito = item.limiteCredito,    logradouro = item.logradouro,
                    messenger = item.messenger,    nome = item.nome,    numero = item.numero,    observacao = item.observacao,    obsMotivo = item.obsMotivo,    operador = item.operador,    pontoReferencia = item.pontoReferencia,
                    recebeMerchan = item.recebeMerchan,    telefone = item.telefone,    telefone2 = item.telefone2,    tipoAcreDesc = item.tipoAcreDesc,
                    transp = item.transp,    valorProd1 = item.valorProd1,    valorProd2 = item.valorProd2,    valorProd3 = item.valorProd3,
                    valorProd4 = item.valorProd4,    valorProd5 = item.valorProd5,    valorProd6 = item.valorProd6,    whatsMessenger = item.whatsMessenger,    senhaAcesso = item.senhaAcesso,
                    usuarioAcesso = item.usuarioAcesso,    cartaoAcesso = item.cartaoAcesso, idTipoIE = item.idTipoIE
                };

                // A person with both a PessoaFisica and a PessoaJuridica is treated as physical
                // only, and fisica is never set in the legal branch. Either branch overwrites
                // dataUltUpdate with the subtype's own value.
                if (item.PessoaFisica != null)
                {
                    pl.fisica = true;
                    pl.codigoEstadoCivil = item.PessoaFisica.codigoEstadoCivil;    pl.codigoSexo = item.PessoaFisica.codigoSexo;
                    pl.cpf = item.PessoaFisica.cpf;    pl.dataNascimento = item.PessoaFisica.dataNascimento;    pl.dataUltUpdate = item.PessoaFisica.dataUltUpdate;    pl.diaNascimento = item.PessoaFisica.diaNascimento;
                    pl.mesNascimento = item.PessoaFisica.mesNascimento;    pl.rg = item.PessoaFisica.rg;    pl.tipoRG = item.PessoaFisica.tipoRG;

                }
                else if (item.PessoaJuridica != null)
                {
                    pl.cnpj = item.PessoaJuridica.cnpj;
                    pl.dataUltUpdate = item.PessoaJuridica.dataUltUpdate;
                    pl.inscricaoMunicipal = item.PessoaJuridica.inscricaoMunicipal;
                    pl.nomeFantasia = item.PessoaJuridica.nomeFantasia;
                    pl.pessoaContato = item.PessoaJuridica.pessoaContato;
                }


                // The role flags below only ever turn on. forn, transp, cont, func and empEmit
                // start from the Pessoa's own columns and are set true when the matching related
                // row exists, but they are never reset to false. vend needs an employee row
                // flagged vendedor, and cli is set only here.
                if (item.Funcionarios != null && item.Funcionarios.vendedor)
                {
                    pl.vend = true;
                }
                if (item.Clientes != null)
                {
                    pl.cli = true;
                }
                if (item.Fornecedores != null)
                {
                    pl.forn = true;
                }
                if (item.Empresas != null)
                {
                    // Copies the NF-e and NFC-e series, XML version, environment and digital
                    // certificate with its password into the local record.
                    pl.empEmit = true;
                    pl.serieNFE = item.Empresas.serieNFE;
                    pl.serieNFCE = item.Empresas.serieNFCE;
                    pl.versaoXMLNFe = item.Empresas.versaoXMLNFe;
                    pl.tipoAmbienteNFe = item.Empresas.tipoAmbienteNFe;
                    pl.certificadoDigital = item.Empresas.certificadoDigital;
                    pl.senhaCertificado = item.Empresas.senhaCertificado;
                }
                if (item.Transportadoras != null)
                {
                    pl.transp = true;
                }
                if (item.Contador != null)
                {
                    pl.cont = true;
                }
                if (item.Funcionarios != null)
                {
                    pl.func = true;
                }

                // Municipality and state names are copied only when the related rows are present;
                // otherwise they stay unset next to the codes copied above.
                if (item.Municipios != null)
                {
                    pl.nomeMunicipio = item.Municipios.nome;
                }
                if (item.UF != null)
                {
                    pl.nomeUF = item.UF.nome;
                }
                return pl;
            }
        }

    }
}
