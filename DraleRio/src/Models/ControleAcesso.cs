/*
 * Maps the DadosModel entity type ControleAcesso onto an EntityObject made only of non-nullable
 * scalars: one Int32 key, Int32 settings and Boolean flags. Each property wraps a private field
 * and reports changes to the ObjectContext change tracker around every write. Unlike the
 * neighbouring entities, it declares no navigation properties and no MetadataTypeAttribute.
 * Nothing here therefore links it to another entity or adds domain-service attributes, and the
 * factory must supply every value because none may be null.
 */
namespace DraleRio.Models
{
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ControleAcesso")]
    public class ControleAcesso : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ControleAcesso object.
        /// </summary>
        /// <param name="idControleAcesso">Initial value of the idControleAcesso property.</param>
        /// <param name="maxDigitais">Initial value of the maxDigitais property.</param>
        /// <param name="acessoManualPessoa">Initial value of the acessoManualPessoa property.</param>
        /// <param name="acessoManualFunc">Initial value of the acessoManualFunc property.</param>
        /// <param name="acessoVisitante">Initial value of the acessoVisitante property.</param>
        /// <param name="atrasoPagamentoBloqCatraca">Initial value of the atrasoPagamentoBloqCatraca property.</param>
        /// <param name="permanenciaMaxima">Initial value of the permanenciaMaxima property.</param>
        /// <param name="minToleranciaEntrada">Initial value of the minToleranciaEntrada property.</param>
        /// <param name="minToleranciaSaida">Initial value of the minToleranciaSaida property.</param>
        /// <param name="minIntervaloAcessos">Initial value of the minIntervaloAcessos property.</param>
        public static ControleAcesso CreateControleAcesso(global::System.Int32 idControleAcesso, global::System.Int32 maxDigitais, global::System.Boolean acessoManualPessoa, global::System.Boolean acessoManualFunc, global::System.Boolean acessoVisitante, global::System.Int32 atrasoPagamentoBloqCatraca, global::System.Int32 permanenciaMaxima, global::System.Int32 minToleranciaEntrada, global::System.Int32 minToleranciaSaida, global::System.Int32 minIntervaloAcessos)
        {
            // Every scalar here is non-nullable, so the factory takes all ten values. None of them
            // is validated, and each assignment runs through its setter, raising change
            // notifications.
            ControleAcesso controleAcesso = new ControleAcesso();
            // Passing 0 as the key matches the field default, so the guarded key setter raises no
            // change events for it.
            controleAcesso.idControleAcesso = idControleAcesso;
            controleAcesso.maxDigitais = maxDigitais;
            controleAcesso.acessoManualPessoa = acessoManualPessoa;
            controleAcesso.acessoManualFunc = acessoManualFunc;
            controleAcesso.acessoVisitante = acessoVisitante;
            controleAcesso.atrasoPagamentoBloqCatraca = atrasoPagamentoBloqCatraca;
            controleAcesso.permanenciaMaxima = permanenciaMaxima;
            controleAcesso.minToleranciaEntrada = minToleranciaEntrada;
            controleAcesso.minToleranciaSaida = minToleranciaSaida;
            controleAcesso.minIntervaloAcessos = minIntervaloAcessos;
            // The returned object belongs to no context yet; it is tracked only once a caller adds
            // or attaches it.
            return controleAcesso;
        }

        #endregion

        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idControleAcesso
        {
            get
            {
                return _idControleAcesso;
            }
            set
            {
                // Only the key compares before notifying, so writing the current key does nothing.
                // Changing the key on an entity already tracked by a context is refused by the
                // change tracker.
                if (_idControleAcesso != value)
                {
                    // Changing is reported before the field changes so the tracker can read the
                    // original value, and Changed after the assignment so it sees the new one.
                    ReportPropertyChanging("idControleAcesso");
                    _idControleAcesso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idControleAcesso");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 until a value is assigned.
        /// </summary>
        private global::System.Int32 _idControleAcesso;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 maxDigitais
        {
            get
            {
                return _maxDigitais;
            }
            set
            {
                // Non-key setters skip the equality check, so assigning the same number still
                // raises both notifications.
                ReportPropertyChanging("maxDigitais");
                // For an Int32, SetValidValue returns the value unchanged, so zero or negative
                // values are stored as given.
                _maxDigitais = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("maxDigitais");
            }
        }
        /// <summary>
        /// Backing fields are written only through the setters, so every change in this class
        /// passes through the tracker notifications.
        /// </summary>
        private global::System.Int32 _maxDigitais;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean acessoManualPessoa
        {
            get
            {
                return _acessoManualPessoa;
            }
            set
            {
                // Boolean flags are non-nullable, so an instance created with new rather than the
                // factory starts at false.
                ReportPropertyChanging("acessoManualPessoa");
                _acessoManualPessoa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acessoManualPessoa");
            }
        }
        private global::System.Boolean _acessoManualPessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean acessoManualFunc
        {
            get
            {
                return _acessoManualFunc;
            }
            set
            {
                ReportPropertyChanging("acessoManualFunc");
                _acessoManualFunc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acessoManualFunc");
            }
        }
        /// <summary>
        /// acessoManualPessoa, acessoManualFunc and acessoVisitante are separate flags; nothing in
        /// this class ties one to another.
        /// </summary>
        private global::System.Boolean _acessoManualFunc;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean acessoVisitante
        {
            get
            {
                return _acessoVisitante;
            }
            set
            {
                ReportPropertyChanging("acessoVisitante");
                _acessoVisitante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acessoVisitante");
            }
        }
        private global::System.Boolean _acessoVisitante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 atrasoPagamentoBloqCatraca
        {
            get
            {
                return _atrasoPagamentoBloqCatraca;
            }
            set
            {
                ReportPropertyChanging("atrasoPagamentoBloqCatraca");
                // No range check is made; the setter stores whatever Int32 it receives, including
                // 0 or a negative number.
                _atrasoPagamentoBloqCatraca = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("atrasoPagamentoBloqCatraca");
            }
        }
        private global::System.Int32 _atrasoPagamentoBloqCatraca;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 permanenciaMaxima
        {
            get
            {
                return _permanenciaMaxima;
            }
            set
            {
                ReportPropertyChanging("permanenciaMaxima");
                // permanenciaMaxima is stored independently; no rule here compares it with the
                // tolerance or interval values.
                _permanenciaMaxima = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("permanenciaMaxima");
            }
        }
        private global::System.Int32 _permanenciaMaxima;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 minToleranciaEntrada
        {
            get
            {
                return _minToleranciaEntrada;
            }
            set
            {
                // minToleranciaEntrada and minToleranciaSaida are independent fields, and nothing
                // here requires one to bear any relation to the other.
                ReportPropertyChanging("minToleranciaEntrada");
                _minToleranciaEntrada = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("minToleranciaEntrada");
            }
        }
        private global::System.Int32 _minToleranciaEntrada;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 minToleranciaSaida
        {
            get
            {
                return _minToleranciaSaida;
            }
            set
            {
                ReportPropertyChanging("minToleranciaSaida");
                _minToleranciaSaida = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("minToleranciaSaida");
            }
        }
        private global::System.Int32 _minToleranciaSaida;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 minIntervaloAcessos
        {
            get
            {
                return _minIntervaloAcessos;
            }
            set
            {
                // The same unguarded notify, assign, notify pattern applies, so on an attached
                // entity the tracker is notified even when the value does not actually change.
                ReportPropertyChanging("minIntervaloAcessos");
                _minIntervaloAcessos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("minIntervaloAcessos");
            }
        }
        private global::System.Int32 _minIntervaloAcessos;

        #endregion

    }
}
