using System.Linq;
using Garrorio.Studio.DataAccess;
using Garrorio.Studio.Entity;
using Xunit;

namespace Garrorio.Studio.Tests.Data
{
    public class NewRecordDefaultsTests
    {
        /// <summary>
        /// Neither the New Client nor the New Employee screen has an Active box: what they insert
        /// is listed by the Clients list (active users) and the Roster (active stylists).
        /// </summary>
        [Fact]
        public void NewClientsAreActiveUsersAndNewEmployeesActiveStylists()
        {
            using (DataTestDatabase db = new DataTestDatabase())
            {
                new ClientDA(db.Session).Insert(new Client { FirstName = "Gail", LastName = "Hart" });
                new EmployeeDA(db.Session).Insert(new Employee { Alias = "Ivy", Position = 1 });

                Assert.Equal("U", new ClientDA(db.Session).GetActiveClients().Cast<Client>().Single(c => c.FirstName == "Gail").Type);
                Assert.Equal("Ivy", ((Employee)Assert.Single(new EmployeeDA(db.Session).GetActiveStylists())).Alias);
            }
        }
    }
}
