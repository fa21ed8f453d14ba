/*
 * Defines a client-side record holding a byte payload, two strings, a type number and an integer
 * key. Each data property skips unchanged values; otherwise it announces, validates, stores and
 * re-announces the change through the Entity base class. The key setter raises only a plain
 * property-changed notice, and GetIdentity returns that key as the record's identity.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace TallaTro.MyClubModels
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/TallaTro.MyClubModels")]
    public sealed class ImagensDado : Entity
    {
        private byte[] _arquivo;
        private string _codigo;
        private string _codigoGuid;
        private int _id;
        private int _tipo;

        public ImagensDado()
        {
        }

        /// <summary>
        /// Inequality on byte arrays compares references, not contents, so assigning a new array
        /// with the same bytes still counts as a change, while editing elements of the stored array
        /// in place raises no notice at all.
        /// </summary>
        [DataMember]
        public byte[] arquivo
        {
            get { return _arquivo; }
            set
            {
                if (_arquivo != value)
                {
                    RaiseDataMemberChanging("arquivo");
                    ValidateProperty("arquivo", value);
                    _arquivo = value;
                    RaiseDataMemberChanged("arquivo");
                }
            }
        }

        [DataMember]
        public string codigo
        {
            get { return _codigo; }
            set
            {
                if (_codigo != value)
                {
                    RaiseDataMemberChanging("codigo");
                    ValidateProperty("codigo", value);
                    _codigo = value;
                    RaiseDataMemberChanged("codigo");
                }
            }
        }

        [DataMember]
        public string codigoGuid
        {
            get { return _codigoGuid; }
            set
            {
                if (_codigoGuid != value)
                {
                    RaiseDataMemberChanging("codigoGuid");
                    ValidateProperty("codigoGuid", value);
                    _codigoGuid = value;
                    RaiseDataMemberChanged("codigoGuid");
                }
            }
        }

        /// <summary>
        /// This key carries no database-generated attribute, so nothing in this class marks its
        /// value as assigned by the database; it may only be given its initial value, and its
        /// original value is sent back through RoundtripOriginal.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int id
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ValidateProperty("id", value);
                    _id = value;
                    RaisePropertyChanged("id");
                }
            }
        }

        [DataMember]
        public int tipo
        {
            get { return _tipo; }
            set
            {
                if (_tipo != value)
                {
                    RaiseDataMemberChanging("tipo");
                    ValidateProperty("tipo", value);
                    _tipo = value;
                    RaiseDataMemberChanged("tipo");
                }
            }
        }

        public override object GetIdentity()
        {
            return _id;
        }
    }
}
