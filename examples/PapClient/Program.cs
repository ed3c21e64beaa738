// Example: reaches the PAP service (or its stand-in) through the App.config endpoint, defines a role,
// gives it to a directory user and a permission on a resource, then tries a password change with a wrong password.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MinoTia.Security.Authorization.PolicyAdministrationPoint;

namespace PapClient
{
    public static class Program
    {
        public static void Main()
        {
            var client = new AdministrativeFunctionsClient("PolicyAdministrationPoint");
            Console.WriteLine("Policy domain: " + client.GetCurrentDomain());

            // Each Add call returns the new item's id as a string, and those ids are what later
            // calls take. This block builds a chain: the operation goes into the task, then the
            // task id is passed to AssignOperations as a member of the role. The items must exist
            // before they are assigned.
            var operationId = client.AddOperation("Approve order", "Approves a customer order");
            var taskId = client.AddTask("Handle orders", "Everything an order needs");
            client.AssignOperations(new List<string> { operationId }, taskId);
            var roleId = client.AddRole("Order clerk", "Handles the orders");
            client.AssignOperations(new List<string> { taskId }, roleId);
            Console.WriteLine("Operation 'Approve order': " + operationId);
            // Lists the names of the items the service now reports inside the task, to confirm the
            // assignment above.
            Console.WriteLine("Task 'Handle orders': " + taskId + ", holds " + string.Join(", ", client.GetTaskDefinition(taskId).Select(d => d.Name)));
            Console.WriteLine("Role 'Order clerk': " + roleId + ", holds " + string.Join(", ", client.GetRoleDefinition(roleId).Select(d => d.Name)));

            // The verbatim string keeps a single backslash between domain and account name. The
            // Sid, Domain and Name read from the result are reused below.
            var user = client.GetUserByUserName(@"EXAMPLE\bob");
            client.AssignUser(user.Sid, roleId);
            Console.WriteLine("Gave 'Order clerk' to " + user.Domain + @"\" + user.Name + " (" + user.Sid + ")");

            // The resource is inserted before the permission is granted on it. The grant links the
            // resource id, the operation id and the role id.
            client.InsertResource("orders/4711", "Order");
            client.GrantPermission("orders/4711", operationId, roleId);
            Console.WriteLine("Granted 'Approve order' on orders/4711 (type Order) to 'Order clerk'");
            Console.WriteLine("Policy of orders/4711: " + string.Join(", ", client.GetPolicy("orders/4711").Select(r => r.Name)));
            foreach (var pair in client.GetConnectedRolesAndOperations("orders/4711"))
            {
                Console.WriteLine("Permission on orders/4711: role " + pair.RoleId + ", operation " + pair.OperationId);
            }
            // GetRoleUsers takes a Guid while AddRole returned a string, so roleId is parsed here.
            // Guid.Parse throws FormatException if the text is not a GUID.
            Console.WriteLine("Users of 'Order clerk': " + string.Join(", ", client.GetRoleUsers(Guid.Parse(roleId)).Select(u => u.Name + " (" + u.Id + ")")));

            try
            {
                // The old password is deliberately wrong, so the fault below is the expected
                // outcome.
                client.ChangeUserPassword(user.Domain, user.Name, "not-the-password", "New-pass-123");
                Console.WriteLine("Password changed");
            }
            catch (FaultException<IncorrectPasswordException> e)
            {
                // Only this fault type is caught. Any other exception leaves Main before Close is
                // reached.
                Console.WriteLine("Password change refused (IncorrectPasswordException): " + e.Message);
            }
            client.Close();
        }
    }
}
