/*
 * Maps one row of the DadosModel "aspnet_PersonalizationAllUsers" entity to an Entity Framework
 * EntityObject that holds a byte-array settings payload and a last-updated timestamp. Its key is
 * PathId, the same Guid type that keys aspnet_Paths. Setters follow one sequence of hooks, change
 * reports and validation. Two single-valued navigation properties, aspnet_Paths and aspnet_Paths1,
 * reach the path entity through the RelationshipManager under relationship names that aspnet_Paths
 * also declares.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
	/// <summary>
	/// There are no comments for DadosModel.aspnet_PersonalizationAllUsers in the schema.
	/// </summary>
#pragma warning disable 675
	[EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_PersonalizationAllUsers")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class aspnet_PersonalizationAllUsers : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new aspnet_PersonalizationAllUsers object.
		/// </summary>
		/// <param name="pathId">Initial value of the PathId property.</param>
		/// <param name="pageSettings">Initial value of the PageSettings property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		public static aspnet_PersonalizationAllUsers Createaspnet_PersonalizationAllUsers(global::System.Guid pathId, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
		{
			// All three values go through their setters, so the key check, validation and
			// notifications apply. These are exactly the non-nullable columns; the related path is
			// attached separately through the navigation properties.
			aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers = new aspnet_PersonalizationAllUsers();
			aspnet_PersonalizationAllUsers.PathId = pathId;
			aspnet_PersonalizationAllUsers.PageSettings = pageSettings;
			aspnet_PersonalizationAllUsers.LastUpdatedDate = lastUpdatedDate;
			return aspnet_PersonalizationAllUsers;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// There are no comments for PathId in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid PathId
		{
			get
			{
				return this._PathId;
			}
			set
			{
				// Because PathId is this entity's key, notifications fire only on a real change.
				// Repeating the current key does nothing, and the framework rejects a different
				// key on a tracked instance at ReportPropertyChanging.
				if (this._PathId != value)
				{
					this.OnPathIdChanging(value);
					this.ReportPropertyChanging("PathId");
					this._PathId = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("PathId");
					this.OnPathIdChanged();
				}
			}
		}
		private global::System.Guid _PathId;
	    partial void OnPathIdChanging(global::System.Guid value);
	    partial void OnPathIdChanged();
		
		
		/// <summary>
		/// There are no comments for PageSettings in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte[] PageSettings
		{
			get
			{
				// The byte array is read through StructuralObject.GetValidValue rather than
				// returned as the raw field, which is the framework's handling for binary
				// properties.
				return StructuralObject.GetValidValue(this._PageSettings);
			}
			set
			{
				this.OnPageSettingsChanging(value);
				this.ReportPropertyChanging("PageSettings");
				// The false argument matches IsNullable=false, so the payload is treated as
				// required.
				this._PageSettings = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PageSettings");
				this.OnPageSettingsChanged();
			}
		}
		private global::System.Byte[] _PageSettings;
	    partial void OnPageSettingsChanging(global::System.Byte[] value);
	    partial void OnPageSettingsChanged();
		
		
		/// <summary>
		/// There are no comments for LastUpdatedDate in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime LastUpdatedDate
		{
			get
			{
				return this._LastUpdatedDate;
			}
			set
			{
				this.OnLastUpdatedDateChanging(value);
				this.ReportPropertyChanging("LastUpdatedDate");
				// There is no equality check, so reassigning the same timestamp still reports a
				// change to the framework.
				this._LastUpdatedDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastUpdatedDate");
				this.OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;
	    partial void OnLastUpdatedDateChanging(global::System.DateTime value);
	    partial void OnLastUpdatedDateChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__30992191", "aspnet_Paths")]
		public aspnet_Paths aspnet_Paths
		{
			get
			{
				// This is the single-valued end of the relationship that
				// aspnet_Paths.aspnet_PersonalizationAllUsers also uses. Reading it returns the
				// Value of that EntityReference, and the accessor does not read or write the
				// PathId field.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_Paths").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_Paths").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Paths> aspnet_PathsReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_Paths");
			}
			set
			{
				// Null is ignored. Any other reference is given to InitializeRelatedReference, so
				// this setter can attach a reference but never clear one.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_Paths", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__30AE302A", "aspnet_Paths")]
		public aspnet_Paths aspnet_Paths1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_Paths").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_Paths").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Paths> aspnet_Paths1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_Paths");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_Paths", value);
				}
			}
		}

        #endregion

    }
#pragma warning restore 675
}
