/*
 * Calls a remote log service over WCF and defines the types its replies are read into. A caller
 * builds a LogReaderClient from an endpoint configuration, or from a binding and an address. Each
 * method passes its arguments unchanged to the channel that ClientBase opens for ILogReader and
 * returns whatever the service sends back. Read and ReadRange return UnitLog records that hold
 * plain byte arrays. ReadRange2, ReadRange3 and ReadRangeByMsgTypes return UnitLog2 records, whose
 * log entries pair a byte array with a boolean. Each blocking operation has a Task-returning twin
 * that uses the same action, so both forms send the same message.
 */
namespace VelmeRa.LogReaderService
{
    /// <summary>
    /// ConfigurationName is the key WCF looks up in the client endpoint configuration. Renaming the
    /// interface leaves that lookup intact, but editing ConfigurationName means every endpoint's
    /// contract attribute must change with it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [global::System.ServiceModel.ServiceContractAttribute(ConfigurationName="LogReaderService.ILogReader")]
    public interface ILogReader
    {
        
        /// <summary>
        /// The Action and ReplyAction strings must match the service exactly, or the request is not
        /// dispatched. Parameter names become element names in the message body, so renaming date
        /// or units changes what goes over the wire.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/Read", ReplyAction="http://tempuri.org/ILogReader/ReadResponse")]
        UnitLog[] Read(System.DateTime date, int[] units);
        
        /// <summary>
        /// This uses the same Action as Read, so WCF treats the pair as one operation with a
        /// synchronous form and a Task form, and the service sees the same request either way.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/Read", ReplyAction="http://tempuri.org/ILogReader/ReadResponse")]
        System.Threading.Tasks.Task<UnitLog[]> ReadAsync(System.DateTime date, int[] units);
        
        /// <summary>
        /// Adds a fromDate and toDate pair to the unit filter and returns the same UnitLog shape as
        /// Read.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange", ReplyAction="http://tempuri.org/ILogReader/ReadRangeResponse")]
        UnitLog[] ReadRange(System.DateTime fromDate, System.DateTime toDate, int[] units);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange", ReplyAction="http://tempuri.org/ILogReader/ReadRangeResponse")]
        System.Threading.Tasks.Task<UnitLog[]> ReadRangeAsync(System.DateTime fromDate, System.DateTime toDate, int[] units);
        
        /// <summary>
        /// Takes the same arguments as ReadRange but replies with UnitLog2, whose entries carry a
        /// boolean next to each byte array.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange2", ReplyAction="http://tempuri.org/ILogReader/ReadRange2Response")]
        UnitLog2[] ReadRange2(System.DateTime fromDate, System.DateTime toDate, int[] units);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange2", ReplyAction="http://tempuri.org/ILogReader/ReadRange2Response")]
        System.Threading.Tasks.Task<UnitLog2[]> ReadRange2Async(System.DateTime fromDate, System.DateTime toDate, int[] units);
        
        /// <summary>
        /// Adds a users array next to units. Because both are part of the request, their order and
        /// names must match the service contract.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange3", ReplyAction="http://tempuri.org/ILogReader/ReadRange3Response")]
        UnitLog2[] ReadRange3(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRange3", ReplyAction="http://tempuri.org/ILogReader/ReadRange3Response")]
        System.Threading.Tasks.Task<UnitLog2[]> ReadRange3Async(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users);
        
        /// <summary>
        /// Adds an includeOutgoing flag and a messageTypes filter to the ReadRange3 arguments. The
        /// parameters are sent in this order, and their names are sent as element names.
        /// </summary>
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRangeByMsgTypes", ReplyAction="http://tempuri.org/ILogReader/ReadRangeByMsgTypesResponse")]
        UnitLog2[] ReadRangeByMsgTypes(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes);
        
        [global::System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILogReader/ReadRangeByMsgTypes", ReplyAction="http://tempuri.org/ILogReader/ReadRangeByMsgTypesResponse")]
        System.Threading.Tasks.Task<UnitLog2[]> ReadRangeByMsgTypesAsync(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes);
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UnitLog", Namespace="http://schemas.datacontract.org/2004/07/SOLRINEXLogReaderService")]
    public class UnitLog
    {
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[][] Logs { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UnitID { get; set; }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime Date { get; set; }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class LogReaderClient : System.ServiceModel.ClientBase<ILogReader>, ILogReader
    {
        /// <summary>
        /// Uses the single client endpoint configured for this contract. Construction fails if the
        /// configuration has none, or more than one, for it.
        /// </summary>
        public LogReaderClient()
        {
        }

        public LogReaderClient(string endpointConfigurationName) :
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Takes the binding and behaviours from the named configuration entry but replaces its
        /// address with remoteAddress.
        /// </summary>
        public LogReaderClient(string endpointConfigurationName, string remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        public LogReaderClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) :
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Builds the client entirely from code, with no configuration file lookup.
        /// </summary>
        public LogReaderClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) :
                base(binding, remoteAddress)
        {
        }

        public UnitLog[] Read(System.DateTime date, int[] units)
        {
            // The first access to Channel creates and opens the channel. A service fault surfaces
            // here as an exception.
            return base.Channel.Read(date, units);
        }

        public System.Threading.Tasks.Task<UnitLog[]> ReadAsync(System.DateTime date, int[] units)
        {
            // The Task is returned without awaiting it, so transport errors and faults appear only
            // when the caller awaits the result.
            return base.Channel.ReadAsync(date, units);
        }

        public UnitLog[] ReadRange(System.DateTime fromDate, System.DateTime toDate, int[] units)
        {
            return base.Channel.ReadRange(fromDate, toDate, units);
        }

        public System.Threading.Tasks.Task<UnitLog[]> ReadRangeAsync(System.DateTime fromDate, System.DateTime toDate, int[] units)
        {
            return base.Channel.ReadRangeAsync(fromDate, toDate, units);
        }

        public UnitLog2[] ReadRange2(System.DateTime fromDate, System.DateTime toDate, int[] units)
        {
            return base.Channel.ReadRange2(fromDate, toDate, units);
        }

        public System.Threading.Tasks.Task<UnitLog2[]> ReadRange2Async(System.DateTime fromDate, System.DateTime toDate, int[] units)
        {
            return base.Channel.ReadRange2Async(fromDate, toDate, units);
        }
        public UnitLog2[] ReadRange3(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users)
        {
            return base.Channel.ReadRange3(fromDate, toDate, units, users);
        }

        public System.Threading.Tasks.Task<UnitLog2[]> ReadRange3Async(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users)
        {
            return base.Channel.ReadRange3Async(fromDate, toDate, units, users);
        }

        public UnitLog2[] ReadRangeByMsgTypes(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes)
        {
            return base.Channel.ReadRangeByMsgTypes(fromDate, toDate, units, users, includeOutgoing, messageTypes);
        }

        public System.Threading.Tasks.Task<UnitLog2[]> ReadRangeByMsgTypesAsync(System.DateTime fromDate, System.DateTime toDate, int[] units, int[] users, bool includeOutgoing, int[] messageTypes)
        {
            return base.Channel.ReadRangeByMsgTypesAsync(fromDate, toDate, units, users, includeOutgoing, messageTypes);
        }
    }

    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="UnitLog2", Namespace="http://schemas.datacontract.org/2004/07/SOLRINEXLogReaderService")]
    [global::System.SerializableAttribute()]
    public class UnitLog2 : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// NonSerialized keeps the extension data out of binary serialization, even though the
        /// class is marked Serializable.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        /// <summary>
        /// OptionalField lets binary deserialization accept data in which this field is absent,
        /// leaving it at its default value.
        /// </summary>
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private TupleOfbase64Binaryboolean[] LogsField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UnitIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime DateField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private int UserIDField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private UnitLog2.GroupType GroupIdTypeField;
        
        /// <summary>
        /// The setter compares references only. Changing the contents of the existing array, or
        /// assigning the same instance again, raises no PropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TupleOfbase64Binaryboolean[] Logs 
        {
            get
            {
                return this.LogsField;
            }
            set
            {
                if ((object.ReferenceEquals(this.LogsField, value) != true))
                {
                    this.LogsField = value;
                    this.RaisePropertyChanged("Logs");
                }
            }
        }
        
        /// <summary>
        /// Members without an Order are written first, in alphabetical order (Logs, then UnitID),
        /// followed by Date at 2, UserID at 3 and GroupIdType at 4. Changing an Order value
        /// reshuffles the expected elements and can break reading replies.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UnitID 
        {
            get
            {
                return this.UnitIDField;
            }
            set
            {
                // Assigning the value the property already holds is ignored, so no event fires for
                // a repeat value.
                if ((this.UnitIDField.Equals(value) != true))
                {
                    this.UnitIDField = value;
                    this.RaisePropertyChanged("UnitID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime Date 
        {
            get
            {
                return this.DateField;
            }
            set
            {
                if ((this.DateField.Equals(value) != true))
                {
                    this.DateField = value;
                    this.RaisePropertyChanged("Date");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int UserID 
        {
            get
            {
                return this.UserIDField;
            }
            set
            {
                if ((this.UserIDField.Equals(value) != true))
                {
                    this.UserIDField = value;
                    this.RaisePropertyChanged("UserID");
                }
            }
        }
        
        /// <summary>
        /// When the reply omits this member, it stays at 0, which is Unit.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public UnitLog2.GroupType GroupIdType 
        {
            get
            {
                return this.GroupIdTypeField;
            }
            set
            {
                if ((this.GroupIdTypeField.Equals(value) != true))
                {
                    this.GroupIdTypeField = value;
                    this.RaisePropertyChanged("GroupIdType");
                }
            }
        }
        
        /// <summary>
        /// Holds members present in the reply that this class does not declare. Browsable(false)
        /// hides it from designer property grids.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // The handler is copied into a local before the null check. If the last subscriber
            // detaches between the check and the call, the invocation still uses a non-null
            // delegate and does not throw NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
        [global::System.Runtime.Serialization.DataContractAttribute(Name="UnitLog2.GroupType", Namespace="http://schemas.datacontract.org/2004/07/SOLRINEXLogReaderService")]
        public enum GroupType : int
        {
            
            [global::System.Runtime.Serialization.EnumMemberAttribute()]
            Unit = 0,
            
            [global::System.Runtime.Serialization.EnumMemberAttribute()]
            User = 1,
        }
    }
}

namespace VelmeRa.LogReaderService
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TupleOfbase64Binaryboolean", Namespace="http://schemas.datacontract.org/2004/07/System")]
    [global::System.SerializableAttribute()]
    public class TupleOfbase64Binaryboolean : object, global::System.Runtime.Serialization.IExtensibleDataObject, global::System.ComponentModel.INotifyPropertyChanged
    {
        
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] m_Item1Field;
        
        private bool m_Item2Field;
        
        /// <summary>
        /// IsRequired=true makes deserialization throw if m_Item1 is missing from the payload. The
        /// element name m_Item1 must stay as it is, because it matches the field name the service
        /// sends.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] m_Item1 
        {
            get
            {
                return this.m_Item1Field;
            }
            set
            {
                // This check is by reference, so putting new contents into the same buffer raises
                // no change event.
                if ((object.ReferenceEquals(this.m_Item1Field, value) != true))
                {
                    this.m_Item1Field = value;
                    this.RaisePropertyChanged("m_Item1");
                }
            }
        }
        
        /// <summary>
        /// Also required. A reply that leaves out m_Item2 fails to deserialize instead of
        /// defaulting to false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool m_Item2 
        {
            get
            {
                return this.m_Item2Field;
            }
            set
            {
                if ((this.m_Item2Field.Equals(value) != true))
                {
                    this.m_Item2Field = value;
                    this.RaisePropertyChanged("m_Item2");
                }
            }
        }
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            // Copying the handler before the null check means an unsubscribe on another thread
            // between the check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
