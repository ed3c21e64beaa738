namespace MinoTia.Security.Authorization.PolicyAdministrationPoint {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="MinoTia.Security.Authorization.PolicyAdministrationPoint.IAdministrativeFunctions")]
    public interface IAdministrativeFunctions {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/ClearPermissionsForResource", ReplyAction="http://tempuri.org/IAdministrativeFunctions/ClearPermissionsForResourceResponse")]
        void ClearPermissionsForResource(string resourceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeletePermissionForResourceAndOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeletePermissionForResourceAndOperationResponse")]
        void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeletePermissionsForResourcesAndOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeletePermissionsForResourcesAndOperationsResp" +
            "onse")]
        void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetConnectedRolesAndOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetConnectedRolesAndOperationsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role_Operation> GetConnectedRolesAndOperations(string resourceID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertPermissionForResourceAndOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertPermissionForResourceAndOperationResponse")]
        void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertPermissionsForResourcesAndOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertPermissionsForResourcesAndOperationsRe" +
            "sponse")]
        void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddRoleResponse")]
        string AddRole(string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteRoleResponse")]
        string DeleteRole(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateRoleResponse")]
        bool UpdateRole(string id, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateTaskResponse")]
        bool UpdateTask(string id, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/UpdateOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/UpdateOperationResponse")]
        bool UpdateOperation(string id, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/IsChild", ReplyAction="http://tempuri.org/IAdministrativeFunctions/IsChildResponse")]
        bool IsChild(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignUserResponse")]
        void AssignUser(string userId, string roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignUserResponse")]
        void DeassignUser(string userId, string roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GrantPermission", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GrantPermissionResponse")]
        void GrantPermission(string resourceId, string actionId, string roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/RevokePermission", ReplyAction="http://tempuri.org/IAdministrativeFunctions/RevokePermissionResponse")]
        void RevokePermission(string resourceId, string actionId, string roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetRoles(bool assignedOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetUserRoles(User user);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/InsertResource", ReplyAction="http://tempuri.org/IAdministrativeFunctions/InsertResourceResponse")]
        void InsertResource(string resource, string resourceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation> GetOperations();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTasks", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTasksResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Task> GetTasks();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddOperationResponse")]
        string AddOperation(string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteOperation", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteOperationResponse")]
        void DeleteOperation(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddTaskResponse")]
        string AddTask(string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteTask", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteTaskResponse")]
        void DeleteTask(string id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignOperationsResponse")]
        void AssignOperations(System.Collections.Generic.List<string> operationIds, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignOperations", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignOperationsResponse")]
        void DeassignOperations(System.Collections.Generic.List<string> operationIds, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskDefinition", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskDefinitionResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetTaskDefinition(string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleDefinition", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleDefinitionResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetRoleDefinition(string roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRolesDefinitionIntersect", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRolesDefinitionIntersectResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetRolesDefinitionIntersect(System.Collections.Generic.List<string> roleIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Role GetRoleByName(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Role GetRoleByNameExcludingId(string name, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Task GetTaskByName(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetTaskByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Task GetTaskByNameExcludingId(string name, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperationByName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation GetOperationByName(string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameExcludingId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetOperationByNameExcludingIdResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.Operation GetOperationByNameExcludingId(string name, System.Guid id);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetPermissionsByResourceType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetPermissionsByResourceTypeResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.DefinitionBase> GetPermissionsByResourceType(string resourceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetPolicy", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetPolicyResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetPolicy(string resourceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetBulkPolicies", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetBulkPoliciesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role_Resource> GetBulkPolicies(string resourceIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetRoleUsers", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetRoleUsersResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.User> GetRoleUsers(System.Guid roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AssignRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AssignRoleResponse")]
        void AssignRole(System.Guid roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeassignRole", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeassignRoleResponse")]
        void DeassignRole(System.Guid roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetEntityTypes", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetEntityTypesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.EntityType> GetEntityTypes();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetActionEntityTypes", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetActionEntityTypesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.EntityType> GetActionEntityTypes(string actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/AddActionEntityType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/AddActionEntityTypeResponse")]
        void AddActionEntityType(string entityTypeId, string actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/DeleteActionEntityType", ReplyAction="http://tempuri.org/IAdministrativeFunctions/DeleteActionEntityTypeResponse")]
        void DeleteActionEntityType(string entityTypeId, string actionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/SyncronizeAllSubscribers", ReplyAction="http://tempuri.org/IAdministrativeFunctions/SyncronizeAllSubscribersResponse")]
        void SyncronizeAllSubscribers(System.Collections.Generic.List<string> subscriptionIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetSubscriptions", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetSubscriptionsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Subscription> GetSubscriptions();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserDefinedRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserDefinedRolesResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.Role> GetUserDefinedRoles(bool assignedOnly);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetCurrentDomain", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetCurrentDomainResponse")]
        string GetCurrentDomain();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/SetCurrentDomain", ReplyAction="http://tempuri.org/IAdministrativeFunctions/SetCurrentDomainResponse")]
        void SetCurrentDomain(string newDomain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetAvailableDomains", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetAvailableDomainsResponse")]
        System.Collections.Generic.List<string> GetAvailableDomains();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetAllUserRoles", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetAllUserRolesResponse")]
        System.Collections.Generic.List<string> GetAllUserRoles();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetCallerIsSuperUser", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetCallerIsSuperUserResponse")]
        bool GetCallerIsSuperUser();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserGroupId", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserGroupIdResponse")]
        string GetUserGroupId(string userRoleName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPassword", ReplyAction="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.PasswordPolicyException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordPasswordPolicyExceptionFault", Name="PasswordPolicyException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.NetworkPathNotFoundException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordNetworkPathNotFoundExceptionF" +
            "ault", Name="NetworkPathNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.UnknownErrorException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordUnknownErrorExceptionFault", Name="UnknownErrorException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.GroupNameNotFoundException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordGroupNameNotFoundExceptionFaul" +
            "t", Name="GroupNameNotFoundException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.IncorrectPasswordException), Action="http://tempuri.org/IAdministrativeFunctions/ChangeUserPasswordIncorrectPasswordExceptionFault", Name="IncorrectPasswordException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        [System.ServiceModel.FaultContractAttribute(typeof(MinoTia.Security.Authorization.PolicyAdministrationPoint.UserCannotChangePasswordException), Action="http://tempuri.org/IAdministrativeFunctions/UserCannotChangePasswordExceptionFault", Name="UserCannotChangePasswordException", Namespace="http://schemas.datacontract.org/2004/07/MinoTia.Security.Authorization.FaultC" +
            "ontracts", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/RefreshCache", ReplyAction="http://tempuri.org/IAdministrativeFunctions/RefreshCacheResponse", ProtectionLevel=System.Net.Security.ProtectionLevel.EncryptAndSign)]
        void RefreshCache();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetDomains", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetDomainsResponse")]
        System.Collections.Generic.List<string> GetDomains();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserBySid", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserBySidResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup GetUserBySid(string userSid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUserByUserName", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUserByUserNameResponse")]
        MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup GetUserByUserName(string userName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/SearchUsers", ReplyAction="http://tempuri.org/IAdministrativeFunctions/SearchUsersResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup> SearchUsers(string domain, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAdministrativeFunctions/GetUsersForGroups", ReplyAction="http://tempuri.org/IAdministrativeFunctions/GetUsersForGroupsResponse")]
        System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup> GetUsersForGroups(System.Collections.Generic.List<MinoTia.Security.Authorization.PolicyAdministrationPoint.UserGroup> groups);
    }
}
