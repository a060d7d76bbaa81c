/*
 * Runs one in-process round trip. A ServiceHost serves a single DalrivioAccountServiceStub
 * instance, and a ChannelFactory channel with the same binding and address calls the account
 * operations in turn, printing each result. Every date is set relative to one clock value, so the
 * results of the cutoff queries can be worked out from the registrations.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using GatewayContracts.DalrivioAccountWS;
using GatewayContracts.DalrivioAccountWS.Model;
using Stubs;

namespace AccountServiceExample
{
    /// <summary>
    /// Hosts the account-service stand-in at the address in App.config and calls it through a
    /// ChannelFactory, as the contract's users do, with two accounts.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            // The host and the factory must share this address and the binding for the calls to
            // reach the service.
            var address = ConfigurationManager.AppSettings["AccountServiceAddress"];
            // Ann was last updated 60 days before this value and bob 2 days before it, which
            // decides the cutoffs below.
            var now = new DateTime(2026, 12, 14, 9, 0, 0);
            // ServiceHost with an object needs InstanceContextMode.Single, which the service
            // type's ServiceBehavior sets, so the registered accounts live across calls.
            using (var host = new ServiceHost(new DalrivioAccountServiceStub()))
            {
                host.AddServiceEndpoint(typeof(IDalrivioAccountService), new BasicHttpBinding(), address);
                host.Open();
                var factory = new ChannelFactory<IDalrivioAccountService>(new BasicHttpBinding(), address);
                var service = factory.CreateChannel();

                service.RegisterUser(new DalrivioAccount { AccountId = "ann", Email = "ann@example.org", Pin = "1234", State = "Active", CreateDate = now.AddDays(-60), UpdateDate = now.AddDays(-60) });
                service.RegisterUser(new DalrivioAccount { AccountId = "bob", Email = "bob@example.org", Pin = "5678", State = "Active", CreateDate = now.AddDays(-2), UpdateDate = now.AddDays(-2) });

                Show("GetUser(ann)", service.GetUser("ann"));
                // DalrivioAccountServiceStub skips unknown ids, so eve adds nothing.
                Console.WriteLine("GetUsers(ann, bob, eve): " + Ids(service.GetUsers(new List<string> { "ann", "bob", "eve" })));
                Console.WriteLine("EmailInUse(bob@example.org): " + service.EmailInUse("bob@example.org"));
                // The cutoff is 30 days back, and with the stub's strict "before" test ann (60
                // days) is listed but bob (2 days) is not.
                Console.WriteLine("GetExpiredAccounts(30 days back): " + Ids(service.GetExpiredAccounts(now.AddDays(-30))));
                // The cutoff is 1 day back; both accounts were created earlier and neither is
                // confirmed yet.
                Console.WriteLine("GetUnconfirmedAccounts(1 day back): " + Ids(service.GetUnconfirmedAccounts(now.AddDays(-1))));
                Console.WriteLine("VerifyPin(bob@example.org, 5678): " + service.VerifyPin(null, "bob@example.org", "5678"));
                // A wrong PIN gives null, which ?? prints as "refused".
                Console.WriteLine("VerifyPin(ann, 0000): " + (service.VerifyPin("ann", null, "0000") ?? "refused"));

                service.UpdatePin("ann", "4321", "example", now);
                Console.WriteLine("UpdatePin(ann, 4321), then VerifyPin(ann, 4321): " + service.VerifyPin("ann", null, "4321"));
                service.SaveUserTemporaryKey("bob", "key-42", "example", now);
                Console.WriteLine("SaveUserTemporaryKey(bob, key-42), then GetUserAccountIdByTemporaryKey(key-42): " + service.GetUserAccountIdByTemporaryKey("key-42"));
                service.ConfirmAccount("bob", "example", now);
                service.UpdateEmailOptOut("bob", true, "example", now);
                Show("ConfirmAccount(bob), UpdateEmailOptOut(bob, true), then GetUser(bob)", service.GetUser("bob"));

                // The reply is a deserialized copy, so the new State reaches the service only
                // through UpdateUser.
                var ann = service.GetUser("ann");
                ann.State = "Suspended";
                service.UpdateUser(ann);
                Show("UpdateUser(ann with State Suspended), then GetUser(ann)", service.GetUser("ann"));
                service.DeleteUser("ann");
                Console.WriteLine("DeleteUser(ann), then GetUser(ann): " + (service.GetUser("ann") == null ? "no account" : "still there"));

                ((IClientChannel)service).Close();
                factory.Close();
            }
        }

        /// <summary>
        /// A null account throws here, so Show is called only for ids that exist at that point.
        /// </summary>
        private static void Show(string call, DalrivioAccount account)
        {
            Console.WriteLine(call + ": " + account.AccountId + ", " + account.Email + ", state " + account.State
                + ", confirmed " + account.IsConfirmed + ", e-mail opt-out " + account.IsEmailOptOut
                + ", updated " + account.UpdateDate.ToString("yyyy-MM-dd HH:mm") + " by " + (account.UpdateUser ?? "nobody"));
        }

        /// <summary>
        /// Joins the ids with ", "; an empty list gives an empty string.
        /// </summary>
        private static string Ids(List<DalrivioAccount> accounts)
        {
            return string.Join(", ", accounts.Select(account => account.AccountId));
        }
    }
}
