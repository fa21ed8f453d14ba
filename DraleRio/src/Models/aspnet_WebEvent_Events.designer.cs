#pragma warning disable 1591

namespace DraleRio.Models
{
	#region Metadata Classes
	#endregion

	#region Entities
	
	/// <summary>
	/// There are no comments for DadosModel.aspnet_WebEvent_Events in the schema.
	/// </summary>
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_WebEvent_Events")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Serializable()]
	public partial class aspnet_WebEvent_Events : global::System.Data.Objects.DataClasses.EntityObject
	{
		/// <summary>
		/// Create a new aspnet_WebEvent_Events object.
		/// </summary>
		/// <param name="eventId">Initial value of the EventId property.</param>
		/// <param name="eventTimeUtc">Initial value of the EventTimeUtc property.</param>
		/// <param name="eventTime">Initial value of the EventTime property.</param>
		/// <param name="eventType">Initial value of the EventType property.</param>
		/// <param name="eventSequence">Initial value of the EventSequence property.</param>
		/// <param name="eventOccurrence">Initial value of the EventOccurrence property.</param>
		/// <param name="eventCode">Initial value of the EventCode property.</param>
		/// <param name="eventDetailCode">Initial value of the EventDetailCode property.</param>
		/// <param name="machineName">Initial value of the MachineName property.</param>
		public static aspnet_WebEvent_Events Createaspnet_WebEvent_Events(global::System.String eventId, global::System.DateTime eventTimeUtc, global::System.DateTime eventTime, global::System.String eventType, global::System.Decimal eventSequence, global::System.Decimal eventOccurrence, global::System.Int32 eventCode, global::System.Int32 eventDetailCode, global::System.String machineName)
		{
			aspnet_WebEvent_Events aspnet_WebEvent_Events = new aspnet_WebEvent_Events();
			aspnet_WebEvent_Events.EventId = eventId;
			aspnet_WebEvent_Events.EventTimeUtc = eventTimeUtc;
			aspnet_WebEvent_Events.EventTime = eventTime;
			aspnet_WebEvent_Events.EventType = eventType;
			aspnet_WebEvent_Events.EventSequence = eventSequence;
			aspnet_WebEvent_Events.EventOccurrence = eventOccurrence;
			aspnet_WebEvent_Events.EventCode = eventCode;
			aspnet_WebEvent_Events.EventDetailCode = eventDetailCode;
			aspnet_WebEvent_Events.MachineName = machineName;
			return aspnet_WebEvent_Events;
		}

		#region Primitive Properties

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		public global::System.String EventId
		{
			get
			{
				return _EventId;
			}
			set
			{
				if (_EventId != value)
				{
					OnEventIdChanging(value);
					ReportPropertyChanging("EventId");
					_EventId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
					ReportPropertyChanged("EventId");
					OnEventIdChanged();
				}
			}
		}
		private global::System.String _EventId;
		partial void OnEventIdChanging(global::System.String value);
		partial void OnEventIdChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime EventTimeUtc
		{
			get
			{
				return _EventTimeUtc;
			}
			set
			{
				OnEventTimeUtcChanging(value);
				ReportPropertyChanging("EventTimeUtc");
				_EventTimeUtc = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventTimeUtc");
				OnEventTimeUtcChanged();
			}
		}
		private global::System.DateTime _EventTimeUtc;
		partial void OnEventTimeUtcChanging(global::System.DateTime value);
		partial void OnEventTimeUtcChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.DateTime EventTime
		{
			get
			{
				return _EventTime;
			}
			set
			{
				OnEventTimeChanging(value);
				ReportPropertyChanging("EventTime");
				_EventTime = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventTime");
				OnEventTimeChanged();
			}
		}
		private global::System.DateTime _EventTime;
		partial void OnEventTimeChanging(global::System.DateTime value);
		partial void OnEventTimeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String EventType
		{
			get
			{
				return _EventType;
			}
			set
			{
				OnEventTypeChanging(value);
				ReportPropertyChanging("EventType");
				_EventType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("EventType");
				OnEventTypeChanged();
			}
		}
		private global::System.String _EventType;
		partial void OnEventTypeChanging(global::System.String value);
		partial void OnEventTypeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal EventSequence
		{
			get
			{
				return _EventSequence;
			}
			set
			{
				OnEventSequenceChanging(value);
				ReportPropertyChanging("EventSequence");
				_EventSequence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventSequence");
				OnEventSequenceChanged();
			}
		}
		private global::System.Decimal _EventSequence;
		partial void OnEventSequenceChanging(global::System.Decimal value);
		partial void OnEventSequenceChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Decimal EventOccurrence
		{
			get
			{
				return _EventOccurrence;
			}
			set
			{
				OnEventOccurrenceChanging(value);
				ReportPropertyChanging("EventOccurrence");
				_EventOccurrence = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventOccurrence");
				OnEventOccurrenceChanged();
			}
		}
		private global::System.Decimal _EventOccurrence;
		partial void OnEventOccurrenceChanging(global::System.Decimal value);
		partial void OnEventOccurrenceChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 EventCode
		{
			get
			{
				return _EventCode;
			}
			set
			{
				OnEventCodeChanging(value);
				ReportPropertyChanging("EventCode");
				_EventCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventCode");
				OnEventCodeChanged();
			}
		}
		private global::System.Int32 _EventCode;
		partial void OnEventCodeChanging(global::System.Int32 value);
		partial void OnEventCodeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.Int32 EventDetailCode
		{
			get
			{
				return _EventDetailCode;
			}
			set
			{
				OnEventDetailCodeChanging(value);
				ReportPropertyChanging("EventDetailCode");
				_EventDetailCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("EventDetailCode");
				OnEventDetailCodeChanged();
			}
		}
		private global::System.Int32 _EventDetailCode;
		partial void OnEventDetailCodeChanging(global::System.Int32 value);
		partial void OnEventDetailCodeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Message
		{
			get
			{
				return _Message;
			}
			set
			{
				OnMessageChanging(value);
				ReportPropertyChanging("Message");
				_Message = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Message");
				OnMessageChanged();
			}
		}
		private global::System.String _Message;
		partial void OnMessageChanging(global::System.String value);
		partial void OnMessageChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ApplicationPath
		{
			get
			{
				return _ApplicationPath;
			}
			set
			{
				OnApplicationPathChanging(value);
				ReportPropertyChanging("ApplicationPath");
				_ApplicationPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ApplicationPath");
				OnApplicationPathChanged();
			}
		}
		private global::System.String _ApplicationPath;
		partial void OnApplicationPathChanging(global::System.String value);
		partial void OnApplicationPathChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ApplicationVirtualPath
		{
			get
			{
				return _ApplicationVirtualPath;
			}
			set
			{
				OnApplicationVirtualPathChanging(value);
				ReportPropertyChanging("ApplicationVirtualPath");
				_ApplicationVirtualPath = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ApplicationVirtualPath");
				OnApplicationVirtualPathChanged();
			}
		}
		private global::System.String _ApplicationVirtualPath;
		partial void OnApplicationVirtualPathChanging(global::System.String value);
		partial void OnApplicationVirtualPathChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		public global::System.String MachineName
		{
			get
			{
				return _MachineName;
			}
			set
			{
				OnMachineNameChanging(value);
				ReportPropertyChanging("MachineName");
				_MachineName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("MachineName");
				OnMachineNameChanged();
			}
		}
		private global::System.String _MachineName;
		partial void OnMachineNameChanging(global::System.String value);
		partial void OnMachineNameChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String RequestUrl
		{
			get
			{
				return _RequestUrl;
			}
			set
			{
				OnRequestUrlChanging(value);
				ReportPropertyChanging("RequestUrl");
				_RequestUrl = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RequestUrl");
				OnRequestUrlChanged();
			}
		}
		private global::System.String _RequestUrl;
		partial void OnRequestUrlChanging(global::System.String value);
		partial void OnRequestUrlChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String ExceptionType
		{
			get
			{
				return _ExceptionType;
			}
			set
			{
				OnExceptionTypeChanging(value);
				ReportPropertyChanging("ExceptionType");
				_ExceptionType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("ExceptionType");
				OnExceptionTypeChanged();
			}
		}
		private global::System.String _ExceptionType;
		partial void OnExceptionTypeChanging(global::System.String value);
		partial void OnExceptionTypeChanged();

		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		public global::System.String Details
		{
			get
			{
				return _Details;
			}
			set
			{
				OnDetailsChanging(value);
				ReportPropertyChanging("Details");
				_Details = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Details");
				OnDetailsChanged();
			}
		}
		private global::System.String _Details;
		partial void OnDetailsChanging(global::System.String value);
		partial void OnDetailsChanged();

		#endregion
	
	}

	#endregion
}

#pragma warning restore 1591
