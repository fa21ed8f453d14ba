/*
 * Maps the Sitef_Erro entity of DadosModel: an int key plus Codigo1, Codigo2 and descricao, all
 * non-nullable. Validation happens at two levels. The buddy class adds Required attributes that
 * DataAnnotations validation matches to members by name. Separately, each string setter passes
 * false to StructuralObject.SetValidValue, which throws a ConstraintException when given null.
 * Writes are wrapped in change notifications for the tracker, and the entity has no navigation
 * properties.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models {
    #region Entities

    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [MetadataTypeAttribute(typeof(Sitef_Erro.Sitef_ErroMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Sitef_Erro")]
    public class Sitef_Erro : EntityObject {

        #region Metadata Classes
        
        /// <summary>
        /// Required rejects null and, by default, empty strings, reporting the messages given.
        /// idSitef_Erro carries no attribute, so this class puts no check on it.
        /// </summary>
        internal sealed class Sitef_ErroMetadata {
            
            private Sitef_ErroMetadata() {
            }
            
            [Required(ErrorMessage="Informe o Código 1")]
            public string Codigo1 { get; set; }
            
            [Required(ErrorMessage="Informe o Código 2")]
            public string Codigo2 { get; set; }
            
            [Required(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
            
            public int idSitef_Erro { get; set; }
        }

        #endregion

        #region Factory Method
    
        /// <summary>
        /// Create a new Sitef_Erro object.
        /// </summary>
        /// <param name="idSitef_Erro">Initial value of the idSitef_Erro property.</param>
        /// <param name="codigo1">Initial value of the Codigo1 property.</param>
        /// <param name="codigo2">Initial value of the Codigo2 property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        public static Sitef_Erro CreateSitef_Erro(int idSitef_Erro, string codigo1, string codigo2, string descricao) {
            // A null for any of the three strings throws from the matching setter before the
            // object is returned. An empty string passes here but fails the Required checks later.
            Sitef_Erro sitef_Erro = new Sitef_Erro();
            sitef_Erro.idSitef_Erro = idSitef_Erro;
            sitef_Erro.Codigo1 = codigo1;
            sitef_Erro.Codigo2 = codigo2;
            sitef_Erro.descricao = descricao;
            return sitef_Erro;
        }

        #endregion

        #region Primitive Properties
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idSitef_Erro {
            get {
                return _idSitef_Erro;
            }
            set {
                // Assigning the current key is a no-op, so a tracked entity is not reported as
                // having a changing key.
                if (_idSitef_Erro != value) {
                    ReportPropertyChanging("idSitef_Erro");
                    _idSitef_Erro = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idSitef_Erro");
                }
            }
        }
        private int _idSitef_Erro;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Codigo1 {
            get {
                return _Codigo1;
            }
            set {
                ReportPropertyChanging("Codigo1");
                // false tells SetValidValue the member is non-nullable; that argument is the
                // source of the null check.
                _Codigo1 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Codigo1");
            }
        }
        private string _Codigo1;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string Codigo2 {
            get {
                return _Codigo2;
            }
            set {
                ReportPropertyChanging("Codigo2");
                // Same rule as Codigo1: null throws, while any other string, including an empty
                // one, is stored.
                _Codigo2 = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Codigo2");
            }
        }
        private string _Codigo2;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                ReportPropertyChanging("descricao");
                // Same non-null rule. Unlike SITEF's strings, descricao here can never be cleared
                // back to null.
                _descricao = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;

        #endregion

    }

    #endregion
    
}
