/*
 * Loads one assignor (cedente) record and one receivable (duplicata) record from the DadosEntities
 * context, fails with a ValidationException if either is missing, and maps their fields into
 * BoletoNet objects: a ContaBancaria inside a Cedente, a Sacado with its Endereco, and a Boleto
 * that holds both. The assignor's bank code then selects a switch branch. For the banks it
 * handles, that branch adds the bank's own instruction objects and document-species object to the
 * Boleto. After the switch, the Boleto's own validation runs and the Boleto is returned. Every
 * call builds its own context and objects, so no state is shared between calls.
 */
using BoletoNet;
using DraleRio.Models;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace SiLib.Boletos
{
    /// <summary>
    /// Stateless helper; its only member is a static method, so callers never create an instance.
    /// </summary>
    public class BoletoNetLib

    {
        /// <summary>
        /// Builds a complete Boleto from two database keys. Both ids must match existing rows or a
        /// ValidationException is thrown. The result is typed as object, so callers must cast it
        /// back to BoletoNet.Boleto to use its members.
        /// </summary>
        public static object GeraBoletoHTMLObj(int idCedente, int idDuplicatasRecebimento)
        {
            // A fresh context per call; both lookups below run through it and nothing else holds
            // it.
            DadosEntities dal = new DadosEntities();
            // The Include paths load the navigation properties read further down with the cedente:
            // the person's name and CPF/CNPJ, the species code, the coded instructions, and the
            // bank and account fields.
            var objCedente = dal.Cedentes
                .Include("EspecieDocumentoCedentes")
                .Include("CarteirasCedentes")
                .Include("CedentesInstrucoes")
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .FirstOrDefault(it => (it.idCedentes == idCedente));

            // The duplicata's person is loaded with Municipios because the payer's city name is
            // read from it below. Both queries run before either result is checked.
            var objDuplicata = dal.DuplicatasRecebimento
                .Include("Pessoa")
                .Include("Pessoa.PessoaFisica")
                .Include("Pessoa.PessoaJuridica")
                .Include("Pessoa.Municipios")
                .FirstOrDefault(it => it.idDuplicatasRecebimento == idDuplicatasRecebimento);

            // A ValidationException from System.ComponentModel.DataAnnotations lets callers tell a
            // missing record apart from other failures. The cedente check runs first, so when both
            // records are missing only the cedente message is raised.
            if (objCedente == null)
                throw new ValidationException("Cedente não localizado");
            if (objDuplicata == null)
                throw new ValidationException("Duplicata não localizado");


            // This one value drives both the Banco built below and the switch that picks
            // bank-specific instruction and species classes. The switch also handles 33, 347 and
            // 409, and any other value throws there.
            int idBanco = objCedente.idBancos; // valores poderão ser: 1 = BB; 104 = Caixa; 237 = Bradesco; 341 = Itau; 399 = HSBC

            // Agency and account numbers, each with its check digit, go in the order the
            // ContaBancaria constructor takes them.
            ContaBancaria contaBancaria =
                new ContaBancaria(
                    objCedente.agencia,
                     objCedente.digitoAgencia,
                     objCedente.conta,
                     objCedente.digitoConta);
            // Only the account and name are set here. The document number, code and convenio are
            // filled in on the lines below.
            Cedente cedente =
                new Cedente()
                {
                    ContaBancaria = contaBancaria,
                    Nome = objCedente.Pessoa.nome, //"Nome do Cedente"
                };

            // CPF is tried before CNPJ, so a person with both rows gets the CPF. With neither,
            // CPFCNPJ stays unset. When cpf is a numeric type, the custom format pads to eleven
            // digits and inserts the escaped separators: 12345678901 becomes "123.456.789-01" and
            // 1234567890 becomes "012.345.678-90". The CNPJ pattern does the same with fourteen
            // digits.
            if (objCedente.Pessoa.PessoaFisica != null)
                cedente.CPFCNPJ = string.Format("{0:000\\.000\\.000\\-00}", objCedente.Pessoa.PessoaFisica.cpf); //"333.333.333-33"
            else if (objCedente.Pessoa.PessoaJuridica != null)
                cedente.CPFCNPJ = string.Format("{0:00\\.000\\.000\\/0000\\-00}", objCedente.Pessoa.PessoaJuridica.cnpj); //"33.555.666/0001-77"
            #region atual

            // A null code becomes the string "0" rather than being left empty.
            cedente.Codigo = (objCedente.cedenteCodigo ?? 0).ToString(); //"123" Preencher com o Código do Cedente
            // A null convenio becomes 0.
            cedente.Convenio = objCedente.cedenteConvenio ?? 0;

            // The payer comes from the duplicata's person, not from the cedente.
            Sacado sacado = new Sacado();
            sacado.Nome = objDuplicata.Pessoa.nome;

            // Same CPF-before-CNPJ order and formatting as for the cedente. A payer with neither
            // row gets no document number.
            if (objDuplicata.Pessoa.PessoaFisica != null)
                sacado.CPFCNPJ = string.Format("{0:000\\.000\\.000\\-00}", objDuplicata.Pessoa.PessoaFisica.cpf); //"333.333.333-33"
            else if (objDuplicata.Pessoa.PessoaJuridica != null)
                sacado.CPFCNPJ = string.Format("{0:00\\.000\\.000\\/0000\\-00}", objDuplicata.Pessoa.PessoaJuridica.cnpj); //"33.555.666/0001-77"

            // Every address field is read from the duplicata's person record. A new Endereco is
            // created first, and only then are its properties assigned.
            sacado.Endereco = new Endereco();
            sacado.Endereco.CEP = objDuplicata.Pessoa.cep;
            sacado.Endereco.End = objDuplicata.Pessoa.logradouro;
            // Both End and Logradouro receive the same street value.
            sacado.Endereco.Logradouro = objDuplicata.Pessoa.logradouro;
            sacado.Endereco.Complemento = objDuplicata.Pessoa.complemento;
            sacado.Endereco.Numero = objDuplicata.Pessoa.numero;
            sacado.Endereco.Bairro = objDuplicata.Pessoa.bairro;
            // The city name is read through Municipios, so the payer's person must have a
            // municipality row. If that reference is null, this line throws before the boleto is
            // built.
            sacado.Endereco.Cidade = objDuplicata.Pessoa.Municipios.nome;
            // The state comes straight from codigoUF, unformatted.
            sacado.Endereco.UF = objDuplicata.Pessoa.codigoUF;
            sacado.Endereco.Email = objDuplicata.Pessoa.email;

            // A missing due date falls back to the current date and time. Carteira and nossoNumero
            // are taken from the cedente row, not the duplicata. This method reads nossoNumero but
            // never changes it, so repeated calls for one cedente pass the same value.
            Boleto boleto = new Boleto(objDuplicata.dataVencimento ?? DateTime.Now, objDuplicata.valor, objCedente.carteira, objCedente.nossoNumero, cedente);
            boleto.LocalPagamento = objCedente.localPagamento;

            // The boolean aceite flag becomes the literal text "Sim" or "Não".
            if (objCedente.aceite)
                boleto.Aceite = "Sim";
            else
                boleto.Aceite = "Não";

            // The payer is attached only after the Boleto exists, because the constructor takes
            // just the cedente.
            boleto.Sacado = sacado;

            // The document number comes from one of three branches. An empty or null number gets a
            // random value from 1 to 99999998, since the upper bound of Random.Next is exclusive.
            // A number longer than 11 characters keeps only its last 11: "AB1234567890123" (15
            // chars) gives Substring(4, 11) = "34567890123". Anything shorter is used as is.
            if (string.IsNullOrEmpty(objDuplicata.numero))
            {
                // A new Random per call, so the number is not reproducible and is not checked
                // against other boletos.
                Random random = new Random();
                boleto.NumeroDocumento = random.Next(1, 99999999).ToString();
            }
            else if (objDuplicata.numero.Length > 11)
                boleto.NumeroDocumento = objDuplicata.numero.Substring(objDuplicata.numero.Length - 11, 11);
            else
                boleto.NumeroDocumento = objDuplicata.numero;
            // The Banco is set before the switch, so every branch works on a Boleto that already
            // knows its bank.
            boleto.Banco = new Banco(idBanco);
            #endregion
            #region instrução
            // Every handled bank except 409 follows one pattern. First come up to four free-text
            // instructions in a fixed order: instrucao1, instrucao2, instrucaoMulta1,
            // instrucaoMulta2. Each is skipped when null or empty. Then coded instructions from
            // CedentesInstrucoes are added, and the bank's document species is set last. Only the
            // instruction and species class types differ between banks.
            switch (idBanco)
            {
                // Banco do Brasil branch. Free-text instructions use the parameterless constructor
                // plus Descricao.
                case 1: // Banco do Brasil
                    {
                        // With all four text fields filled, the list gets four entries in this
                        // order, ahead of any coded ones.
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_BancoBrasil instrucao1 = new Instrucao_BancoBrasil();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_BancoBrasil instrucao2 = new Instrucao_BancoBrasil();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_BancoBrasil instrucao4 = new Instrucao_BancoBrasil();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_BancoBrasil instrucao5 = new Instrucao_BancoBrasil();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        // Coded instructions are appended after the free-text ones, in the
                        // collection's enumeration order.
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                // Items without a code are dropped silently.
                                if (item.codigo != null)
                                {
                                    // A valor takes precedence over numeroDias. An item with
                                    // codigo set, valor 2.5 and numeroDias 10 goes to the value
                                    // constructor, and the 10 days are ignored. Only an item with
                                    // neither field uses the code-only constructor.
                                    if (item.valor != null)
                                        boleto.Instrucoes.Add(new Instrucao_BancoBrasil(item.codigo.Value, (double)item.valor.Value));
                                    else if (item.numeroDias != null)
                                        boleto.Instrucoes.Add(new Instrucao_BancoBrasil(item.codigo.Value, item.numeroDias.Value));
                                    else
                                        boleto.Instrucoes.Add(new Instrucao_BancoBrasil(item.codigo.Value));
                                }
                            }
                        }
                        // The species code from the cedente's EspecieDocumentoCedentes row is
                        // handed to the bank's own species class, which resolves it.
                        boleto.EspecieDocumento = new EspecieDocumento_BancoBrasil(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // Caixa branch, with the same order and precedence as Banco do Brasil.
                case 104: // Caixa
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_Caixa instrucao1 = new Instrucao_Caixa();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_Caixa instrucao2 = new Instrucao_Caixa();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_Caixa instrucao4 = new Instrucao_Caixa();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_Caixa instrucao5 = new Instrucao_Caixa();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    // Unlike the other banks, valor is passed here without a cast
                                    // to double, so whichever Instrucao_Caixa overload matches its
                                    // declared type is used.
                                    if (item.valor != null)
                                        boleto.Instrucoes.Add(new Instrucao_Caixa(item.codigo.Value, item.valor.Value));
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_Caixa(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_Caixa(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        boleto.EspecieDocumento = new EspecieDocumento_Caixa(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // Bradesco branch, with the same order and precedence; valor is cast to double for
                // the value constructor.
                case 237: // Bradesco
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_Bradesco instrucao1 = new Instrucao_Bradesco();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_Bradesco instrucao2 = new Instrucao_Bradesco();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_Bradesco instrucao4 = new Instrucao_Bradesco();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_Bradesco instrucao5 = new Instrucao_Bradesco();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    if (item.valor != null)
                                        boleto.Instrucoes.Add(new Instrucao_Bradesco(item.codigo.Value, (double)item.valor.Value));
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_Bradesco(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_Bradesco(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        boleto.EspecieDocumento = new EspecieDocumento_Bradesco(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // Itaú branch, identical in shape to Bradesco's.
                case 341: // Itaú
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_Itau instrucao1 = new Instrucao_Itau();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_Itau instrucao2 = new Instrucao_Itau();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_Itau instrucao4 = new Instrucao_Itau();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_Itau instrucao5 = new Instrucao_Itau();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    if (item.valor != null)
                                        boleto.Instrucoes.Add(new Instrucao_Itau(item.codigo.Value, (double)item.valor.Value));
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_Itau(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_Itau(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        boleto.EspecieDocumento = new EspecieDocumento_Itau(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // HSBC branch. The free-text instructions are the same, but coded instructions
                // with a value are handled differently, as below.
                case 399: // HSBC
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_HSBC instrucao1 = new Instrucao_HSBC();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_HSBC instrucao2 = new Instrucao_HSBC();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_HSBC instrucao4 = new Instrucao_HSBC();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_HSBC instrucao5 = new Instrucao_HSBC();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    // An item carrying a valor adds nothing at all, even when it
                                    // also has numeroDias. Only items without a value reach the
                                    // day-count or code-only constructors.
                                    if (item.valor != null)
                                    { // não existe no HSBC
                                    }
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_HSBC(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_HSBC(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        boleto.EspecieDocumento = new EspecieDocumento_HSBC(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // Santander branch. Coded items with a valor are dropped, as for HSBC.
                case 33: // Santander
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_Santander instrucao1 = new Instrucao_Santander();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_Santander instrucao2 = new Instrucao_Santander();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_Santander instrucao4 = new Instrucao_Santander();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_Santander instrucao5 = new Instrucao_Santander();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    // Same rule as HSBC: a valor on the item means no instruction
                                    // is added for it.
                                    if (item.valor != null)
                                    { // não existe no Santander
                                    }
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_Santander(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_Santander(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        boleto.EspecieDocumento = new EspecieDocumento_Santander(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;
                // Sudameris branch, following the HSBC pattern exactly.
                case 347: // Sudameris
                    {
                        if (!String.IsNullOrEmpty(objCedente.instrucao1))
                        {
                            Instrucao_Sudameris instrucao1 = new Instrucao_Sudameris();
                            instrucao1.Descricao = objCedente.instrucao1; //"REG MATR COB"
                            boleto.Instrucoes.Add(instrucao1);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucao2))
                        {
                            Instrucao_Sudameris instrucao2 = new Instrucao_Sudameris();
                            instrucao2.Descricao = objCedente.instrucao2; // "ALTERNATIVA: ABATIMENTO"
                            boleto.Instrucoes.Add(instrucao2);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta1))
                        {
                            Instrucao_Sudameris instrucao4 = new Instrucao_Sudameris();
                            instrucao4.Descricao = objCedente.instrucaoMulta1; // "APOS 10 DIAS MULTA DE 10%"
                            boleto.Instrucoes.Add(instrucao4);
                        }
                        if (!String.IsNullOrEmpty(objCedente.instrucaoMulta2))
                        {
                            Instrucao_Sudameris instrucao5 = new Instrucao_Sudameris();
                            instrucao5.Descricao = objCedente.instrucaoMulta2; // "ALTERNATIVA: 7% APOS VENCIMENTO"
                            boleto.Instrucoes.Add(instrucao5);
                        }
                        if (objCedente.CedentesInstrucoes.Any())
                        {
                            foreach (CedentesInstrucoes item in objCedente.CedentesInstrucoes)
                            {
                                if (item.codigo != null)
                                {
                                    // Same rule: any item with a valor is dropped, and the
                                    // remaining ones fall back to numeroDias or the code alone.
                                    if (item.valor != null)
                                    { // não existe no Sudameris
                                    }
                                    else
                                    {
                                        if (item.numeroDias != null)
                                            boleto.Instrucoes.Add(new Instrucao_Sudameris(item.codigo.Value, item.numeroDias.Value));
                                        else
                                            boleto.Instrucoes.Add(new Instrucao_Sudameris(item.codigo.Value));
                                    }
                                }
                            }
                        }
                        // The species code goes to the Sudameris class, as in the other branches.
                        boleto.EspecieDocumento = new EspecieDocumento_Sudameris(objCedente.EspecieDocumentoCedentes.codigo); // busca dentro da classe do banco a EspecieDocumento pelo código
                    }
                    break;

                case 409: // Real
                    break;
                // Any bank code not listed above stops here with a ValidationException, before
                // validation runs and before anything is returned.
                default:
                    {
                        throw new ValidationException("Banco não implementado, alertar suporte");
                    }
            }
            #endregion

            // Chama o método Valida da classe de boleto, que verificará se todos os campos necessários
            // para a emissão do boleto, foram informados e de acordo com o padrão de cada banco.
            boleto.Valida();


            // The Boleto is returned only after Valida has run on it with the bank, instructions
            // and species already in place.
            return boleto;
        }
    }
}
