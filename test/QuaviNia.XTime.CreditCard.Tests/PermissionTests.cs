/*
 * Checks the permission tree that the two credit-card providers define, with no host running. Both
 * Define calls run on one PermissionDefinitionContext. The test then compares the group,
 * permission and child names, and the lists that the two GetAll methods return.
 */
using System.Linq;
using QuaviNia.XTime.CreditCard.Permissions;
using Volo.Abp.Authorization.Permissions;
using Xunit;

namespace QuaviNia.XTime.CreditCard.Tests
{
    public class PermissionTests
    {
        [Fact]
        public void Providers_define_the_permission_tree_and_GetAll_lists_it()
        {
            var context = new PermissionDefinitionContext();
            new CreditCardAdminPermissionDefinitionProvider().Define(context);
            new CreditCardPermissionDefinitionProvider().Define(context);

            // The admin provider runs first, so its group is expected at index 0.
            Assert.Equal(new[] { "CreditCard.Admin", "CreditCard" }, context.Groups.Select(g => g.Name));
            var admin = context.Groups[0].Permissions;
            Assert.Equal(new[] { "CreditCard.Admin.Cards", "CreditCard.Admin.UserCards" }, admin.Select(p => p.Name));
            foreach (var permission in admin)
            {
                // For each admin permission, the children are expected to be Create, Update and
                // Delete in that order, for example CreditCard.Admin.Cards.Create.
                Assert.Equal(new[] { ".Create", ".Update", ".Delete" }.Select(s => permission.Name + s), permission.Children.Select(c => c.Name));
            }

            // The expected names are the 2 permissions, their 6 children and the group name, 9 in
            // all. Both sides are sorted, so GetAll may list them in any order.
            var names = admin.SelectMany(p => p.Children.Select(c => c.Name).Prepend(p.Name)).Append("CreditCard.Admin");
            Assert.Equal(names.OrderBy(n => n), CreditCardAdminPermissions.GetAll().OrderBy(n => n));
            Assert.Equal(new[] { "CreditCard" }, CreditCardPermissions.GetAll());
        }
    }
}
