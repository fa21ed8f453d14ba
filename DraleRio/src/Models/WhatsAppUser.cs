/*
 * Entity Framework entity for the WhatsAppUser type of the DadosModel conceptual model, holding an
 * integer key, seventeen non-nullable boolean flags and three nullable strings. Each property
 * reads and writes a private backing field, and every setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged so the ObjectContext change tracker and
 * PropertyChanging/PropertyChanged listeners learn of it. CreateWhatsAppUser builds an instance
 * with every required column set. DataContract(IsReference=true) and the DataMember attributes let
 * the data-contract serializer write the same state, with each shared instance written once and
 * referenced afterwards. The class is partial, so other declarations can add members.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
namespace DraleRio.Models
{
    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="WhatsAppUser")]
    public partial class WhatsAppUser : EntityObject
    {
        /// <summary>
        /// Takes the key and all seventeen non-nullable booleans, so a new entity has a value for
        /// every column the model marks IsNullable=false; usuario, nomeUsuario and nomeEmpSMS are
        /// not parameters and stay null. Values go through the public setters, so the same
        /// notification calls run as for any later assignment. Arguments match properties by
        /// position: CreateWhatsAppUser(5, true, false, ...) gives idWhatsAppUser 5, descontoVenda
        /// true and acrescimoVenda false.
        /// </summary>
        public static WhatsAppUser CreateWhatsAppUser(global::System.Int32 idWhatsAppUser, global::System.Boolean descontoVenda, global::System.Boolean acrescimoVenda, global::System.Boolean fechamentoCaixa, global::System.Boolean devolucao, global::System.Boolean entradaSaidaManual, global::System.Boolean transferencia, global::System.Boolean nfe, global::System.Boolean os, global::System.Boolean osGenerica, global::System.Boolean importaNFE, global::System.Boolean sangriaCX, global::System.Boolean suprimentoCX, global::System.Boolean removerVenda, global::System.Boolean removerPreVenda, global::System.Boolean removerItemMesa, global::System.Boolean removerMaloteMovimento, global::System.Boolean removerOS)
        {
            WhatsAppUser whatsAppUser = new WhatsAppUser();
            whatsAppUser.idWhatsAppUser = idWhatsAppUser;
            whatsAppUser.descontoVenda = descontoVenda;
            whatsAppUser.acrescimoVenda = acrescimoVenda;
            whatsAppUser.fechamentoCaixa = fechamentoCaixa;
            whatsAppUser.devolucao = devolucao;
            whatsAppUser.entradaSaidaManual = entradaSaidaManual;
            whatsAppUser.transferencia = transferencia;
            whatsAppUser.nfe = nfe;
            whatsAppUser.os = os;
            whatsAppUser.osGenerica = osGenerica;
            whatsAppUser.importaNFE = importaNFE;
            whatsAppUser.sangriaCX = sangriaCX;
            whatsAppUser.suprimentoCX = suprimentoCX;
            whatsAppUser.removerVenda = removerVenda;
            whatsAppUser.removerPreVenda = removerPreVenda;
            whatsAppUser.removerItemMesa = removerItemMesa;
            whatsAppUser.removerMaloteMovimento = removerMaloteMovimento;
            whatsAppUser.removerOS = removerOS;
            return whatsAppUser;
        }
        #region Primitive Properties
        /// <summary>
        /// EntityKeyProperty=true makes this the entity key, from which the object's EntityKey is
        /// built, so two WhatsAppUser instances in one context cannot share a value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idWhatsAppUser
        {
            get
            {
                return _idWhatsAppUser;
            }
            set
            {
                // Only the key setter compares first: assigning the value it already holds makes
                // no notification calls, whereas every other setter below reports even an
                // unchanged value.
                if (_idWhatsAppUser != value)
                {
                    // Changing is reported before the field is written and Changed after it, so
                    // the change tracker and listeners see the old value first and the new one
                    // second; reversing them would hand the new value over as the original.
                    ReportPropertyChanging("idWhatsAppUser");
                    // For an Int32, SetValidValue returns the value unchanged, so 0 or a negative
                    // key is stored as given.
                    _idWhatsAppUser = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idWhatsAppUser");
                }
            }
        }
        /// <summary>
        /// Holds 0 on a new instance until the factory or the setter assigns it.
        /// </summary>
        private global::System.Int32 _idWhatsAppUser;
    
        /// <summary>
        /// IsNullable=true lets this column hold null, and with no equality check, assigning the
        /// same string again still raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                ReportPropertyChanging("usuario");
                // The true argument tells SetValidValue that null is allowed, so null is stored
                // instead of being rejected with an exception.
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
            }
        }
        /// <summary>
        /// Stays null after CreateWhatsAppUser, which does not set it.
        /// </summary>
        private global::System.String _usuario;
    
        /// <summary>
        /// First of the seventeen boolean flags; each is IsNullable=false and holds false in its
        /// backing field until the factory or a setter assigns it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean descontoVenda
        {
            get
            {
                return _descontoVenda;
            }
            set
            {
                // Same pattern in every boolean setter below: notify, store through SetValidValue
                // (which returns a Boolean unchanged), notify again, with no comparison against
                // the current value.
                ReportPropertyChanging("descontoVenda");
                _descontoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoVenda");
            }
        }
        private global::System.Boolean _descontoVenda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean acrescimoVenda
        {
            get
            {
                return _acrescimoVenda;
            }
            set
            {
                ReportPropertyChanging("acrescimoVenda");
                _acrescimoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acrescimoVenda");
            }
        }
        private global::System.Boolean _acrescimoVenda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean fechamentoCaixa
        {
            get
            {
                return _fechamentoCaixa;
            }
            set
            {
                ReportPropertyChanging("fechamentoCaixa");
                _fechamentoCaixa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fechamentoCaixa");
            }
        }
        private global::System.Boolean _fechamentoCaixa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean devolucao
        {
            get
            {
                return _devolucao;
            }
            set
            {
                ReportPropertyChanging("devolucao");
                _devolucao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("devolucao");
            }
        }
        private global::System.Boolean _devolucao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean entradaSaidaManual
        {
            get
            {
                return _entradaSaidaManual;
            }
            set
            {
                ReportPropertyChanging("entradaSaidaManual");
                _entradaSaidaManual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entradaSaidaManual");
            }
        }
        private global::System.Boolean _entradaSaidaManual;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean transferencia
        {
            get
            {
                return _transferencia;
            }
            set
            {
                ReportPropertyChanging("transferencia");
                _transferencia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("transferencia");
            }
        }
        private global::System.Boolean _transferencia;
    
        /// <summary>
        /// EdmScalarPropertyAttribute gives no separate name, so each property here is tied to the
        /// model property of the same name and must keep matching it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean nfe
        {
            get
            {
                return _nfe;
            }
            set
            {
                ReportPropertyChanging("nfe");
                _nfe = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nfe");
            }
        }
        private global::System.Boolean _nfe;
    
        /// <summary>
        /// DataMemberAttribute without arguments serializes each flag under its property name, so
        /// renaming one also renames the data-contract member.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean os
        {
            get
            {
                return _os;
            }
            set
            {
                ReportPropertyChanging("os");
                _os = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("os");
            }
        }
        private global::System.Boolean _os;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean osGenerica
        {
            get
            {
                return _osGenerica;
            }
            set
            {
                ReportPropertyChanging("osGenerica");
                _osGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("osGenerica");
            }
        }
        private global::System.Boolean _osGenerica;
    
        /// <summary>
        /// nomeUsuario sits between osGenerica and importaNFE in declaration order but is not a
        /// factory parameter, so the tenth boolean argument of CreateWhatsAppUser goes to
        /// importaNFE.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeUsuario
        {
            get
            {
                return _nomeUsuario;
            }
            set
            {
                ReportPropertyChanging("nomeUsuario");
                // As with usuario, the true argument lets null through unchanged.
                _nomeUsuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeUsuario");
            }
        }
        private global::System.String _nomeUsuario;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean importaNFE
        {
            get
            {
                return _importaNFE;
            }
            set
            {
                ReportPropertyChanging("importaNFE");
                _importaNFE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importaNFE");
            }
        }
        private global::System.Boolean _importaNFE;
    
        /// <summary>
        /// Each flag is stored on its own; no setter in this class reads or changes any other flag.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean sangriaCX
        {
            get
            {
                return _sangriaCX;
            }
            set
            {
                ReportPropertyChanging("sangriaCX");
                _sangriaCX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sangriaCX");
            }
        }
        private global::System.Boolean _sangriaCX;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean suprimentoCX
        {
            get
            {
                return _suprimentoCX;
            }
            set
            {
                ReportPropertyChanging("suprimentoCX");
                _suprimentoCX = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("suprimentoCX");
            }
        }
        private global::System.Boolean _suprimentoCX;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removerVenda
        {
            get
            {
                return _removerVenda;
            }
            set
            {
                ReportPropertyChanging("removerVenda");
                _removerVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removerVenda");
            }
        }
        private global::System.Boolean _removerVenda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removerPreVenda
        {
            get
            {
                return _removerPreVenda;
            }
            set
            {
                ReportPropertyChanging("removerPreVenda");
                _removerPreVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removerPreVenda");
            }
        }
        private global::System.Boolean _removerPreVenda;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removerItemMesa
        {
            get
            {
                return _removerItemMesa;
            }
            set
            {
                ReportPropertyChanging("removerItemMesa");
                _removerItemMesa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removerItemMesa");
            }
        }
        private global::System.Boolean _removerItemMesa;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removerMaloteMovimento
        {
            get
            {
                return _removerMaloteMovimento;
            }
            set
            {
                ReportPropertyChanging("removerMaloteMovimento");
                _removerMaloteMovimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removerMaloteMovimento");
            }
        }
        private global::System.Boolean _removerMaloteMovimento;
    
        /// <summary>
        /// The seventeenth and last boolean, which is also the final parameter of
        /// CreateWhatsAppUser.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean removerOS
        {
            get
            {
                return _removerOS;
            }
            set
            {
                ReportPropertyChanging("removerOS");
                _removerOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("removerOS");
            }
        }
        private global::System.Boolean _removerOS;
    
        /// <summary>
        /// Third nullable string, declared after the last flag; like usuario and nomeUsuario, the
        /// factory leaves it null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String nomeEmpSMS
        {
            get
            {
                return _nomeEmpSMS;
            }
            set
            {
                ReportPropertyChanging("nomeEmpSMS");
                // With true passed, SetValidValue accepts null here as well.
                _nomeEmpSMS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomeEmpSMS");
            }
        }
        /// <summary>
        /// Holds null until a caller assigns it.
        /// </summary>
        private global::System.String _nomeEmpSMS;
        #endregion
    }
}
