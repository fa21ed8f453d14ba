/*
 * Defines an Entity Framework entity, mapped to the DadosModel type ObjetosRemovidos, with a
 * non-nullable integer key and nullable string, date and integer columns. Each property setter
 * wraps its backing-field write between ReportPropertyChanging and ReportPropertyChanged, so the
 * change tracker of an attached context can capture the old value and see the new one. The static
 * factory sets only the key and leaves every other column null until it is assigned. The class
 * attributes let both the binary serializer and the data-contract serializer handle instances, and
 * IsReference keeps object identity when an object graph is serialized.
 */
namespace DraleRio.Models {
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ObjetosRemovidos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ObjetosRemovidos.ObjetosRemovidosMetadata))]
    public class ObjetosRemovidos : global::System.Data.Objects.DataClasses.EntityObject {
        /// <summary>
        /// Create a new ObjetosRemovidos object.
        /// </summary>
        /// <param name="idObjetosRemovidos">Initial value of the idObjetosRemovidos property.</param>
        public static ObjetosRemovidos CreateObjetosRemovidos(int idObjetosRemovidos) {
            // The parameterless constructor leaves every nullable column null, and this factory
            // fills in only the key, so callers assign any other column they need before saving.
            ObjetosRemovidos objetosRemovidos = new ObjetosRemovidos();
            // This goes through the property setter. The field starts at 0, so any nonzero id
            // passes the inequality check and is stored. An id of 0 skips the block and leaves the
            // field at its default, which is also 0.
            objetosRemovidos.idObjetosRemovidos = idObjetosRemovidos;
            return objetosRemovidos;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idObjetosRemovidos
        {
            get
            {
                return this._idObjetosRemovidos;
            }
            set
            {
                // Unlike the other setters, the key setter compares before notifying, so assigning
                // the same key again raises no notifications. This keeps a repeated key from
                // reaching the state manager, which refuses key changes reported on an attached
                // entity that is not newly added.
                if (this._idObjetosRemovidos != value)
                {
                    // The notification has to come before the field write so the tracker can read
                    // the original value before it is overwritten.
                    this.ReportPropertyChanging("idObjetosRemovidos");
                    // For a non-nullable int, SetValidValue returns the value unchanged.
                    this._idObjetosRemovidos = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("idObjetosRemovidos");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It holds 0 until the key is assigned.
        /// </summary>
        private int _idObjetosRemovidos;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tipo
        {
            get
            {
                return this._tipo;
            }
            set
            {
                // The non-key setters notify on every assignment, even when the new value equals
                // the old one, so writing the same string again still passes through the change
                // tracker.
                this.ReportPropertyChanging("tipo");
                // The true argument tells SetValidValue that null is allowed, which matches
                // IsNullable=true on the attribute. A null assignment is stored as null and is not
                // rejected.
                this._tipo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tipo");
            }
        }
        private string _tipo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string objSerializado
        {
            get
            {
                return this._objSerializado;
            }
            set
            {
                this.ReportPropertyChanging("objSerializado");
                this._objSerializado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("objSerializado");
            }
        }
        private string _objSerializado;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataRemocao
        {
            get
            {
                return this._dataRemocao;
            }
            set
            {
                this.ReportPropertyChanging("dataRemocao");
                // A null DateTime passes through unchanged, so a null dataRemocao means the column
                // is saved as NULL.
                this._dataRemocao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("dataRemocao");
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataRemocao;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string usuario
        {
            get
            {
                return this._usuario;
            }
            set
            {
                this.ReportPropertyChanging("usuario");
                this._usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("usuario");
            }
        }
        private string _usuario;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> idObj
        {
            get
            {
                return this._idObj;
            }
            set
            {
                this.ReportPropertyChanging("idObj");
                // idObj is a nullable int kept apart from the key idObjetosRemovidos, and nothing
                // in this class links the two values.
                this._idObj = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("idObj");
            }
        }
        private global::System.Nullable<int> _idObj;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string iduObj
        {
            get
            {
                return this._iduObj;
            }
            set
            {
                this.ReportPropertyChanging("iduObj");
                // iduObj is stored as a string, unlike idObj, and no conversion between the two
                // takes place here.
                this._iduObj = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("iduObj");
            }
        }
        private string _iduObj;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string objSerializado2
        {
            get
            {
                return this._objSerializado2;
            }
            set
            {
                this.ReportPropertyChanging("objSerializado2");
                // objSerializado2, objSerializado3 and objSerializado4 follow the same
                // null-permitting pattern as objSerializado. This class sets no length limit on
                // them and no order for filling them.
                this._objSerializado2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("objSerializado2");
            }
        }
        private string _objSerializado2;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string objSerializado3
        {
            get
            {
                return this._objSerializado3;
            }
            set
            {
                this.ReportPropertyChanging("objSerializado3");
                this._objSerializado3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("objSerializado3");
            }
        }
        private string _objSerializado3;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string objSerializado4
        {
            get
            {
                return this._objSerializado4;
            }
            set
            {
                this.ReportPropertyChanging("objSerializado4");
                this._objSerializado4 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("objSerializado4");
            }
        }
        private string _objSerializado4;
        /// <summary>
        /// This is the target of the MetadataType attribute on the entity, the place where
        /// data-annotation attributes for its properties can be declared without touching the
        /// entity class. It has no members, so no annotations apply, and the private constructor
        /// keeps it from being created.
        /// </summary>
        internal sealed class ObjetosRemovidosMetadata {
            // Metadata classes are not meant to be instantiated.
            private ObjetosRemovidosMetadata() {
            }
        }
    }
}
