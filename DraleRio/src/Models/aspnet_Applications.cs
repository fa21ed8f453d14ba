/*
 * Maps the aspnet_Applications entity of the DadosModel entity model onto an Entity Framework
 * EntityObject, so that an ObjectContext can track, load and save its instances. A static factory
 * fills the three columns that may not be null. Each scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged so the change tracker records the old and new
 * values, and SetValidValue enforces the nullability that the property's attribute declares. The
 * navigation properties keep no fields of their own: each asks the entity's RelationshipManager
 * for the collection bound to one named foreign-key relationship, so the related rows live in the
 * manager.
 */
namespace DraleRio.Models
{
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_Applications")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class aspnet_Applications : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new aspnet_Applications object.
        /// </summary>
        /// <param name="applicationName">Initial value of the ApplicationName property.</param>
        /// <param name="loweredApplicationName">Initial value of the LoweredApplicationName property.</param>
        /// <param name="applicationId">Initial value of the ApplicationId property.</param>
        public static aspnet_Applications Createaspnet_Applications(string applicationName, string loweredApplicationName, global::System.Guid applicationId)
        {
            // The object is built with the parameterless constructor and filled through the public
            // setters, so every assignment below passes the same null checks and change
            // notifications as any later edit would.
            aspnet_Applications aspnet_Applications = new aspnet_Applications();
            // A null applicationName makes SetValidValue throw here, because this column is
            // declared non-nullable, so the factory never returns a half-filled object with a null
            // name.
            aspnet_Applications.ApplicationName = applicationName;
            aspnet_Applications.LoweredApplicationName = loweredApplicationName;
            // The key is set last; Description is left at its default null, which its setter
            // allows.
            aspnet_Applications.ApplicationId = applicationId;
            // The returned object is not attached to any context; it is only tracked after a
            // caller adds or attaches it.
            return aspnet_Applications;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApplicationName
        {
            // Returns the backing field directly, with no lazy load or copy.
            get
            {
                return _ApplicationName;
            }
            set
            {
                // Changing is reported before the write so the tracker can capture the original
                // value; this setter does not compare values, so assigning the same name still
                // raises both notifications and marks the property as changed.
                this.ReportPropertyChanging("ApplicationName");
                // The false argument makes SetValidValue reject null with an exception, matching
                // IsNullable=false on the attribute; an empty string is accepted.
                _ApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                // Changed must follow the write and pair with the Changing call above; skipping
                // either leaves the tracker's state for this property inconsistent.
                this.ReportPropertyChanged("ApplicationName");
            }
        }
        /// <summary>
        /// Backing store for ApplicationName, written only through the validating setter after
        /// construction.
        /// </summary>
        private string _ApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string LoweredApplicationName
        {
            get
            {
                return _LoweredApplicationName;
            }
            // Nothing here ties this value to ApplicationName; callers must supply a matching
            // lowered form themselves, for example "MyApp" with "myapp".
            set
            {
                this.ReportPropertyChanging("LoweredApplicationName");
                // Same non-null rule as ApplicationName: a null value throws, and the property is
                // reported as changed even if the text is identical.
                _LoweredApplicationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LoweredApplicationName");
            }
        }
        /// <summary>
        /// Backing store for LoweredApplicationName.
        /// </summary>
        private string _LoweredApplicationName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid ApplicationId
        {
            // ApplicationId is the entity key (EntityKeyProperty=true), so its value identifies
            // this object in the context's identity map.
            get
            {
                return _ApplicationId;
            }
            set
            {
                // Unlike the string setters, the key setter compares first, so assigning the value
                // it already holds raises no notifications and records no change.
                if (_ApplicationId != value)
                {
                    this.ReportPropertyChanging("ApplicationId");
                    // The Guid overload of SetValidValue takes no nullability flag because a Guid
                    // cannot be null.
                    _ApplicationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("ApplicationId");
                }
            }
        }
        /// <summary>
        /// Backing store for the key; it holds the Guid default until the factory or a caller
        /// assigns it.
        /// </summary>
        private global::System.Guid _ApplicationId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            // Description is the only scalar here declared nullable, and the factory never sets
            // it.
            get
            {
                return _Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                // The true argument lets null through, so clearing the description by assigning
                // null is allowed and is reported as a change like any other value.
                _Description = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Backing store for Description; null means no description was given.
        /// </summary>
        private string _Description;

        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Me__Appli__2EB0D91F", "aspnet_Membership")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Membership> aspnet_Membership
        {
            // Each read fetches the collection from the RelationshipManager by relationship name
            // and target role, so the same tracked collection is returned on every call rather
            // than a new list.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("DadosModel.FK__aspnet_Me__Appli__2EB0D91F", "aspnet_Membership");
            }
            // Setters on these navigation properties exist so serializers can restore the
            // collection; they hand the supplied collection to the RelationshipManager instead of
            // storing it.
            set
            {
                // A null value is ignored, so assigning null neither clears nor detaches the
                // related memberships.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("DadosModel.FK__aspnet_Me__Appli__2EB0D91F", "aspnet_Membership", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Me__Appli__2EC5E7B8", "aspnet_Membership")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Membership> aspnet_Membership1
        {
            // Uses a different relationship name from aspnet_Membership, so the two collections
            // are managed separately and adding an item to one does not place it in the other.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Membership>("DadosModel.FK__aspnet_Me__Appli__2EC5E7B8", "aspnet_Membership");
            }
            set
            {
                // As with the other navigation setters, null is silently skipped.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Membership>("DadosModel.FK__aspnet_Me__Appli__2EC5E7B8", "aspnet_Membership", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pa__Appli__270FB757", "aspnet_Paths")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Paths> aspnet_Paths
        {
            // Returns the paths linked through the FK__aspnet_Pa__Appli__270FB757 relationship;
            // the items are loaded or added through this returned collection.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Paths");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Paths", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Paths")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Paths> aspnet_Paths1
        {
            // Bound to its own relationship name, distinct from aspnet_Paths, so its contents are
            // tracked independently of that collection.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Paths>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Paths");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Paths>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Paths", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Ro__Appli__2803DB90", "aspnet_Roles")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Roles> aspnet_Roles
        {
            // Roles reached through this property come from the relationship named in the string
            // below; changing that string would detach the property from the model's association.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("DadosModel.FK__aspnet_Ro__Appli__2803DB90", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("DadosModel.FK__aspnet_Ro__Appli__2803DB90", "aspnet_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Ro__Appli__2818EA29", "aspnet_Roles")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Roles> aspnet_Roles1
        {
            // A second roles collection under another relationship name; entries here are not
            // visible through aspnet_Roles.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Roles>("DadosModel.FK__aspnet_Ro__Appli__2818EA29", "aspnet_Roles");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Roles>("DadosModel.FK__aspnet_Ro__Appli__2818EA29", "aspnet_Roles", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Users")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Users> aspnet_Users
        {
            // Users linked to this entity through the FK__aspnet_Us__Appli__28F7FFC9 relationship,
            // read from the RelationshipManager on each access.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("DadosModel.FK__aspnet_Us__Appli__28F7FFC9", "aspnet_Users", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK__aspnet_Us__Appli__290D0E62", "aspnet_Users")]
        public global::System.Data.Objects.DataClasses.EntityCollection<aspnet_Users> aspnet_Users1
        {
            // The last navigation property, over its own users relationship; like every setter
            // here, its setter only initializes the manager's collection and ignores null.
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_Users>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Users");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_Users>("DadosModel.FK__aspnet_Us__Appli__290D0E62", "aspnet_Users", value);
                }
            }
        }

        #endregion
    }
}
