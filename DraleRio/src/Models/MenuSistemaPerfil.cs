/*
 * Defines the MenuSistemaPerfil entity, which pairs one MenuSistema with one Perfil in the
 * "DadosModel" Entity Framework model. Two integer ids sit beside two navigation references, and
 * each reference is resolved through the RelationshipManager by relationship name and target role.
 * Its setters report changes to the change tracker in the same order as the other entities.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
namespace DraleRio.Models
{
    
    [EdmEntityType(NamespaceName="DadosModel", Name="MenuSistemaPerfil")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public partial class MenuSistemaPerfil : EntityObject
    {
        #region FactoryMethods
        /// <summary>
        /// All three parameters are ints that cannot be rejected, so this factory never throws. The
        /// navigation properties stay unset.
        /// </summary>
        public static MenuSistemaPerfil CreateMenuSistemaPerfil(int idMenuSistemaPerfil, int idMenuSistema, int idPerfil)
        {
            return new MenuSistemaPerfil { idMenuSistemaPerfil = idMenuSistemaPerfil, idMenuSistema = idMenuSistema, idPerfil = idPerfil };
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int idMenuSistemaPerfil
        {
            get
            {
                return _idMenuSistemaPerfil;
            }
            set
            {
                // Key-only equality check. Reassigning the same id fires no hooks and reports no
                // change.
                if (_idMenuSistemaPerfil != value)
                {
                    OnidMenuSistemaPerfilChanging(value);
                    ReportPropertyChanging("idMenuSistemaPerfil");
                    _idMenuSistemaPerfil = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idMenuSistemaPerfil");
                    OnidMenuSistemaPerfilChanged();
                }
            }
        }
        private int _idMenuSistemaPerfil;
        partial void OnidMenuSistemaPerfilChanging(int value);
        partial void OnidMenuSistemaPerfilChanged();
        
        /// <summary>
        /// Raw id with no link to the MenuSistema reference below; setting one does not update the
        /// other.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idMenuSistema
        {
            get
            {
                return _idMenuSistema;
            }
            set
            {
                OnidMenuSistemaChanging(value);
                ReportPropertyChanging("idMenuSistema");
                _idMenuSistema = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idMenuSistema");
                OnidMenuSistemaChanged();
            }
        }
        private int _idMenuSistema;
        partial void OnidMenuSistemaChanging(int value);
        partial void OnidMenuSistemaChanged();
        
        /// <summary>
        /// Same pattern as idMenuSistema, paired with the Perfil reference.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public int idPerfil
        {
            get
            {
                return _idPerfil;
            }
            set
            {
                OnidPerfilChanging(value);
                ReportPropertyChanging("idPerfil");
                _idPerfil = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPerfil");
                OnidPerfilChanged();
            }
        }
        private int _idPerfil;
        partial void OnidPerfilChanging(int value);
        partial void OnidPerfilChanged();

        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// The reference end of FK_MenuSistemaPerfil_MenuSistema, matching the MenuSistemaPerfil
        /// collection on MenuSistema. Assigning Value here is what the relationship manager uses to
        /// update both ends.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MenuSistemaPerfil_MenuSistema", "MenuSistema")]
        public MenuSistema MenuSistema
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MenuSistema>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistema").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MenuSistema>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistema").Value = value;
            }
        }
        
        /// <summary>
        /// Exposes the underlying EntityReference, for example for explicit loading.
        /// Browsable(false) hides it from designers.
        /// </summary>
        [Browsable(false)]
        [DataMember()]
        public EntityReference<MenuSistema> MenuSistemaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<MenuSistema>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistema");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<MenuSistema>("DadosModel.FK_MenuSistemaPerfil_MenuSistema", "MenuSistema", value);
                }
            }
        }
        
        /// <summary>
        /// Resolves the Perfil end of FK_MenuSistemaPerfil_Perfil, using the same lookup as the
        /// MenuSistema reference.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember()]
        [EdmRelationshipNavigationProperty("DadosModel", "FK_MenuSistemaPerfil_Perfil", "Perfil")]
        public Perfil Perfil
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "Perfil").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "Perfil").Value = value;
            }
        }
        
        [Browsable(false)]
        [DataMember()]
        public EntityReference<Perfil> PerfilReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Perfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "Perfil");
            }
            set
            {
                // Null assignments are dropped. A non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Perfil>("DadosModel.FK_MenuSistemaPerfil_Perfil", "Perfil", value);
                }
            }
        }

        #endregion
    }
}
