/*
 * Maps one row of the Entity Framework model's aspnet_Users entity set to a change-tracked object,
 * so an object context can materialize, track and save users. Scalar properties hold the row's
 * columns. Each setter reports the change before and after storing the value, which lets the
 * context mark the entity as modified. Navigation properties hold no fields of their own: each
 * asks the entity's RelationshipManager for the reference or collection registered under a fixed
 * association name and role. Several target types are reached through two distinct associations
 * each (for example aspnet_Applications and aspnet_Applications1), and these are tracked
 * independently of one another.
 */
namespace DraleRio.Models
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so a graph that loops
    /// back (a user, its aspnet_UsersInRoles rows, and the same user again through their
    /// aspnet_Users reference) serializes without endless recursion; the EdmEntityType attribute
    /// ties the class to the DadosModel conceptual type by name.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_Users")]
    public class aspnet_Users : EntityObject
    {
        /// <summary>
        /// Create a new aspnet_Users object.
        /// </summary>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        /// <param name="userId">Initial value of the UserId property.</param>
        /// <param name="userName">Initial value of the UserName property.</param>
        /// <param name="loweredUserName">Initial value of the LoweredUserName property.</param>
        /// <param name="isAnonymous">Initial value of the IsAnonymous property.</param>
        /// <param name="lastActivityDate">Initial value of the LastActivityDate property.</param>
        public static aspnet_Users Createaspnet_Users(global::System.Guid applicationId, global::System.Guid userId, global::System.String userName, global::System.String loweredUserName, global::System.Boolean isAnonymous, global::System.DateTime lastActivityDate)
        {
            // The factory fills only the members declared non-nullable, leaving MobileAlias null.
            // It assigns through the public properties rather than the fields, so the same
            // validation runs as for any later assignment; the new object is detached, so no
            // context records these changes.
            aspnet_Users aspnet_users = new aspnet_Users();
            aspnet_users.ApplicationId = applicationId;
            aspnet_users.UserId = userId;
            // A null userName or loweredUserName makes the setter throw here, before the object is
            // returned, because both strings are validated as non-nullable.
            aspnet_users.UserName = userName;
            aspnet_users.LoweredUserName = loweredUserName;
            aspnet_users.IsAnonymous = isAnonymous;
            aspnet_users.LastActivityDate = lastActivityDate;
            return aspnet_users;
        }
        /// <summary>
        /// The model marks this as a plain, non-nullable column that is not part of the key, so it
        /// carries no equality guard in its setter, unlike UserId.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Changing is reported before the field is written and Changed after it, so the
                // tracker can capture the original value first; swapping the order or skipping
                // either call would leave the context unaware of the edit, and SaveChanges would
                // not send it.
                ReportPropertyChanging("ApplicationId");
                // For value types such as Guid, SetValidValue returns the value unchanged; it
                // exists so every scalar setter goes through the same call shape.
                _ApplicationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ApplicationId");
            }
        }
        /// <summary>
        /// Backing field for ApplicationId; the property setter is the only place that writes it.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// UserId is the sole entity key, so the context identifies this object by it when
        /// attaching, finding or saving.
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
                // The equality guard means assigning the current key again raises no
                // notifications. Entity Framework rejects a key change on an entity tracked in a
                // state other than Added, so without this check even a same-value assignment to an
                // attached user would fail.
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
        /// Required string column; null is refused by the setter, while an empty string passes.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                ReportPropertyChanging("UserName");
                // Passing false as the nullability flag makes SetValidValue throw a
                // ConstraintException for null instead of storing it.
                _UserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UserName");
            }
        }
        private global::System.String _UserName;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LoweredUserName
        {
            get
            {
                return _LoweredUserName;
            }
            set
            {
                // LoweredUserName is stored independently: setting UserName does not update it, so
                // callers must keep the two in step themselves.
                ReportPropertyChanging("LoweredUserName");
                _LoweredUserName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LoweredUserName");
            }
        }
        private global::System.String _LoweredUserName;
    
        /// <summary>
        /// MobileAlias is the only nullable string in this entity, and the factory does not take
        /// it, so a newly created user starts with it null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String MobileAlias
        {
            get
            {
                return _MobileAlias;
            }
            set
            {
                ReportPropertyChanging("MobileAlias");
                // The true flag lets null through unchanged; any other string is stored as given.
                _MobileAlias = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MobileAlias");
            }
        }
        private global::System.String _MobileAlias;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean IsAnonymous
        {
            get
            {
                return _IsAnonymous;
            }
            set
            {
                ReportPropertyChanging("IsAnonymous");
                // Non-nullable bool, so the factory must supply it and it defaults to false only
                // if set through the field.
                _IsAnonymous = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IsAnonymous");
            }
        }
        private global::System.Boolean _IsAnonymous;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime LastActivityDate
        {
            get
            {
                return _LastActivityDate;
            }
            set
            {
                ReportPropertyChanging("LastActivityDate");
                // The DateTime is stored as passed; its Kind is not changed here, so whatever Kind
                // the caller supplies reaches the context as is.
                _LastActivityDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LastActivityDate");
            }
        }
        private global::System.DateTime _LastActivityDate;

        #region Navigation Properties
    
        /// <summary>
        /// The getter returns the entity held by the reference for association
        /// FK__aspnet_Us__Appli__28F7FFC9, and the setter replaces it. XmlIgnore and SoapIgnore
        /// keep the XML and SOAP serializers from following the link, while DataMember still lets
        /// DataContractSerializer include it.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Applications")]
        public DraleRio.Models.aspnet_Applications aspnet_Applications
        {
            get
            {
                // Value is whatever the reference currently holds; it is null when the related
                // application has not been loaded into the reference or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Applications").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can call Load or inspect the link without
        /// going through Value. Browsable(false) hides it from designers and property grids.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Applications> aspnet_ApplicationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Applications");
            }
            set
            {
                // A null assignment is ignored rather than clearing the link, so setting this
                // property to null leaves the existing reference in place. Non-null values go
                // through InitializeRelatedReference, which attaches a reference object, as
                // deserialization does.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Applications", value);
                }
            }
        }
        /// <summary>
        /// Same target type as aspnet_Applications but a different association,
        /// FK__aspnet_Us__Appli__290D0E62; setting one of the pair does not change the other.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__Appli__290D0E62", "aspnet_Applications")]
        public DraleRio.Models.aspnet_Applications aspnet_Applications1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Applications").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Applications").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Applications> aspnet_Applications1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Applications");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Applications>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Applications", value);
                }
            }
        }
        /// <summary>
        /// Reference to the membership row linked through FK__aspnet_Me__UserI__2FA4FD58; it may be
        /// null when no membership entity has been loaded.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Me__UserI__2FA4FD58", "aspnet_Membership")]
        public DraleRio.Models.aspnet_Membership aspnet_Membership
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FA4FD58", "aspnet_Membership").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FA4FD58", "aspnet_Membership").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Membership> aspnet_MembershipReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FA4FD58", "aspnet_Membership");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FA4FD58", "aspnet_Membership", value);
                }
            }
        }
        /// <summary>
        /// Second membership association, FK__aspnet_Me__UserI__2FBA0BF1, tracked separately from
        /// aspnet_Membership.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Me__UserI__2FBA0BF1", "aspnet_Membership")]
        public DraleRio.Models.aspnet_Membership aspnet_Membership1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FBA0BF1", "aspnet_Membership").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FBA0BF1", "aspnet_Membership").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Membership> aspnet_Membership1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FBA0BF1", "aspnet_Membership");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Membership>("DadosModel.FK__aspnet_Me__UserI__2FBA0BF1", "aspnet_Membership", value);
                }
            }
        }
        /// <summary>
        /// A collection end: the getter returns the live EntityCollection that the
        /// RelationshipManager keeps for this association, so adding to or removing from it changes
        /// relationships that the context will save.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pe__UserI__32816A03", "aspnet_PersonalizationPerUser")]
        public EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_PersonalizationPerUser");
            }
            set
            {
                // A null assignment is ignored, so the collection cannot be cleared by setting
                // null; use the returned collection's own methods instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
        /// <summary>
        /// Second personalization association, FK__aspnet_Pe__UserI__3296789C, with its own
        /// separate collection.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pe__UserI__3296789C", "aspnet_PersonalizationPerUser")]
        public EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_PersonalizationPerUser");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_PersonalizationPerUser", value);
                }
            }
        }
        /// <summary>
        /// Reference to the profile linked by FK__aspnet_Pr__UserI__2BD46C74; null until that
        /// profile is loaded or attached.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pr__UserI__2BD46C74", "aspnet_Profile")]
        public DraleRio.Models.aspnet_Profile aspnet_Profile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BD46C74", "aspnet_Profile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BD46C74", "aspnet_Profile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Profile> aspnet_ProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BD46C74", "aspnet_Profile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BD46C74", "aspnet_Profile", value);
                }
            }
        }
        /// <summary>
        /// Second profile association, FK__aspnet_Pr__UserI__2BE97B0D, independent of
        /// aspnet_Profile.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pr__UserI__2BE97B0D", "aspnet_Profile")]
        public DraleRio.Models.aspnet_Profile aspnet_Profile1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BE97B0D", "aspnet_Profile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BE97B0D", "aspnet_Profile").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DraleRio.Models.aspnet_Profile> aspnet_Profile1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BE97B0D", "aspnet_Profile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DraleRio.Models.aspnet_Profile>("DadosModel.FK__aspnet_Pr__UserI__2BE97B0D", "aspnet_Profile", value);
                }
            }
        }
        /// <summary>
        /// This is the many end of FK__aspnet_Us__UserI__2DBCB4E6, whose other end is
        /// aspnet_UsersInRoles.aspnet_Users; adding a row here and setting that reference on the
        /// row describe the same link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_UsersInRoles")]
        public EntityCollection<aspnet_UsersInRoles> aspnet_UsersInRoles
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_UsersInRoles>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_UsersInRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_UsersInRoles>("DadosModel.FK__aspnet_Us__UserI__2DBCB4E6", "aspnet_UsersInRoles", value);
                }
            }
        }
        /// <summary>
        /// Many end of FK__aspnet_Us__UserI__2DD1C37F, paired with
        /// aspnet_UsersInRoles.aspnet_Users1 rather than aspnet_Users.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__UserI__2DD1C37F", "aspnet_UsersInRoles")]
        public EntityCollection<aspnet_UsersInRoles> aspnet_UsersInRoles1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_UsersInRoles>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_UsersInRoles");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_UsersInRoles>("DadosModel.FK__aspnet_Us__UserI__2DD1C37F", "aspnet_UsersInRoles", value);
                }
            }
        }
        /// <summary>
        /// Collection of Funcionarios rows joined to this user by FK_Funcionarios_aspnet_Users; it
        /// behaves like the other collection ends, ignoring null assignments.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_aspnet_Users", "Funcionarios")]
        public EntityCollection<Funcionarios> Funcionarios
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Funcionarios>("DadosModel.FK_Funcionarios_aspnet_Users", "Funcionarios");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Funcionarios>("DadosModel.FK_Funcionarios_aspnet_Users", "Funcionarios", value);
                }
            }
        }

        #endregion
    }
}
