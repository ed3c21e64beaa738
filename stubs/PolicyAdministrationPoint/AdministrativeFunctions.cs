// Stand-in for the MinoTia PAP service: an in-memory IAdministrativeFunctions, one store per policy domain,
// with the policy domains, directory, subscribers and caller read from a seed file. Not the real PAP service.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class AdministrativeFunctions : IAdministrativeFunctions
    {
        class Store
        {
            public readonly List<DefinitionBase> Definitions = new List<DefinitionBase>();
            public readonly HashSet<(Guid Parent, Guid Child)> Children = new HashSet<(Guid, Guid)>();
            public readonly HashSet<Guid> AssignedRoles = new HashSet<Guid>();
            public readonly HashSet<(string Sid, Guid Role)> RoleUsers = new HashSet<(string, Guid)>();
            public readonly Dictionary<string, string> Resources = new Dictionary<string, string>();
            public readonly HashSet<(string Resource, Guid Role, Guid Operation)> Permissions = new HashSet<(string, Guid, Guid)>();
            public readonly List<EntityType> EntityTypes = new List<EntityType>();
            public readonly HashSet<(Guid EntityType, Guid Operation)> ActionEntityTypes = new HashSet<(Guid, Guid)>();
        }

        class Account
        {
            public UserGroup Entry;
            public string Password;
            public string[] Groups;

            public bool InGroup(string name)
            {
                return Groups != null && Groups.Contains(name, StringComparer.OrdinalIgnoreCase);
            }
        }

        readonly string _seedFile;
        readonly Dictionary<string, Store> _stores = new Dictionary<string, Store>();
        List<string> _policyDomains;
        string _currentDomain;
        List<Account> _directory;
        List<Subscription> _subscriptions;
        string _caller;
        string _superUsers;

        public AdministrativeFunctions(string seedFile)
        {
            _seedFile = seedFile;
            Load();
            _currentDomain = _policyDomains.First();
        }

        void Load()
        {
            var domains = new List<string>();
            _directory = new List<Account>();
            _subscriptions = new List<Subscription>();
            foreach (var line in File.ReadAllLines(_seedFile))
            {
                var fields = line.Split('#')[0].Trim().Split(';');
                switch (fields[0])
                {
                    case "domain":
                        domains.Add(fields[1]);
                        break;
                    case "subscriber":
                        _subscriptions.Add(new Subscription { Id = fields[1], Name = fields[2] });
                        break;
                    case "group":
                    case "user":
                        _directory.Add(new Account
                        {
                            Entry = new UserGroup { Domain = fields[1], Name = fields[2], Sid = fields[3] },
                            Password = fields[0] == "user" ? fields[4] : null,
                            Groups = fields[0] == "user" ? fields[5].Split(',') : null
                        });
                        break;
                    case "caller":
                        _caller = fields[1];
                        break;
                    case "superusers":
                        _superUsers = fields[1];
                        break;
                }
            }
            foreach (var domain in domains.Where(d => !_stores.ContainsKey(d)))
            {
                _stores.Add(domain, new Store());
            }
            _policyDomains = domains;
        }

        Store Current
        {
            get { return _stores[_currentDomain]; }
        }

        string Add<T>(string name, string description) where T : DefinitionBase, new()
        {
            var definition = new T { Id = Guid.NewGuid(), Name = name, Description = description };
            Current.Definitions.Add(definition);
            return definition.Id.ToString("D");
        }

        T Find<T>(string id) where T : DefinitionBase
        {
            return Current.Definitions.OfType<T>().FirstOrDefault(d => d.Id == Guid.Parse(id));
        }

        bool Update<T>(string id, string name, string description) where T : DefinitionBase
        {
            var definition = Find<T>(id);
            if (definition == null)
            {
                return false;
            }
            definition.Name = name;
            definition.Description = description;
            return true;
        }

        string Delete<T>(string id) where T : DefinitionBase
        {
            var definition = Find<T>(id);
            if (definition == null)
            {
                return null;
            }
            var store = Current;
            store.Definitions.Remove(definition);
            store.Children.RemoveWhere(c => c.Parent == definition.Id || c.Child == definition.Id);
            store.AssignedRoles.Remove(definition.Id);
            store.RoleUsers.RemoveWhere(u => u.Role == definition.Id);
            store.Permissions.RemoveWhere(p => p.Role == definition.Id || p.Operation == definition.Id);
            store.ActionEntityTypes.RemoveWhere(a => a.Operation == definition.Id);
            return definition.Name;
        }

        T ByName<T>(string name, Guid excludedId) where T : DefinitionBase
        {
            return Current.Definitions.OfType<T>().FirstOrDefault(d => d.Id != excludedId && SameName(d.Name, name));
        }

        List<DefinitionBase> Definitions(IEnumerable<Guid> ids)
        {
            return Current.Definitions.Where(d => ids.Contains(d.Id)).ToList();
        }

        List<Guid> ChildIds(string parentId)
        {
            var parent = Guid.Parse(parentId);
            return Current.Children.Where(c => c.Parent == parent).Select(c => c.Child).ToList();
        }

        public string AddRole(string name, string description) { return Add<Role>(name, description); }
        public string AddTask(string name, string description) { return Add<Task>(name, description); }
        public string AddOperation(string name, string description) { return Add<Operation>(name, description); }
        public bool UpdateRole(string id, string name, string description) { return Update<Role>(id, name, description); }
        public bool UpdateTask(string id, string name, string description) { return Update<Task>(id, name, description); }
        public bool UpdateOperation(string id, string name, string description) { return Update<Operation>(id, name, description); }
        public string DeleteRole(string id) { return Delete<Role>(id); }
        public void DeleteTask(string id) { Delete<Task>(id); }
        public void DeleteOperation(string id) { Delete<Operation>(id); }

        public List<Role> GetRoles(bool assignedOnly)
        {
            var store = Current;
            return store.Definitions.OfType<Role>().Where(r => !assignedOnly || store.AssignedRoles.Contains(r.Id) || store.RoleUsers.Any(u => u.Role == r.Id)).ToList();
        }

        public List<Role> GetUserDefinedRoles(bool assignedOnly) { return GetRoles(assignedOnly); }
        public List<Task> GetTasks() { return Current.Definitions.OfType<Task>().ToList(); }
        public List<Operation> GetOperations() { return Current.Definitions.OfType<Operation>().ToList(); }
        public Role GetRoleByName(string name) { return ByName<Role>(name, Guid.Empty); }
        public Role GetRoleByNameExcludingId(string name, Guid id) { return ByName<Role>(name, id); }
        public Task GetTaskByName(string name) { return ByName<Task>(name, Guid.Empty); }
        public Task GetTaskByNameExcludingId(string name, Guid id) { return ByName<Task>(name, id); }
        public Operation GetOperationByName(string name) { return ByName<Operation>(name, Guid.Empty); }
        public Operation GetOperationByNameExcludingId(string name, Guid id) { return ByName<Operation>(name, id); }

        public void AssignOperations(List<string> operationIds, string taskId)
        {
            operationIds.ForEach(id => Current.Children.Add((Guid.Parse(taskId), Guid.Parse(id))));
        }

        public void DeassignOperations(List<string> operationIds, string taskId)
        {
            operationIds.ForEach(id => Current.Children.Remove((Guid.Parse(taskId), Guid.Parse(id))));
        }

        public List<DefinitionBase> GetTaskDefinition(string taskId) { return Definitions(ChildIds(taskId)); }
        public List<DefinitionBase> GetRoleDefinition(string roleId) { return Definitions(ChildIds(roleId)); }

        public List<DefinitionBase> GetRolesDefinitionIntersect(List<string> roleIds)
        {
            return Definitions(roleIds.Select(ChildIds).Aggregate((common, children) => common.Intersect(children).ToList()));
        }

        public bool IsChild(string id)
        {
            return Current.Children.Any(c => c.Child == Guid.Parse(id));
        }

        public void AssignRole(Guid roleId) { Current.AssignedRoles.Add(roleId); }

        public void DeassignRole(Guid roleId)
        {
            Current.AssignedRoles.Remove(roleId);
            Current.RoleUsers.RemoveWhere(u => u.Role == roleId);
        }

        public void AssignUser(string userId, string roleId) { Current.RoleUsers.Add((userId, Guid.Parse(roleId))); }
        public void DeassignUser(string userId, string roleId) { Current.RoleUsers.Remove((userId, Guid.Parse(roleId))); }

        public List<Role> GetUserRoles(User user)
        {
            return Definitions(Current.RoleUsers.Where(u => u.Sid == user.Id).Select(u => u.Role)).Cast<Role>().ToList();
        }

        public List<User> GetRoleUsers(Guid roleId)
        {
            return Current.RoleUsers.Where(u => u.Role == roleId).Select(u => new User { Id = u.Sid, Name = GetUserBySid(u.Sid)?.Name }).ToList();
        }

        public void InsertResource(string resource, string resourceType)
        {
            Current.Resources[resource] = resourceType;
            if (!Current.EntityTypes.Any(t => t.Name == resourceType))
            {
                Current.EntityTypes.Add(new EntityType { Id = Guid.NewGuid(), Name = resourceType });
            }
        }

        public void GrantPermission(string resourceId, string actionId, string roleId)
        {
            Current.Permissions.Add((resourceId, Guid.Parse(roleId), Guid.Parse(actionId)));
        }

        public void RevokePermission(string resourceId, string actionId, string roleId)
        {
            Current.Permissions.Remove((resourceId, Guid.Parse(roleId), Guid.Parse(actionId)));
        }

        public void InsertPermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) { GrantPermission(resourceID, actionGUID, roleGUID); }
        public void DeletePermissionForResourceAndOperation(string resourceID, string roleGUID, string actionGUID) { RevokePermission(resourceID, actionGUID, roleGUID); }

        public void InsertPermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs)
        {
            for (var i = 0; i < resourceIDs.Length; i++)
            {
                GrantPermission(resourceIDs[i], actionGUIDs[i], roleGUIDs[i]);
            }
        }

        public void DeletePermissionsForResourcesAndOperations(string[] resourceIDs, string[] roleGUIDs, string[] actionGUIDs)
        {
            for (var i = 0; i < resourceIDs.Length; i++)
            {
                RevokePermission(resourceIDs[i], actionGUIDs[i], roleGUIDs[i]);
            }
        }

        public void ClearPermissionsForResource(string resourceID)
        {
            Current.Permissions.RemoveWhere(p => p.Resource == resourceID);
        }

        public List<Role> GetPolicy(string resourceId)
        {
            return Definitions(Current.Permissions.Where(p => p.Resource == resourceId).Select(p => p.Role)).Cast<Role>().ToList();
        }

        public List<Role_Resource> GetBulkPolicies(string resourceIds)
        {
            return resourceIds.Split(',').Select(id => id.Trim())
                .SelectMany(id => GetPolicy(id).Select(r => new Role_Resource { RoleId = r.Id, ResourceId = id })).ToList();
        }

        public List<Role_Operation> GetConnectedRolesAndOperations(string resourceID)
        {
            return Current.Permissions.Where(p => p.Resource == resourceID).Select(p => new Role_Operation { RoleId = p.Role, OperationId = p.Operation }).ToList();
        }

        public List<EntityType> GetEntityTypes() { return Current.EntityTypes; }
        public void AddActionEntityType(string entityTypeId, string actionId) { Current.ActionEntityTypes.Add((Guid.Parse(entityTypeId), Guid.Parse(actionId))); }
        public void DeleteActionEntityType(string entityTypeId, string actionId) { Current.ActionEntityTypes.Remove((Guid.Parse(entityTypeId), Guid.Parse(actionId))); }

        public List<EntityType> GetActionEntityTypes(string actionId)
        {
            var linked = Current.ActionEntityTypes.Where(a => a.Operation == Guid.Parse(actionId)).Select(a => a.EntityType).ToList();
            return Current.EntityTypes.Where(t => linked.Contains(t.Id)).ToList();
        }

        public List<DefinitionBase> GetPermissionsByResourceType(string resourceType)
        {
            var types = Current.EntityTypes.Where(t => t.Name == resourceType).Select(t => t.Id).ToList();
            return Definitions(Current.ActionEntityTypes.Where(a => types.Contains(a.EntityType)).Select(a => a.Operation));
        }

        public List<string> GetAvailableDomains() { return _policyDomains; }
        public string GetCurrentDomain() { return _currentDomain; }

        public void SetCurrentDomain(string newDomain)
        {
            if (!_policyDomains.Contains(newDomain))
            {
                throw new FaultException("Unknown policy domain: " + newDomain);
            }
            _currentDomain = newDomain;
        }

        static bool SameName(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        IEnumerable<Account> Groups
        {
            get { return _directory.Where(a => a.Password == null); }
        }

        Account UserByName(string userName)
        {
            var parts = userName.Split('\\');
            return _directory.FirstOrDefault(a => a.Password != null && SameName(a.Entry.Name, parts.Last()) && (parts.Length == 1 || SameName(a.Entry.Domain, parts[0])));
        }

        public void RefreshCache() { Load(); }
        public List<string> GetDomains() { return _directory.Select(a => a.Entry.Domain).Distinct().ToList(); }

        public List<UserGroup> SearchUsers(string domain, string searchText)
        {
            return _directory.Where(a => SameName(a.Entry.Domain, domain) && a.Entry.Name.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0).Select(a => a.Entry).ToList();
        }

        public UserGroup GetUserBySid(string userSid) { return _directory.Select(a => a.Entry).FirstOrDefault(e => e.Sid == userSid); }
        public UserGroup GetUserByUserName(string userName) { return UserByName(userName)?.Entry; }

        public List<UserGroup> GetUsersForGroups(List<UserGroup> groups)
        {
            var wanted = Groups.Where(g => groups.Any(w => w.Sid == g.Entry.Sid)).ToList();
            return _directory.Where(u => wanted.Any(g => SameName(u.Entry.Domain, g.Entry.Domain) && u.InGroup(g.Entry.Name))).Select(u => u.Entry).ToList();
        }

        public List<string> GetAllUserRoles() { return Groups.Select(g => g.Entry.Name).Distinct().ToList(); }
        public string GetUserGroupId(string userRoleName) { return Groups.FirstOrDefault(g => SameName(g.Entry.Name, userRoleName))?.Entry.Sid; }

        public bool GetCallerIsSuperUser()
        {
            var caller = UserByName(_caller);
            return caller != null && caller.InGroup(_superUsers);
        }

        public void ChangeUserPassword(string domainname, string username, string oldpassword, string newpassword)
        {
            if (!GetDomains().Contains(domainname, StringComparer.OrdinalIgnoreCase))
            {
                throw new FaultException<NetworkPathNotFoundException>(new NetworkPathNotFoundException(), "Unknown domain: " + domainname);
            }
            var user = UserByName(domainname + "\\" + username);
            if (user == null)
            {
                throw new FaultException<GroupNameNotFoundException>(new GroupNameNotFoundException(), "Unknown user: " + username);
            }
            if (user.Password != oldpassword)
            {
                throw new FaultException<IncorrectPasswordException>(new IncorrectPasswordException(), "The old password is wrong.");
            }
            if (newpassword.Length < 8)
            {
                throw new FaultException<PasswordPolicyException>(new PasswordPolicyException(), "The new password is shorter than 8 characters.");
            }
            user.Password = newpassword;
        }

        public List<Subscription> GetSubscriptions() { return _subscriptions; }

        public void SyncronizeAllSubscribers(List<string> subscriptionIds)
        {
            foreach (var subscription in _subscriptions.Where(s => subscriptionIds.Contains(s.Id)))
            {
                subscription.LastSynchronized = DateTime.Now;
            }
        }
    }
}
