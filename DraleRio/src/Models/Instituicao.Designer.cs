#pragma warning disable 1591

using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace DraleRio.Models
{
    #region Instituicao
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Instituicao")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Instituicao.InstituicaoMetadata))]
    public class Instituicao : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Instituicao object.
        /// </summary>
        /// <param name="idInstituicao">Initial value of the idInstituicao property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static Instituicao CreateInstituicao(global::System.String idInstituicao, global::System.String descricao)
        {
            Instituicao instituicao = new Instituicao();
            instituicao.idInstituicao = idInstituicao;
            instituicao.descricao = descricao;
            return instituicao;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String idInstituicao
        {
            get
            {
                return _idInstituicao;
            }
            set
            {
                if (_idInstituicao != value)
                {
                    ReportPropertyChanging("idInstituicao");
                    _idInstituicao = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("idInstituicao");
                }
            }
        }
        private global::System.String _idInstituicao;
    
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private global::System.String _descricao;
        #endregion

        internal sealed class InstituicaoMetadata
        {
            private InstituicaoMetadata()
            {
            }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe a Descrição")]
            public System.String descricao { get; set; }
            [global::System.ComponentModel.DataAnnotations.RequiredAttribute(ErrorMessage = "Informe o Identificador")]
            public System.String idInstituicao { get; set; }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
