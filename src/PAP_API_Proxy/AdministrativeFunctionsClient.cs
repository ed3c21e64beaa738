namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    /// <summary>
    /// Manages the administrative functions of the PAP service for the PAP Proxy service contract.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    public class AdministrativeFunctionsClient : System.ServiceModel.ClientBase<IAdministrativeFunctions>, IAdministrativeFunctions, System.IDisposable
    {
        AdministrativeFunctionsClient _instance;
        string _endpointConfigurationName;
        string _remoteAddress;
        System.ServiceModel.EndpointAddress _endpointAddress;
        System.ServiceModel.Channels.Binding _binding;
        private bool CheckProxyInstance()
        {
            try
            {
                if ((_instance == null))
                {
                    return false;
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Faulted))
                {
                    return false;
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closed))
                {
                    return false;
                }
                if ((_instance.State == System.ServiceModel.CommunicationState.Closing))
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void InitProxyInstance()
        {
            try
            {
                if ((_instance != null))
                {
                    if ((_instance.State != System.ServiceModel.CommunicationState.Faulted))
                    {
                        _instance.Close();
                    }
                    else
                    {
                        _instance.Abort();
                    }
                }
            }
            catch
            {
            }
            if ((_binding != null))
            {
                _instance = new AdministrativeFunctionsClient(_binding, _endpointAddress);
            }
            else
            {
                if ((_endpointAddress != null))
                {
                    _instance = new AdministrativeFunctionsClient(_endpointConfigurationName, _endpointAddress);
                }
                else
                {
                    if ((_remoteAddress != null))
                    {
                        _instance = new AdministrativeFunctionsClient(_endpointConfigurationName, _remoteAddress);
                    }
                    else
                    {
                        if ((_endpointConfigurationName != null))
                        {
                            _instance = new AdministrativeFunctionsClient(_endpointConfigurationName);
                        }
                        else
                        {
                            _instance = new AdministrativeFunctionsClient();
                        }
                    }
                }
            }
            if ((_instance != null))
            {
                ((System.ServiceModel.ICommunicationObject)(_instance)).Faulted += new System.EventHandler(AdministrativeFunctionsClient_Faulted);
            }
        }

        private void AdministrativeFunctionsClient_Faulted(object sender, System.EventArgs e)
        {
            ((System.ServiceModel.ICommunicationObject)(sender)).Abort();
        }

        private bool CheckThrownException(System.Exception e)
        {
            if ((e is System.ServiceModel.Security.MessageSecurityException))
            {
                return true;
            }
            if ((e is System.ServiceModel.FaultException))
            {
                return false;
            }
            if ((e is System.ServiceModel.CommunicationException))
            {
                return true;
            }
            if ((e is System.TimeoutException))
            {
                return true;
            }
            if ((e is System.ServiceModel.CommunicationObjectAbortedException))
            {
                return true;
            }
            return false;
        }

        void System.IDisposable.Dispose()
        {
            this.Close();
        }

        public new void Close()
        {
            try
            {
                if ((_instance != null))
                {
                    ((System.ServiceModel.ClientBase<IAdministrativeFunctions>)(_instance)).Close();
                }
                if (!ReferenceEquals(_instance, this))
                {
                    base.Close();
                }
            }
            catch
            {
            }
        }

        public new void Abort()
        {
            try
            {
                if ((_instance != null))
                {
                    ((System.ServiceModel.ClientBase<IAdministrativeFunctions>)(_instance)).Abort();
                }
                if (!ReferenceEquals(_instance, this))
                {
                    base.Abort();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Creates a new AdministrativeFunctionsClient instance.
        /// </summary>
        public AdministrativeFunctionsClient()
        {
            _instance = this;
        }

        /// <summary>
        /// Creates a new AdministrativeFunctionsClient instance.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration for the client.</param>
        public AdministrativeFunctionsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
        }

        /// <summary>
        /// Creates a new AdministrativeFunctionsClient instance.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration for the client.</param>
        /// <param name="remoteAddress">The remote address for the client.</param>
        public AdministrativeFunctionsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _remoteAddress = remoteAddress;
        }

        /// <summary>
        /// Creates a new AdministrativeFunctionsClient instance.
        /// </summary>
        /// <param name="endpointConfigurationName">The endpoint configuration for the client</param>
        /// <param name="remoteAddress">The remote address of the client.</param>
        public AdministrativeFunctionsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
            _instance = this;
            _endpointConfigurationName = endpointConfigurationName;
            _endpointAddress = remoteAddress;
        }

        /// <summary>
        /// Creates a new AdministrativeFunctionsClient instance.
        /// </summary>
        /// <param name="binding">The binding for the client.</param>
        /// <param name="remoteAddress">The remote address for the client.</param>
        public AdministrativeFunctionsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
            _instance = this;
            _binding = binding;
            _endpointAddress = remoteAddress;
        }

        public string AddRole(string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddRole(name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.AddRole(name, description);
            }
        }

        public string DeleteRole(string id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.DeleteRole(id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.DeleteRole(id);
            }
        }

        public bool UpdateRole(string id, string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateRole(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.UpdateRole(id, name, description);
            }
        }

        public bool UpdateTask(string id, string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateTask(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.UpdateTask(id, name, description);
            }
        }

        public bool UpdateOperation(string id, string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.UpdateOperation(id, name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.UpdateOperation(id, name, description);
            }
        }

        public bool IsChild(string id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.IsChild(id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.IsChild(id);
            }
        }

        public void AssignUser(string userId, string roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignUser(userId, roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.AssignUser(userId, roleId);
            }
        }

        public void DeassignUser(string userId, string roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignUser(userId, roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeassignUser(userId, roleId);
            }
        }

        public void GrantPermission(string resourceId, string actionId, string roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.GrantPermission(resourceId, actionId, roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.GrantPermission(resourceId, actionId, roleId);
            }
        }

        public void RevokePermission(string resourceId, string actionId, string roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.RevokePermission(resourceId, actionId, roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.RevokePermission(resourceId, actionId, roleId);
            }
        }

        public System.Collections.Generic.List<Role> GetRoles(bool assignedOnly)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoles(assignedOnly);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRoles(assignedOnly);
            }
        }

        public System.Collections.Generic.List<Role> GetUserRoles(User user)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserRoles(user);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUserRoles(user);
            }
        }

        public System.Collections.Generic.List<Operation> GetOperations()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperations();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetOperations();
            }
        }

        public System.Collections.Generic.List<Task> GetTasks()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTasks();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetTasks();
            }
        }

        public string AddOperation(string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddOperation(name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.AddOperation(name, description);
            }
        }

        public void DeleteOperation(string id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeleteOperation(id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeleteOperation(id);
            }
        }

        public string AddTask(string name, string description)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.AddTask(name, description);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.AddTask(name, description);
            }
        }

        public void DeleteTask(string id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeleteTask(id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeleteTask(id);
            }
        }

        public void AssignOperations(System.Collections.Generic.List<string> operationIds, string taskId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignOperations(operationIds, taskId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.AssignOperations(operationIds, taskId);
            }
        }

        public void DeassignOperations(System.Collections.Generic.List<string> operationIds, string taskId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignOperations(operationIds, taskId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeassignOperations(operationIds, taskId);
            }
        }

        public System.Collections.Generic.List<DefinitionBase> GetTaskDefinition(string taskId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskDefinition(taskId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetTaskDefinition(taskId);
            }
        }

        public System.Collections.Generic.List<DefinitionBase> GetRoleDefinition(string roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleDefinition(roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRoleDefinition(roleId);
            }
        }

        public System.Collections.Generic.List<DefinitionBase> GetRolesDefinitionIntersect(System.Collections.Generic.List<string> roleIds)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRolesDefinitionIntersect(roleIds);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRolesDefinitionIntersect(roleIds);
            }
        }

        public Role GetRoleByName(string name)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleByName(name);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRoleByName(name);
            }
        }

        public Role GetRoleByNameExcludingId(string name, System.Guid id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRoleByNameExcludingId(name, id);
            }
        }

        public Task GetTaskByName(string name)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskByName(name);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetTaskByName(name);
            }
        }

        public Task GetTaskByNameExcludingId(string name, System.Guid id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetTaskByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetTaskByNameExcludingId(name, id);
            }
        }

        public Operation GetOperationByName(string name)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperationByName(name);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetOperationByName(name);
            }
        }

        public Operation GetOperationByNameExcludingId(string name, System.Guid id)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetOperationByNameExcludingId(name, id);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetOperationByNameExcludingId(name, id);
            }
        }

        public System.Collections.Generic.List<DefinitionBase> GetPermissionsByResourceType(string resourceType)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetPermissionsByResourceType(resourceType);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetPermissionsByResourceType(resourceType);
            }
        }

        public System.Collections.Generic.List<Role> GetPolicy(string resourceId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetPolicy(resourceId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetPolicy(resourceId);
            }
        }

        public System.Collections.Generic.List<Role_Resource> GetBulkPolicies(string resourceIds)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetBulkPolicies(resourceIds);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetBulkPolicies(resourceIds);
            }
        }

        public void InsertResource(string resource, string resourceType)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertResource(resource, resourceType);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.InsertResource(resource, resourceType);
            }
        }

        public System.Collections.Generic.List<User> GetRoleUsers(System.Guid roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetRoleUsers(roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetRoleUsers(roleId);
            }
        }

        public void AssignRole(System.Guid roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.AssignRole(roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.AssignRole(roleId);
            }
        }

        public void DeassignRole(System.Guid roleId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeassignRole(roleId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeassignRole(roleId);
            }
        }

        public System.Collections.Generic.List<Role_Operation> GetConnectedRolesAndOperations(string resourceID)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetConnectedRolesAndOperations(resourceID);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetConnectedRolesAndOperations(resourceID);
            }
        }

        public void ClearPermissionsForResource(string resourceID)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.ClearPermissionsForResource(resourceID);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.ClearPermissionsForResource(resourceID);
            }
        }

        public void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeletePermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeletePermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
        }

        public void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeletePermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeletePermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
        }

        public void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertPermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.InsertPermissionForResourceAndOperation(resourceID, roleGUID, actionGUID);
            }
        }

        public void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.InsertPermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.InsertPermissionsForResourcesAndOperations(resourceIDs, roleGUIDs, actionGUIDs);
            }
        }

        public void SyncronizeAllSubscribers(System.Collections.Generic.List<string> subscriptionIds)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.SyncronizeAllSubscribers(subscriptionIds);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.SyncronizeAllSubscribers(subscriptionIds);
            }
        }

        public System.Collections.Generic.List<Subscription> GetSubscriptions()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetSubscriptions();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetSubscriptions();
            }
        }

        public string GetCurrentDomain()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetCurrentDomain();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetCurrentDomain();
            }
        }

        public System.Collections.Generic.List<Role> GetUserDefinedRoles(bool assignedOnly)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserDefinedRoles(assignedOnly);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUserDefinedRoles(assignedOnly);
            }
        }

        public void SetCurrentDomain(string newDomain)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.SetCurrentDomain(newDomain);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.SetCurrentDomain(newDomain);
            }
        }

        public System.Collections.Generic.List<string> GetAvailableDomains()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetAvailableDomains();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetAvailableDomains();
            }
        }

        public System.Collections.Generic.List<string> GetAllUserRoles()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetAllUserRoles();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetAllUserRoles();
            }
        }

        public bool GetCallerIsSuperUser()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetCallerIsSuperUser();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetCallerIsSuperUser();
            }
        }

        public string GetUserGroupId(string userRoleName)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserGroupId(userRoleName);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUserGroupId(userRoleName);
            }
        }

        public void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.ChangeUserPassword(domainname, username, oldpassword, newpassword);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.ChangeUserPassword(domainname, username, oldpassword, newpassword);
            }
        }

        public void RefreshCache()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.RefreshCache();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.RefreshCache();
            }
        }

        public System.Collections.Generic.List<EntityType> GetEntityTypes()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetEntityTypes();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetEntityTypes();
            }
        }

        public System.Collections.Generic.List<EntityType> GetActionEntityTypes(string actionId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetActionEntityTypes(actionId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetActionEntityTypes(actionId);
            }
        }

        public void AddActionEntityType(string entityTypeId, string actionId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.AddActionEntityType(entityTypeId, actionId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.AddActionEntityType(entityTypeId, actionId);
            }
        }

        public void DeleteActionEntityType(string entityTypeId, string actionId)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                _instance.Channel.DeleteActionEntityType(entityTypeId, actionId);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                _instance.Channel.DeleteActionEntityType(entityTypeId, actionId);
            }
        }

        public System.Collections.Generic.List<string> GetDomains()
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetDomains();
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetDomains();
            }
        }

        public UserGroup GetUserBySid(string userSid)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserBySid(userSid);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUserBySid(userSid);
            }
        }

        public UserGroup GetUserByUserName(string userName)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUserByUserName(userName);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUserByUserName(userName);
            }
        }

        public System.Collections.Generic.List<UserGroup> SearchUsers(string domain, string searchText)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.SearchUsers(domain, searchText);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.SearchUsers(domain, searchText);
            }
        }

        public System.Collections.Generic.List<UserGroup> GetUsersForGroups(System.Collections.Generic.List<UserGroup> groups)
        {
            if ((CheckProxyInstance() == false))
            {
                InitProxyInstance();
            }
            try
            {
                return _instance.Channel.GetUsersForGroups(groups);
            }
            catch (System.Exception e)
            {
                if ((CheckThrownException(e) == false))
                {
                    throw;
                }
                InitProxyInstance();
                return _instance.Channel.GetUsersForGroups(groups);
            }
        }
    }
}
