/*
 * Carries the header values of one note, keyed by IdNota and IdEmitente, together with its payment
 * lines in listaPag. Most amounts are held twice, as pre-formatted strings such as
 * Valor_total_nota and as decimals such as totNota. No member derives one form from the other, so
 * whoever fills the object must set both consistently. Many properties wrap an explicit private
 * field with a plain get and set, which behaves exactly like an auto-property. ImpressaoPagCab,
 * defined at the end, is one payment description with its amount.
 */
using System;
using System.Collections.Generic;

namespace DraleRio.ModelDANFE
{
    public class ImpresaoNFeCab
    {
        private int idNota;
        public int IdNota
        {
            get { return idNota; }
            set { idNota = value; }
        }

        public int IdEmitente { get; set; }
        public int Entrada_Saida { get; set; }

        /// <summary>
        /// The private field Nr_serie and the public Nr_serie1 share one value; Natureza_Operacao,
        /// Valor_ICMS_st, Valor_Seguro and Valor_desconto follow the same pattern of a field plus a
        /// property with a 1 suffix.
        /// </summary>
        private string Nr_serie;
        public string Nr_serie1
        {
            get { return Nr_serie; }
            set { Nr_serie = value; }
        }

        private string Natureza_Operacao;
        public string Natureza_Operacao1
        {
            get { return Natureza_Operacao; }
            set { Natureza_Operacao = value; }
        }

        private string municipioCli;
        public string MunicipioCli
        {
            get { return municipioCli; }
            set { municipioCli = value; }
        }
        private string uf_cli;
        public string Uf_cli
        {
            get { return uf_cli; }
            set { uf_cli = value; }
        }

        public int ufNota { get; set; }

        /// <summary>
        /// numero is a public field and Numero only reads and writes it, so setting either one
        /// changes both.
        /// </summary>
        public string numero;
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }
        public string protocolo { get; set; }
        private string nomeEmpresa;
        public string NomeEmpresa
        {
            get { return nomeEmpresa; }
            set { nomeEmpresa = value; }
        }

        private string cli_bairro;
        public string Cli_bairro
        {
            get { return cli_bairro; }
            set { cli_bairro = value; }
        }

        private string cli_cep;
        public string Cli_cep
        {
            get { return cli_cep; }
            set { cli_cep = value; }
        }
        public string FoneCli { get; set; }
        public string InscEstCli { get; set; }
        public string CNPJEmpresa { get; set; }

        public long docEmpresa { get; set; }

        public string NomeCliente { get; set; }
        public string EnderecoEmpresa { get; set; }

        public string EnderecoEmpresaNFCe { get; set; }

        public string Empresa_Inscricao_estadual { get; set; }

        private string chave_acesso;
        /// <summary>
        /// Chave_acesso_TRIM has its own storage and is not computed from Chave_acesso; setting one
        /// leaves the other unchanged.
        /// </summary>
        public string Chave_acesso_TRIM { get; set; }
        public string Chave_acesso
        {
            get { return chave_acesso; }
            set { chave_acesso = value; }
        }
        public string obs1 { get; set; }
        public string obs2 { get; set; }
        private string cpf_cnpj_cliente;
        public string Cpf_cnpj_cliente
        {
            get { return cpf_cnpj_cliente; }
            set { cpf_cnpj_cliente = value; }
        }

        /// <summary>
        /// data_emissao_string, data_e_s and hora_e_s are text kept apart from Data_emissao and
        /// Data_entrada_saida; nothing here formats the dates into them.
        /// </summary>
        public string data_emissao_string { get; set; }

        public string data_e_s { get; set; }

        public string hora_e_s { get; set; }

        /// <summary>
        /// This date is nullable, so an absent emission date stays null instead of becoming a
        /// default date.
        /// </summary>
        private DateTime? data_emissao;
        public DateTime? Data_emissao
        {
            get { return data_emissao; }
            set { data_emissao = value; }
        }

        private string endereco_cli;
        public string Endereco_cli
        {
            get { return endereco_cli; }
            set { endereco_cli = value; }
        }

        /// <summary>
        /// This date is non-nullable, so if it is never set it reads as DateTime.MinValue, not
        /// null.
        /// </summary>
        private DateTime data_entrada_saida;
        public DateTime Data_entrada_saida
        {
            get { return data_entrada_saida; }
            set { data_entrada_saida = value; }
        }

        private string tel_cliente;
        public string Tel_cliente
        {
            get { return tel_cliente; }
            set { tel_cliente = value; }
        }

        private string tipo_pagamento;
        public string Tipo_pagamento
        {
            get { return tipo_pagamento; }
            set { tipo_pagamento = value; }
        }

        /// <summary>
        /// The tax bases and amounts from here to Valor_total_nota are strings, so their number
        /// format and decimal separator are whatever the filling code produced.
        /// </summary>
        private string base_calc_ICMS;
        public string Base_calc_ICMS
        {
            get { return base_calc_ICMS; }
            set { base_calc_ICMS = value; }
        }

        private string valor_ICMS;
        public string Valor_ICMS
        {
            get { return valor_ICMS; }
            set { valor_ICMS = value; }
        }

        private string valor_bc_ICMS_st;
        public string Valor_bc_ICMS_st
        {
            get { return valor_bc_ICMS_st; }
            set { valor_bc_ICMS_st = value; }
        }

        private string Valor_ICMS_st;
        public string Valor_ICMS_st1
        {
            get { return Valor_ICMS_st; }
            set { Valor_ICMS_st = value; }
        }

        /// <summary>
        /// These decimal totals sit beside the string fields; totNota is not summed from totProd or
        /// totICMS here, so changing one does not move the others.
        /// </summary>
        public decimal totICMS { get; set; }
        public decimal totProd { get; set; }
        public decimal totNota { get; set; }

        private string valor_total_prods;
        public string Valor_total_prods
        {
            get { return valor_total_prods; }
            set { valor_total_prods = value; }
        }

        private string valor_frete;
        public string Valor_frete
        {
            get { return valor_frete; }
            set { valor_frete = value; }
        }

        private string Valor_Seguro;
        public string Valor_Seguro1
        {
            get { return Valor_Seguro; }
            set { Valor_Seguro = value; }
        }

        private string Valor_desconto;
        public string Valor_desconto1
        {
            get { return Valor_desconto; }
            set { Valor_desconto = value; }
        }

        private string outras_despesas;
        public string Outras_despesas
        {
            get { return outras_despesas; }
            set { outras_despesas = value; }
        }

        private string valor_ipi;
        public string Valor_ipi
        {
            get { return valor_ipi; }
            set { valor_ipi = value; }
        }

        private string valor_total_nota;
        public string Valor_total_nota
        {
            get { return valor_total_nota; }
            set { valor_total_nota = value; }
        }

        /// <summary>
        /// The carrier and volume fields, weights and quantities included, are all plain strings
        /// with no parsing or checks.
        /// </summary>
        public string Transp_rs { get; set; }

        public string Tipo_Frete { get; set; }

        public string Cod_ANTT { get; set; }

        public string Placa_veiculo { get; set; }

        public string Transp_Uf { get; set; }

        public string Transp_Cnpj { get; set; }

        public string Transp_endereco { get; set; }

        public string Transp_municipio { get; set; }

        public string Transp_end_uf { get; set; }

        public string Transp_Insc_est { get; set; }

        public string Transp_qtd { get; set; }

        public string Transp_Especie { get; set; }

        public string Marca { get; set; }

        public string Transp_Numeracao { get; set; }

        public string Peso_Bruto { get; set; }

        public string Peso_Liquido { get; set; }

        public string ISSQNInsc_Municip { get; set; }

        public string ISSQNTotais_Servicos { get; set; }

        public string ISSQNBase_Calculo { get; set; }

        public string ISSQNValor { get; set; }

        public string inf_complementar { get; set; }

        public string inf_complementarNFCe { get; set; }

        /// <summary>
        /// These flags default to false, so a new object describes a note that is not cancelada,
        /// homologacao or contingencia until they are set.
        /// </summary>
        public bool cancelada { get; set; }

        public bool homologacao { get; set; }

        public bool contingencia { get; set; }

        public bool comDestinatario { get; set; }

        public int tipoDocCli { get; set; }

        public string iest { get; set; }

        public int tipoDANFE { get; set; }

        public string modelo { get; set; }

        public string qrCode { get; set; }

        public decimal troco { get; set; }

        public string numeroSAT { get; set; }
        public decimal totTributosNota { get; set; }
        /// <summary>
        /// listaPag is a public field created empty with each instance, so items can be added
        /// without a null check unless null is assigned to it; items stay in the order they were
        /// added.
        /// </summary>
        public List<ImpressaoPagCab> listaPag = new List<ImpressaoPagCab>();


    }

    /// <summary>
    /// One payment line, a description with its decimal amount; nothing here checks that the lines
    /// in listaPag add up to any total.
    /// </summary>
    public class ImpressaoPagCab
    {
        public string descricao { get; set; }

        public decimal valorPago { get; set; }
    }
}
