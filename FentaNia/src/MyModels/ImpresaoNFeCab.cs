/*
 * Holds the header data for printing a fiscal note in one mutable object: issuer, customer, tax
 * amounts, transport, ISSQN and flags, plus a list of payment lines of type ImpressaoPagCab. Most
 * monetary values are kept as preformatted strings. totICMS, totProd, totNota and totTributosNota
 * are decimals, and nothing in the class keeps the two forms in step. Members mix explicit
 * properties over private fields with auto-properties. There is no logic here, so whatever reads
 * an instance sees exactly what was assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System;

namespace FentaNia.MyModels
{
    public class ImpresaoNFeCab
    {
        /// <summary>
        /// Backing field for IdNota; the int reads as 0 until set.
        /// </summary>
        private int idNota;
        private string Nr_serie;
        private string Natureza_Operacao;
        private string municipioCli;
        private string uf_cli;
        /// <summary>
        /// Unlike the other backing fields this one is public, so writing numero directly and
        /// writing Numero change the same value.
        /// </summary>
        public string numero;
        private string nomeEmpresa;
        private string cli_bairro;
        private string cli_cep;
        private string chave_acesso;
        private string cpf_cnpj_cliente;
        /// <summary>
        /// Nullable, so a note with no issue date reads as null rather than DateTime.MinValue,
        /// unlike data_entrada_saida below.
        /// </summary>
        private DateTime? data_emissao;
        private string endereco_cli;
        /// <summary>
        /// Non-nullable: if never set, Data_entrada_saida reads as DateTime.MinValue.
        /// </summary>
        private DateTime data_entrada_saida;
        private string tel_cliente;
        private string tipo_pagamento;
        /// <summary>
        /// From here to valor_total_nota the amounts are strings, so no arithmetic or rounding
        /// happens on them in this class; they come out exactly as they were assigned.
        /// </summary>
        private string base_calc_ICMS;
        private string valor_ICMS;
        private string valor_bc_ICMS_st;
        private string Valor_ICMS_st;
        private string valor_total_prods;
        private string valor_frete;
        private string Valor_Seguro;
        private string Valor_desconto;
        private string outras_despesas;
        private string valor_ipi;
        private string valor_total_nota;



        /// <summary>
        /// [Key] from System.ComponentModel.DataAnnotations marks IdNota as the identifying member
        /// for frameworks that read the attribute.
        /// </summary>
        [Key]
        public int IdNota
        {
            get { return idNota; }
            set { idNota = value; }
        }

        public int IdEmitente { get; set; }
        public int Entrada_Saida { get; set; }
        /// <summary>
        /// The trailing 1 keeps the property name distinct from the private field Nr_serie, since a
        /// class can't hold two members of one name. The same pattern gives Natureza_Operacao1,
        /// Valor_ICMS_st1, Valor_Seguro1 and Valor_desconto1.
        /// </summary>
        public string Nr_serie1 { 
            get { return Nr_serie; } 
            set { Nr_serie = value; } 
        }
        public string Natureza_Operacao1
        {
            get { return Natureza_Operacao; }
            set { Natureza_Operacao = value; }
        }
        public string MunicipioCli
        {
            get { return municipioCli; }
            set { municipioCli = value; }
        }
        public string Uf_cli
        {
            get { return uf_cli; }
            set { uf_cli = value; }
        }
        public int ufNota { get; set; }
        public string Numero { 
            get { return numero; } 
            set { numero = value; }
        }
        public string protocolo { get; set; }
        public string NomeEmpresa 
        { 
            get { return nomeEmpresa; } 
            set { nomeEmpresa = value; } 
        }

        public string Cli_bairro 
        { 
            get { return cli_bairro; } 
            set { cli_bairro = value; } 
        }
        public string Cli_cep 
        {
            get { return cli_cep; } 
            set { cli_cep = value; } 
        }
        public string FoneCli { get; set; }
        public string InscEstCli { get; set; }
        public string CNPJEmpresa { get; set; }
        /// <summary>
        /// docEmpresa is a long and CNPJEmpresa a string; neither is derived from the other, so
        /// both must be set.
        /// </summary>
        public long docEmpresa { get; set; } 
        public string NomeCliente { get; set; }
        public string EnderecoEmpresa { get; set; }
        public string EnderecoEmpresaNFCe { get; set; }
        public string Empresa_Inscricao_estadual { get; set; }
        /// <summary>
        /// Separate storage from Chave_acesso: assigning one leaves the other unchanged.
        /// </summary>
        public string Chave_acesso_TRIM { get; set; }
        public string Chave_acesso 
        {
            get { return chave_acesso; } 
            set { chave_acesso = value; } 
        }
        public string obs1 { get; set; }
        public string obs2 { get; set; }
        public string Cpf_cnpj_cliente 
        {
            get { return cpf_cnpj_cliente; } 
            set { cpf_cnpj_cliente = value; } 
        }
        /// <summary>
        /// Text forms of dates and times kept alongside Data_emissao and Data_entrada_saida; the
        /// class neither formats nor parses between them.
        /// </summary>
        public string data_emissao_string { get; set; }
        public string data_e_s { get; set; }
        public string hora_e_s { get; set; }
        public DateTime? Data_emissao 
        {
            get { return data_emissao; } 
            set { data_emissao = value; } 
        }
        public string Endereco_cli 
        {
            get { return endereco_cli; } 
            set { endereco_cli = value; }
        }
        public DateTime Data_entrada_saida 
        {
            get { return data_entrada_saida; } 
            set { data_entrada_saida = value; } 
        }
        public string Tel_cliente 
        {
            get { return tel_cliente; } 
            set { tel_cliente = value; } 
        }
        public string Tipo_pagamento 
        {
            get { return tipo_pagamento; } 
            set { tipo_pagamento = value; } 
        }
        public string Base_calc_ICMS 
        {
            get { return base_calc_ICMS; } 
            set { base_calc_ICMS = value; } 
        }
        public string Valor_ICMS 
        {
            get { return valor_ICMS; } 
            set { valor_ICMS = value; } 
        }
        public string Valor_bc_ICMS_st 
        {
            get { return valor_bc_ICMS_st; } 
            set { valor_bc_ICMS_st = value; } 
        }
        public string Valor_ICMS_st1
        {
            get { return Valor_ICMS_st; } 
            set { Valor_ICMS_st = value; }
        }
        /// <summary>
        /// Decimal totals held apart from the string amounts such as Valor_ICMS and
        /// Valor_total_nota; setting one does not update the other.
        /// </summary>
        public decimal totICMS { get; set; }
        public decimal totProd { get; set; }
        public decimal totNota { get; set; }
        public string Valor_total_prods 
        {
            get { return valor_total_prods; } 
            set { valor_total_prods = value; } 
        }
        public string Valor_frete 
        {
            get { return valor_frete; } 
            set { valor_frete = value; } 
        }
        public string Valor_Seguro1 
        {
            get { return Valor_Seguro; } 
            set { Valor_Seguro = value; } 
        }
        public string Valor_desconto1 
        {
            get { return Valor_desconto; } 
            set { Valor_desconto = value; } 
        }
        public string Outras_despesas 
        {
            get { return outras_despesas; } 
            set { outras_despesas = value; } 
        }
        public string Valor_ipi 
        {
            get { return valor_ipi; } 
            set { valor_ipi = value; } 
        }
        public string Valor_total_nota 
        {
            get { return valor_total_nota; } 
            set { valor_total_nota = value; } 
        }
        public string Transp_rs{ get; set; }
        public string Tipo_Frete { get; set; }
        public string Cod_ANTT { get; set; }
        public string Placa_veiculo { get; set; }
        public string Transp_Uf { get; set; }
        public string Transp_Cnpj { get; set; }
        public string Transp_endereco { get; set; }
        public string Transp_municipio { get; set; }
        public string Transp_end_uf{ get; set; }
        public string Transp_Insc_est{ get; set; }
        public string Transp_qtd{ get; set; }
        public string Transp_Especie{ get; set; }
        public string Marca { get; set; }
        public string Transp_Numeracao{ get; set; }
        public string Peso_Bruto { get; set; }
        public string Peso_Liquido{ get; set; }
        public string ISSQNInsc_Municip{ get; set; }
        public string ISSQNTotais_Servicos { get; set; }
        public string ISSQNBase_Calculo{ get; set; }
        public string ISSQNValor{ get; set; }
        public string inf_complementar { get; set; }
        public string inf_complementarNFCe { get; set; }
        /// <summary>
        /// Independent flags: cancelada, homologacao, contingencia and comDestinatario can be true
        /// in any combination, as nothing here checks them against each other.
        /// </summary>
        public bool cancelada { get; set; }
        public bool homologacao{ get; set; }
        public bool contingencia { get; set; }
        public bool comDestinatario { get; set; }
        /// <summary>
        /// tipoDocCli and tipoDANFE are plain ints with no range enforced in this class.
        /// </summary>
        public int tipoDocCli { get; set; }
        public string iest { get; set; }
        public int tipoDANFE { get; set; }
        public string modelo { get; set; }
        public string qrCode { get; set; }
        public decimal totTributosNota { get; set; }

        /// <summary>
        /// Public field, not a property, initialised to an empty list so callers can Add payment
        /// lines straight away; it can still be reassigned, including to null.
        /// </summary>
        public List<ImpressaoPagCab> listaPag = new List<ImpressaoPagCab>();

    }
}
