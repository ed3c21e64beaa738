/*
 * Data contracts that DataContractSerializer uses to turn the policy service's messages into these
 * classes and back. DefinitionBase carries the Id, Name and Description shared by roles, tasks and
 * operations. Its KnownType attributes let a value declared as DefinitionBase arrive as any of
 * those three subclasses. The other classes carry users, groups, role links, entity types and
 * subscriptions. The empty classes in the FaultContracts namespace serve as fault details, as in
 * FaultException<IncorrectPasswordException> caught by the example client. Every class is partial,
 * so more members can be declared elsewhere.
 */
namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    
    
    [System.Runtime.Serialization.DataContractAttribute()]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.Role))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.Task))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation))]
    public partial class DefinitionBase {
        
        /// <summary>
        /// Without an Order value, members are written base class first and then alphabetically by
        /// name. DefinitionBase therefore goes out as Description, Id, Name. A member absent from a
        /// message keeps its default value, which is Guid.Empty for this Id.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Role : MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Task : MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Operation : MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase {
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class User {
        
        /// <summary>
        /// Unlike the Guid ids of definitions, a user's Id is plain text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class UserGroup {
        
        /// <summary>
        /// Sid, Name and Domain are the same three values the example client reads from the user it
        /// looks up. It uses the SID to assign a role and domain plus name to change the password.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Sid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Domain { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Role_Resource {
        
        /// <summary>
        /// The role side is a Guid, but the resource side is a string id such as "orders/4711" in
        /// the example client.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RoleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceId { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Role_Operation {
        
        /// <summary>
        /// Both ends of this link are Guids, so text ids returned by the client's Add calls must be
        /// parsed to compare with them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid RoleId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid OperationId { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class EntityType {
        
        /// <summary>
        /// Entity types are identified by Guid and labelled by Name. The example passes a type name
        /// ("Order") when it inserts a resource.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Guid Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class Subscription {
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Id { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        /// <summary>
        /// Nullable, so a subscription with no synchronization time deserializes with this property
        /// set to null rather than DateTime.MinValue.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastSynchronized { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class PasswordPolicyException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class NetworkPathNotFoundException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class UnknownErrorException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class GroupNameNotFoundException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class IncorrectPasswordException {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultContracts")]
    public partial class UserCannotChangePasswordException {
    }
}
