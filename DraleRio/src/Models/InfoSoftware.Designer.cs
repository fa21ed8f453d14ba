#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
    #region InfoSoftware
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="InfoSoftware")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(InfoSoftware.InfoSoftwareMetadata))]
    public class InfoSoftware : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InfoSoftware object.
        /// </summary>
        /// <param name="idInfoSoftware">Initial value of the idInfoSoftware property.</param>
        /// <param name="cnpj">Initial value of the cnpj property.</param>
        /// <param name="denominacaoEmpresa">Initial value of the denominacaoEmpresa property.</param>
        /// <param name="chavePublica">Initial value of the chavePublica property.</param>
        /// <param name="chavePrivada">Initial value of the chavePrivada property.</param>
        /// <param name="telefone">Initial value of the telefone property.</param>
        /// <param name="pessoaContato">Initial value of the pessoaContato property.</param>
        /// <param name="nomeComercial">Initial value of the nomeComercial property.</param>
        public static InfoSoftware CreateInfoSoftware(global::System.Int32 idInfoSoftware, global::System.Int64 cnpj, global::System.String denominacaoEmpresa, global::System.String chavePublica, global::System.String chavePrivada, global::System.String telefone, global::System.String pessoaContato, global::System.String nomeComercial)
        {
            InfoSoftware infoSoftware = new InfoSoftware();
            infoSoftware.idInfoSoftware = idInfoSoftware;
            infoSoftware.cnpj = cnpj;
            infoSoftware.denominacaoEmpresa = denominacaoEmpresa;
            infoSoftware.chavePublica = chavePublica;
            infoSoftware.chavePrivada = chavePrivada;
            infoSoftware.telefone = telefone;
            infoSoftware.pessoaContato = pessoaContato;
            infoSoftware.nomeComercial = nomeComercial;
            return infoSoftware;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idInfoSoftware
        {
            get
            {
                return _idInfoSoftware;
            }
            set
            {
                if (_idInfoSoftware != value)
                {
                    ReportPropertyChanging("idInfoSoftware");
                    _idInfoSoftware = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idInfoSoftware");
                }
            }
        }
        private global::System.Int32 _idInfoSoftware;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 cnpj
        {
            get
            {
                return _cnpj;
            }
            set
            {
                ReportPropertyChanging("cnpj");
                _cnpj = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cnpj");
            }
        }
        private global::System.Int64 _cnpj;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> inscricaoEstadual
        {
            get
            {
                return _inscricaoEstadual;
            }
            set
            {
                ReportPropertyChanging("inscricaoEstadual");
                _inscricaoEstadual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inscricaoEstadual");
            }
        }
        private Nullable<global::System.Int64> _inscricaoEstadual;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> inscricaoMunicipal
        {
            get
            {
                return _inscricaoMunicipal;
            }
            set
            {
                ReportPropertyChanging("inscricaoMunicipal");
                _inscricaoMunicipal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inscricaoMunicipal");
            }
        }
        private Nullable<global::System.Int64> _inscricaoMunicipal;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String denominacaoEmpresa
        {
            get
            {
                return _denominacaoEmpresa;
            }
            set
            {
                ReportPropertyChanging("denominacaoEmpresa");
                _denominacaoEmpresa = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("denominacaoEmpresa");
            }
        }
        private global::System.String _denominacaoEmpresa;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomePAFECF
        {
            get
            {
                return _nomePAFECF;
            }
            set
            {
                ReportPropertyChanging("nomePAFECF");
                _nomePAFECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomePAFECF");
            }
        }
        private global::System.String _nomePAFECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String versaoPAFECF
        {
            get
            {
                return _versaoPAFECF;
            }
            set
            {
                ReportPropertyChanging("versaoPAFECF");
                _versaoPAFECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoPAFECF");
            }
        }
        private global::System.String _versaoPAFECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoMD5
        {
            get
            {
                return _codigoMD5;
            }
            set
            {
                ReportPropertyChanging("codigoMD5");
                _codigoMD5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMD5");
            }
        }
        private global::System.String _codigoMD5;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String versaoERPAFECF
        {
            get
            {
                return _versaoERPAFECF;
            }
            set
            {
                ReportPropertyChanging("versaoERPAFECF");
                _versaoERPAFECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoERPAFECF");
            }
        }
        private global::System.String _versaoERPAFECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numeroLaudoPAFECF
        {
            get
            {
                return _numeroLaudoPAFECF;
            }
            set
            {
                ReportPropertyChanging("numeroLaudoPAFECF");
                _numeroLaudoPAFECF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numeroLaudoPAFECF");
            }
        }
        private global::System.String _numeroLaudoPAFECF;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String chavePublica
        {
            get
            {
                return _chavePublica;
            }
            set
            {
                ReportPropertyChanging("chavePublica");
                _chavePublica = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("chavePublica");
            }
        }
        private global::System.String _chavePublica;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String chavePrivada
        {
            get
            {
                return _chavePrivada;
            }
            set
            {
                ReportPropertyChanging("chavePrivada");
                _chavePrivada = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("chavePrivada");
            }
        }
        private global::System.String _chavePrivada;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String endereco
        {
            get
            {
                return _endereco;
            }
            set
            {
                ReportPropertyChanging("endereco");
                _endereco = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("endereco");
            }
        }
        private global::System.String _endereco;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String telefone
        {
            get
            {
                return _telefone;
            }
            set
            {
                ReportPropertyChanging("telefone");
                _telefone = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("telefone");
            }
        }
        private global::System.String _telefone;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String pessoaContato
        {
            get
            {
                return _pessoaContato;
            }
            set
            {
                ReportPropertyChanging("pessoaContato");
                _pessoaContato = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("pessoaContato");
            }
        }
        private global::System.String _pessoaContato;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nomeComercial
        {
            get
            {
                return _nomeComercial;
            }
            set
            {
                ReportPropertyChanging("nomeComercial");
                _nomeComercial = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nomeComercial");
            }
        }
        private global::System.String _nomeComercial;

        #endregion

        internal sealed class InfoSoftwareMetadata
        {
            private InfoSoftwareMetadata()
            {
            }
            [global::System.ComponentModel.DataAnnotations.DisplayAttribute(Name = "CNPJ")]
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(global::DraleRio.Validations.ValidationsDal), "ValidarCNPJ")]
            public Nullable<System.Int64> cnpj { get; set; }
            public System.String codigoMD5 { get; set; }
            public System.Int32 idInfoSoftware { get; set; }
            [global::System.ComponentModel.DataAnnotations.CustomValidationAttribute(typeof(global::DraleRio.Validations.ValidationsDal), "ValidarInscricaoEstadual")]
            public Nullable<System.Int64> inscricaoEstadual { get; set; }
            public Nullable<System.Int64> inscricaoMunicipal { get; set; }
            public System.String nomePAFECF { get; set; }
            public System.String versaoERPAFECF { get; set; }
            public System.String versaoPAFECF { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe a Denominação da Empresa")]
            public System.String denominacaoEmpresa { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe a Chave Privada")]
            public System.String chavePrivada { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe a Chave Pública")]
            public System.String chavePublica { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe o Nome Comercial")]
            public System.String nomeComercial { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe a Pessoa para Contato")]
            public System.String pessoaContato { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe o Telefone")]
            public System.String telefone { get; set; }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
