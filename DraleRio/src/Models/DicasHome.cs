/*
 * Maps one row of the DadosModel DicasHome entity set onto an Entity Framework EntityObject whose
 * setters report each change to the object context. corFonte, corFundo and mensagem are
 * non-nullable and call SetValidValue with false, so assigning null to them throws instead of
 * being stored. CreateDicasHome sets the key and every non-nullable column, leaving imagem and
 * titulo null. The nested metadata class repeats some of the property names for data annotation
 * lookup.
 */
using System;


using System.ComponentModel.DataAnnotations;

using System.Data.EntityClient;

using System.Data.Objects.DataClasses;


using System.Runtime.Serialization;

using System.ServiceModel.DomainServices.Server;

using System.Xml.Serialization;

namespace DraleRio.Models {
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DicasHome")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(DicasHome.DicasHomeMetadata))]
    public class DicasHome : EntityObject {
        /// <summary>
        /// Entity key. As in other entities, the setter reports a change only when the value
        /// actually differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idDicasHome {
            get {
                return this._idDicasHome;
            }
            set {
                if ((this._idDicasHome != value)) {
                    this.ReportPropertyChanging("idDicasHome");
                    this._idDicasHome = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idDicasHome");
                }
            }
        }
        private int _idDicasHome;

        /// <summary>
        /// Required column: SetValidValue with false rejects null with a ConstraintException.
        /// ReportPropertyChanging has already run when that happens, but the field keeps its old
        /// value and ReportPropertyChanged is never reached.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFonte {
            get {
                return this._corFonte;
            }
            set {
                this.ReportPropertyChanging("corFonte");
                this._corFonte = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFonte");
            }
        }
        private string _corFonte;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string corFundo {
            get {
                return this._corFundo;
            }
            set {
                this.ReportPropertyChanging("corFundo");
                this._corFundo = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("corFundo");
            }
        }
        private string _corFundo;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string mensagem {
            get {
                return this._mensagem;
            }
            set {
                this.ReportPropertyChanging("mensagem");
                this._mensagem = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("mensagem");
            }
        }
        private string _mensagem;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] imagem {
            get {
                return StructuralObject.GetValidValue(this._imagem);
            }
            set {
                this.ReportPropertyChanging("imagem");
                this._imagem = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("imagem");
            }
        }
        private byte[] _imagem;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string titulo {
            get {
                return this._titulo;
            }
            set {
                this.ReportPropertyChanging("titulo");
                this._titulo = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("titulo");
            }
        }
        private string _titulo;

        /// <summary>
        /// Non-nullable int. An instance built with new instead of CreateDicasHome holds 0 here
        /// until the property is assigned.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int tituloFonte {
            get {
                return this._tituloFonte;
            }
            set {
                this.ReportPropertyChanging("tituloFonte");
                this._tituloFonte = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("tituloFonte");
            }
        }
        private int _tituloFonte;

        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int mensagemFonte {
            get {
                return this._mensagemFonte;
            }
            set {
                this.ReportPropertyChanging("mensagemFonte");
                this._mensagemFonte = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("mensagemFonte");
            }
        }
        private int _mensagemFonte;

        /// <summary>
        /// Takes every non-nullable column as a parameter. For example, passing a null mensagem
        /// makes the mensagem setter throw, so the call returns no partly built instance. imagem
        /// and titulo remain null.
        /// </summary>
        public static DicasHome CreateDicasHome(int idDicasHome, string corFonte, string corFundo, string mensagem, int tituloFonte, int mensagemFonte) {
            DicasHome dicasHome = new DicasHome();
            dicasHome.idDicasHome = idDicasHome;
            dicasHome.corFonte = corFonte;
            dicasHome.corFundo = corFundo;
            dicasHome.mensagem = mensagem;
            dicasHome.tituloFonte = tituloFonte;
            dicasHome.mensagemFonte = mensagemFonte;
            return dicasHome;
        }
        /// <summary>
        /// Referenced by MetadataTypeAttribute. Its properties match entity properties by name, so
        /// annotation attributes placed on them would apply to DicasHome. None carry attributes
        /// here, and titulo, tituloFonte and mensagemFonte have no counterpart.
        /// </summary>
        internal sealed class DicasHomeMetadata {
            private DicasHomeMetadata() {
            }

            public string corFonte {
                get;
                set;
            }

            public string corFundo {
                get;
                set;
            }

            public int idDicasHome {
                get;
                set;
            }

            public byte[] imagem {
                get;
                set;
            }

            public string mensagem {
                get;
                set;
            }
        }
    }
}
