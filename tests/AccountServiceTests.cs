using System;
using System.Reflection;
using System.ServiceModel;
using GatewayContracts.DalrivioAccountWS;
using GatewayContracts.DalrivioAccountWS.Model;
using Stubs;
using Xunit;

namespace SubscriberServices.Tests
{
    public class AccountServiceTests
    {
        [Fact]
        public void AnAccountCrossesTheWireFieldForFieldAndAWrongPinIsRefused()
        {
            const string address = "http://127.0.0.1:8734/DalrivioAccountService";
            var account = new DalrivioAccount
            {
                IsMigrated = true, AccountRole = "Subscriber", AccountId = "ann", UpdateUser = "admin", Pin = "1234",
                UpdateDate = new DateTime(2026, 12, 1, 8, 30, 0), State = "Active", NotificationSentDate = new DateTime(2026, 11, 2),
                IsEmailOptOut = true, Email = "ann@example.org", CreateDate = new DateTime(2026, 10, 3), IsConfirmed = true,
                IsLegacyUser = true, IsTradeExportPilotUser = true,
            };

            using (var host = new ServiceHost(new DalrivioAccountServiceStub()))
            {
                host.AddServiceEndpoint(typeof(IDalrivioAccountService), new BasicHttpBinding(), address);
                host.Open();
                var factory = new ChannelFactory<IDalrivioAccountService>(new BasicHttpBinding(), address);
                var service = factory.CreateChannel();

                service.RegisterUser(account);
                var read = service.GetUser("ann");
                // Reading the non-public instance fields by reflection compares every stored value
                // without naming the members. With these flags, GetFields returns only fields
                // declared on DalrivioAccount itself and leaves out private fields of any base
                // class.
                foreach (var field in typeof(DalrivioAccount).GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                    Assert.Equal(field.GetValue(account), field.GetValue(read));

                // A wrong PIN looked up by account id must give null, while the right PIN looked
                // up by email alone must give the account id back.
                Assert.Null(service.VerifyPin("ann", null, "0000"));
                Assert.Equal("ann", service.VerifyPin(null, "ann@example.org", "1234"));
                factory.Close();
            }
        }
    }
}
