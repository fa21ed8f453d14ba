/*
 * Maps the aspnet_UsersInRoles entity, one row per link between a user and a role, to a
 * change-tracked Entity Framework object. Its key is the pair UserId and RoleId together, and each
 * key setter only reports a change when the value actually differs. Two associations lead to
 * aspnet_Roles and two to aspnet_Users, each resolved through the RelationshipManager by name. The
 * user associations are the same ones that aspnet_Users exposes as its aspnet_UsersInRoles and
 * aspnet_UsersInRoles1 collections.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// As on aspnet_Users, IsReference=true lets a serialized graph link back from this row to its
    /// user without repeating or recursing.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_UsersInRoles")]
    public class aspnet_UsersInRoles : EntityObject
    {
        /// <summary>
        /// Create a new aspnet_UsersInRoles object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="roleId">Initial value of the RoleId property.</param>
        public static aspnet_UsersInRoles Createaspnet_UsersInRoles(global::System.Guid userId, global::System.Guid roleId)
        {
            // Both key members are required, so the factory takes exactly these two; no
            // relationship is set, and the navigation references stay empty until assigned or
            // loaded.
            aspnet_UsersInRoles aspnet_usersInRoles = new aspnet_UsersInRoles();
            aspnet_usersInRoles.UserId = userId;
            aspnet_usersInRoles.RoleId = roleId;
            return aspnet_usersInRoles;
        }
        /// <summary>
        /// UserId is one half of a composite key, so two rows may share it as long as their RoleId
        /// differs.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // Skipping equal values keeps a same-value assignment from being reported as a key
                // change, which the context refuses on a tracked, non-Added entity.
                if ((_UserId != value))
                {
                    ReportPropertyChanging("UserId");
                    _UserId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserId");
                }
            }
        }
        private global::System.Guid _UserId;
    
        /// <summary>
        /// Second key member; a row is identified only by UserId and RoleId together.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RoleId
        {
            get
            {
                return _RoleId;
            }
            set
            {
                if ((_RoleId != value))
                {
                    ReportPropertyChanging("RoleId");
                    _RoleId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RoleId");
                }
            }
        }
        private global::System.Guid _RoleId;

        #region Navigation Properties
    
        /// <summary>
        /// Resolves the role through FK__aspnet_Us__RoleI__2CC890AD; the result is null when that
        /// role is not loaded into the reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__RoleI__2CC890AD", "aspnet_Roles")]
        public DraleRio.Models.aspnet_Roles aspnet_Roles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CC890AD", "aspnet_Roles").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CC890AD", "aspnet_Roles").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Roles> aspnet_RolesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CC890AD", "aspnet_Roles");
            }
            set
            {
                // Null is ignored here too, so this setter cannot be used to detach the reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CC890AD", "aspnet_Roles", value);
                }
            }
        }
        /// <summary>
        /// Second role association, FK__aspnet_Us__RoleI__2CDD9F46, tracked separately from
        /// aspnet_Roles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__RoleI__2CDD9F46", "aspnet_Roles")]
        public DraleRio.Models.aspnet_Roles aspnet_Roles1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CDD9F46", "aspnet_Roles").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CDD9F46", "aspnet_Roles").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Roles> aspnet_Roles1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CDD9F46", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Roles>("DadosModel.FK__aspnet_Us__RoleI__2CDD9F46", "aspnet_Roles", value);
                }
            }
        }
        /// <summary>
        /// Single end of FK__aspnet_Us__UserI__2DBCB4E6; setting it links this row into that user's
        /// aspnet_UsersInRoles collection, and adding the row to that collection sets this
        /// reference.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_Users")]
        public DraleRio.Models.aspnet_Users aspnet_Users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_Users").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Users> aspnet_UsersReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_Users", value);
                }
            }
        }
        /// <summary>
        /// Pairs with aspnet_Users.aspnet_UsersInRoles1 through FK__aspnet_Us__UserI__2DD1C37F and
        /// is independent of aspnet_Users.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__UserI__2DD1C37F", "aspnet_Users")]
        public DraleRio.Models.aspnet_Users aspnet_Users1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_Users").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_Users").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Users> aspnet_Users1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Users>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
