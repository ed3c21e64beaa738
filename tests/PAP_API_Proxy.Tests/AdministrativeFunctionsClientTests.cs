using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Xunit;

namespace MinoTia.Security.Authorization.PolicyAdministrationPoint.Tests
{
    /// <summary>
    /// Through IClassFixture, xUnit builds one PapHost before the first test of this class, passes
    /// it to every test instance, and disposes it after the last test.
    /// </summary>
    public class AdministrativeFunctionsClientTests : IClassFixture<PapHost>
    {
        readonly PapHost _pap;

        public AdministrativeFunctionsClientTests(PapHost pap)
        {
            _pap = pap;
        }

        /// <summary>
        /// Takes the address and binding from the client endpoint configuration with this name, not
        /// from code.
        /// </summary>
        static AdministrativeFunctionsClient Connect()
        {
            return new AdministrativeFunctionsClient("PolicyAdministrationPoint");
        }

        static List<string> Ids(IEnumerable<DefinitionBase> definitions)
        {
            return definitions.Select(d => d.Id.ToString("D")).ToList();
        }

        /// <summary>
        /// The same client object is reused after each Abort, so the test passes only if every
        /// later call still gets a working channel. A second client, built from configuration, then
        /// finds the role by name, which shows that both clients reached the same service instance.
        /// </summary>
        [Fact]
        public void ClientRebuildsItsChannelAfterAbort()
        {
            using (var client = new AdministrativeFunctionsClient(new BasicHttpBinding(), new EndpointAddress(PapHost.Address)))
            {
                var roleId = client.AddRole("Connector", "");
                client.Abort();
                Assert.Contains(roleId, Ids(client.GetRoles(false)));
                client.Abort();
                Assert.Contains(roleId, Ids(client.GetUserDefinedRoles(false)));
                client.Abort();
                // RefreshCache reloads the seed file but keeps each existing domain's store, so
                // the role added above survives it.
                client.RefreshCache();
            }
            using (var client = Connect())
            {
                Assert.NotNull(client.GetRoleByName("Connector"));
            }
        }

        [Fact]
        public void DefinesRolesTasksAndOperations()
        {
            using (var client = Connect())
            {
                var roleId = client.AddRole("Auditor", "Reads the books");
                Assert.True(client.UpdateRole(roleId, "Senior auditor", "Signs the books"));
                // A role id does not match here because lookups filter definitions by type, so
                // updating it as a task finds nothing and returns false.
                Assert.False(client.UpdateTask(roleId, "Senior auditor", ""));
                // Name lookups ignore case, so "SENIOR AUDITOR" finds the renamed role.
                var role = client.GetRoleByName("SENIOR AUDITOR");
                Assert.Equal("Signs the books", role.Description);
                // The role's own id is skipped, and no other role has this name, so the result is
                // null.
                Assert.Null(client.GetRoleByNameExcludingId("Senior auditor", role.Id));
                var taskId = client.AddTask("Audit", "");
                var operationId = client.AddOperation("Read ledger", "");
                Assert.True(client.UpdateOperation(operationId, "Read journal", ""));
                Assert.Contains(taskId, Ids(client.GetTasks()));
                Assert.Contains(operationId, Ids(client.GetOperations()));
                // DeleteRole returns the deleted role's name. A second delete finds nothing and
                // returns null.
                Assert.Equal("Senior auditor", client.DeleteRole(roleId));
                Assert.Null(client.DeleteRole(roleId));
                client.DeleteTask(taskId);
                client.DeleteOperation(operationId);
                Assert.Null(client.GetRoleByName("Senior auditor"));
                Assert.Null(client.GetTaskByName("Audit"));
                Assert.Null(client.GetOperationByName("Read journal"));
            }
        }

        [Fact]
        public void ComposesTasksAndRoles()
        {
            using (var client = Connect())
            {
                var read = client.AddOperation("Read order", "");
                var write = client.AddOperation("Write order", "");
                var task = client.AddTask("Handle orders", "");
                var clerk = client.AddRole("Clerk", "");
                var manager = client.AddRole("Manager", "");
                // AssignOperations stores any parent and child pair, so the same call nests
                // operations under a task and a task under a role.
                client.AssignOperations(new List<string> { read, write }, task);
                client.AssignOperations(new List<string> { task }, clerk);
                client.AssignOperations(new List<string> { task, write }, manager);
                Assert.IsType<Task>(client.GetRoleDefinition(clerk).Single());
                // The clerk's children are {task} and the manager's are {task, write}, so their
                // intersection is {task}.
                Assert.Equal(new[] { task }, Ids(client.GetRolesDefinitionIntersect(new List<string> { clerk, manager })));
                // read is a child because it sits under the task. clerk is never placed under
                // anything.
                Assert.True(client.IsChild(read));
                Assert.False(client.IsChild(clerk));
                // Only the task's link to write is removed. The manager's direct link to write is
                // kept.
                client.DeassignOperations(new List<string> { write }, task);
                var definition = client.GetTaskDefinition(task);
                Assert.IsType<Operation>(definition.Single());
                Assert.Equal(new[] { read }, Ids(definition));
            }
        }

        [Fact]
        public void GivesRolesToUsers()
        {
            using (var client = Connect())
            {
                var roleId = client.AddRole("Cashier", "");
                var role = Guid.Parse(roleId);
                // The assertion on bob below expects this SID to belong to bob in the seed
                // directory.
                var user = new User { Id = "S-1-5-21-7-1002" };
                // With true, a role is listed only when it has been assigned or is linked to at
                // least one user. The new role is neither, so it is missing here.
                Assert.DoesNotContain(roleId, Ids(client.GetRoles(true)));
                client.AssignRole(role);
                Assert.Contains(roleId, Ids(client.GetRoles(true)));
                client.AssignUser(user.Id, roleId);
                Assert.Equal(new[] { roleId }, Ids(client.GetUserRoles(user)));
                Assert.Equal("bob", client.GetRoleUsers(role).Single().Name);
                client.DeassignUser(user.Id, roleId);
                Assert.Empty(client.GetUserRoles(user));
                client.AssignUser(user.Id, roleId);
                // DeassignRole also drops the role's user links, so the user assigned again just
                // above disappears with it.
                client.DeassignRole(role);
                Assert.Empty(client.GetRoleUsers(role));
                Assert.DoesNotContain(roleId, Ids(client.GetRoles(true)));
            }
        }

        [Fact]
        public void SetsPermissionsOnResources()
        {
            using (var client = Connect())
            {
                var role = client.AddRole("Reporter", "");
                var operation = client.AddOperation("Print report", "");
                client.InsertResource("report-1", "Report");
                client.InsertResource("report-2", "Report");
                // GrantPermission takes the resource, then the operation, then the role. The
                // single Insert and Delete variants below take the role before the operation.
                client.GrantPermission("report-1", operation, role);
                Assert.Equal(new[] { role }, Ids(client.GetPolicy("report-1")));
                var pair = client.GetConnectedRolesAndOperations("report-1").Single();
                Assert.Equal(operation, pair.OperationId.ToString("D"));
                client.RevokePermission("report-1", operation, role);
                Assert.Empty(client.GetPolicy("report-1"));
                // The three arrays are read in parallel. Entry i grants actionGUIDs[i] to
                // roleGUIDs[i] on resourceIDs[i].
                client.InsertPermissionsForResourcesAndOperations(new[] { "report-1", "report-2" }, new[] { role, role }, new[] { operation, operation });
                // The comma-separated ids are trimmed and handled in order, giving one
                // Role_Resource for each role that holds a permission on each resource.
                Assert.Equal(new[] { "report-1", "report-2" }, client.GetBulkPolicies("report-1,report-2").Select(p => p.ResourceId));
                client.DeletePermissionsForResourcesAndOperations(new[] { "report-2" }, new[] { role }, new[] { operation });
                Assert.Empty(client.GetPolicy("report-2"));
                client.InsertPermissionForResourceAndOperation("report-2", role, operation);
                client.DeletePermissionForResourceAndOperation("report-2", role, operation);
                Assert.Empty(client.GetPolicy("report-2"));
                // All permissions on report-1 are removed, whatever their role or operation.
                client.ClearPermissionsForResource("report-1");
                Assert.Empty(client.GetConnectedRolesAndOperations("report-1"));
            }
        }

        [Fact]
        public void LinksEntityTypesToOperations()
        {
            using (var client = Connect())
            {
                // InsertResource adds an entity type only the first time a type name appears, so
                // Single finds exactly one Invoice type.
                client.InsertResource("invoice-1", "Invoice");
                var invoice = client.GetEntityTypes().Single(t => t.Name == "Invoice");
                var operation = client.AddOperation("Pay invoice", "");
                client.AddActionEntityType(invoice.Id.ToString("D"), operation);
                Assert.Equal(invoice.Id, client.GetActionEntityTypes(operation).Single().Id);
                // The lookup goes from type name to entity type ids, then to the operations linked
                // to those ids.
                Assert.Equal(new[] { operation }, Ids(client.GetPermissionsByResourceType("Invoice")));
                client.DeleteActionEntityType(invoice.Id.ToString("D"), operation);
                Assert.Empty(client.GetPermissionsByResourceType("Invoice"));
            }
        }

        [Fact]
        public void SwitchesPolicyDomains()
        {
            using (var client = Connect())
            {
                // Domains keep their order from the seed file, and the first one is current at
                // startup.
                Assert.Equal(new[] { "Sales", "Engineering" }, client.GetAvailableDomains());
                Assert.Equal("Sales", client.GetCurrentDomain());
                client.AddRole("Sales lead", "");
                // Each domain has its own store, so a role added in Sales cannot be found in
                // Engineering.
                client.SetCurrentDomain("Engineering");
                try
                {
                    Assert.Equal("Engineering", client.GetCurrentDomain());
                    Assert.Null(client.GetRoleByName("Sales lead"));
                    // An unknown domain throws a plain FaultException and leaves the current
                    // domain unchanged.
                    Assert.Throws<FaultException>(() => client.SetCurrentDomain("Marketing"));
                }
                finally
                {
                    // The current domain is shared by all clients, so leaving Engineering current
                    // would make later tests work in a different store.
                    client.SetCurrentDomain("Sales");
                }
                Assert.NotNull(client.GetRoleByName("Sales lead"));
            }
        }

        [Fact]
        public void SearchesTheDirectory()
        {
            using (var client = Connect())
            {
                // Distinct directory domains are listed in order of first appearance.
                Assert.Equal(new[] { "EXAMPLE", "BRANCH" }, client.GetDomains());
                // The domain must match ignoring case, and the name matches on any substring
                // ignoring case, so "LIC" finds alice.
                Assert.Equal(new[] { "alice" }, client.SearchUsers("example", "LIC").Select(u => u.Name));
                Assert.Equal("bob", client.GetUserBySid("S-1-5-21-7-1002").Name);
                Assert.Equal("S-1-5-21-8-1001", client.GetUserByUserName(@"BRANCH\carol").Sid);
                // A name with no domain part matches a user in any domain. With "EXAMPLE\" the
                // domain must match too, so carol is not found there.
                Assert.Equal("S-1-5-21-8-1001", client.GetUserByUserName("carol").Sid);
                Assert.Null(client.GetUserByUserName(@"EXAMPLE\carol"));
                // SearchUsers returns group entries as well as users, so these are the Clerks and
                // Administrators group entries.
                var groups = client.SearchUsers("EXAMPLE", "Clerks").Concat(client.SearchUsers("EXAMPLE", "Administrators")).ToList();
                // Users are returned when one of their group names matches a passed group in the
                // same domain.
                Assert.Equal(new[] { "alice", "bob" }, client.GetUsersForGroups(groups).Select(u => u.Name));
                // Group entries are those without a password, and their distinct names are listed
                // here.
                Assert.Equal(new[] { "Administrators", "Clerks", "Tellers" }, client.GetAllUserRoles());
                Assert.Equal("S-1-5-21-7-512", client.GetUserGroupId("Administrators"));
                Assert.Null(client.GetUserGroupId("Auditors"));
                // This expects the seed's caller to be a member of the seed's superusers group.
                Assert.True(client.GetCallerIsSuperUser());
            }
        }

        [Fact]
        public void ChangesAPassword()
        {
            using (var client = Connect())
            {
                client.ChangeUserPassword("BRANCH", "carol", "Carol-pass1", "Carol-pass2");
                // The password is now "Carol-pass2", so the old value fails the check.
                Assert.Throws<FaultException<IncorrectPasswordException>>(() => client.ChangeUserPassword("BRANCH", "carol", "Carol-pass1", "Carol-pass3"));
                // The seed password is set back so that other tests using the shared instance see
                // it.
                client.ChangeUserPassword("BRANCH", "carol", "Carol-pass2", "Carol-pass1");
            }
        }

        [Fact]
        public void RefusesAPasswordChangeForAnUnknownDomainOrUserOrAShortPassword()
        {
            using (var client = Connect())
            {
                // HEAD is not a directory domain, so the domain check fails first.
                Assert.Throws<FaultException<NetworkPathNotFoundException>>(() => client.ChangeUserPassword("HEAD", "bob", "Bob-pass1", "Bob-pass2"));
                // bob exists, but not in BRANCH, so the user lookup fails.
                Assert.Throws<FaultException<GroupNameNotFoundException>>(() => client.ChangeUserPassword("BRANCH", "bob", "Bob-pass1", "Bob-pass2"));
                // The old password is checked before the length, so it must be bob's real one for
                // the length check to be reached. "short" has 5 characters, fewer than the 8
                // required.
                Assert.Throws<FaultException<PasswordPolicyException>>(() => client.ChangeUserPassword("EXAMPLE", "bob", "Bob-pass1", "short"));
            }
        }

        [Fact]
        public void SynchronisesSubscribers()
        {
            using (var client = Connect())
            {
                Assert.Equal(new[] { "pdp-1", "pdp-2" }, client.GetSubscriptions().Select(s => s.Id));
                // Only subscriptions whose id is in the list get a timestamp.
                client.SyncronizeAllSubscribers(new List<string> { "pdp-2" });
                var subscriptions = client.GetSubscriptions();
                // Index 0 is pdp-1 and index 1 is pdp-2, in seed order.
                Assert.Null(subscriptions[0].LastSynchronized);
                Assert.NotNull(subscriptions[1].LastSynchronized);
            }
        }

        [Fact]
        public void RefreshesTheCacheFromTheSeedFile()
        {
            // The seed text is saved first so the finally block can write it back and reload it,
            // removing dave and the new caller line for later tests.
            var seed = File.ReadAllText(_pap.SeedFile);
            using (var client = Connect())
            {
                try
                {
                    client.AddRole("Refresher", "");
                    File.AppendAllText(_pap.SeedFile, "user;BRANCH;dave;S-1-5-21-8-1002;Dave-pass1;Tellers\ncaller;BRANCH\\dave\n");
                    // The seed file is read only at construction and on RefreshCache, so the
                    // appended lines are not loaded yet.
                    Assert.Null(client.GetUserByUserName("dave"));
                    client.RefreshCache();
                    Assert.Equal("S-1-5-21-8-1002", client.GetUserByUserName("dave").Sid);
                    // When the seed has several caller lines, the last one read wins, so the
                    // caller is now dave, whose only group is Tellers.
                    Assert.False(client.GetCallerIsSuperUser());
                    // Reloading keeps each existing domain's store, so the role added before the
                    // refresh is still there.
                    Assert.NotNull(client.GetRoleByName("Refresher"));
                }
                finally
                {
                    File.WriteAllText(_pap.SeedFile, seed);
                    client.RefreshCache();
                }
            }
        }
    }
}
