// A stand-in for the account service of IDalrivioAccountService, a sign-in service that is not
// rebuilt here: it keeps the accounts in memory and does the plain thing each operation names.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using GatewayContracts.DalrivioAccountWS;
using GatewayContracts.DalrivioAccountWS.Model;

namespace Stubs
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, UseSynchronizationContext = false)]
    public class DalrivioAccountServiceStub : IDalrivioAccountService
    {
        private readonly Dictionary<string, DalrivioAccount> _accounts = new Dictionary<string, DalrivioAccount>();
        private readonly Dictionary<string, string> _accountIdsByTemporaryKey = new Dictionary<string, string>();

        public void RegisterUser(DalrivioAccount dalrivioAccount)
        {
            _accounts.Add(dalrivioAccount.AccountId, dalrivioAccount);
        }

        public DalrivioAccount GetUser(string userAccountId)
        {
            DalrivioAccount account;
            _accounts.TryGetValue(userAccountId, out account);
            return account;
        }

        public List<DalrivioAccount> GetUsers(List<string> userIds)
        {
            return userIds.Where(_accounts.ContainsKey).Select(id => _accounts[id]).ToList();
        }

        public void UpdateUser(DalrivioAccount dalrivioAccount)
        {
            Find(dalrivioAccount.AccountId);
            _accounts[dalrivioAccount.AccountId] = dalrivioAccount;
        }

        public void DeleteUser(string userAccountId)
        {
            _accounts.Remove(userAccountId);
        }

        public string VerifyPin(string userAccountId, string email, string pin)
        {
            return _accounts.Values
                .Where(account => (userAccountId != null && account.AccountId == userAccountId) || HasEmail(account, email))
                .Where(account => account.Pin == pin)
                .Select(account => account.AccountId)
                .FirstOrDefault();
        }

        public void UpdatePin(string userAccountId, string pin, string updateUser, DateTime updateDate)
        {
            Update(userAccountId, updateUser, updateDate).Pin = pin;
        }

        public string EmailInUse(string email)
        {
            return _accounts.Values.Where(account => HasEmail(account, email)).Select(account => account.AccountId).FirstOrDefault();
        }

        public void SaveUserTemporaryKey(string userAccountId, string tempKey, string updateUser, DateTime updateDate)
        {
            Update(userAccountId, updateUser, updateDate);
            _accountIdsByTemporaryKey[tempKey] = userAccountId;
        }

        public string GetUserAccountIdByTemporaryKey(string tempKey)
        {
            string userAccountId;
            _accountIdsByTemporaryKey.TryGetValue(tempKey, out userAccountId);
            return userAccountId;
        }

        public void ConfirmAccount(string userAccountId, string updateUser, DateTime updateDate)
        {
            Update(userAccountId, updateUser, updateDate).IsConfirmed = true;
        }

        public void UpdateEmailOptOut(string userAccountId, bool optOutFlag, string updateUser, DateTime updateDate)
        {
            Update(userAccountId, updateUser, updateDate).IsEmailOptOut = optOutFlag;
        }

        /// <summary>The accounts last updated before the cutoff.</summary>
        public List<DalrivioAccount> GetExpiredAccounts(DateTime expirationDate)
        {
            return _accounts.Values.Where(account => account.UpdateDate < expirationDate).ToList();
        }

        /// <summary>The accounts created before the cutoff and not confirmed yet.</summary>
        public List<DalrivioAccount> GetUnconfirmedAccounts(DateTime warningDate)
        {
            return _accounts.Values.Where(account => !account.IsConfirmed && account.CreateDate < warningDate).ToList();
        }

        private static bool HasEmail(DalrivioAccount account, string email)
        {
            return email != null && string.Equals(account.Email, email, StringComparison.OrdinalIgnoreCase);
        }

        private DalrivioAccount Find(string userAccountId)
        {
            var account = GetUser(userAccountId);
            if (account == null)
                throw new FaultException("No account has the id " + userAccountId + ".");
            return account;
        }

        private DalrivioAccount Update(string userAccountId, string updateUser, DateTime updateDate)
        {
            var account = Find(userAccountId);
            account.UpdateUser = updateUser;
            account.UpdateDate = updateDate;
            return account;
        }
    }
}
