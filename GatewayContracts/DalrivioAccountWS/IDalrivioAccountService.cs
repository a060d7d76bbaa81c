namespace GatewayContracts.DalrivioAccountWS
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using GatewayContracts.DalrivioAccountWS.Model;

    /// <summary>
    /// Every operation here is request and reply; the void methods still wait for the service to
    /// finish and report faults.
    /// </summary>
    [ServiceContract()]
    public interface IDalrivioAccountService
    {
        /// <summary>
        /// Register User
        /// </summary>
        [OperationContract()]
        void RegisterUser(DalrivioAccount dalrivioAccount);


        /// <summary>
        ///  Get User
        /// </summary>
        [OperationContract()]
        DalrivioAccount GetUser(string userAccountId);

        /// <summary>
        /// Get mutliple Users
        /// </summary>
        [OperationContract()]
        List<DalrivioAccount> GetUsers(List<string> userIds);

        /// <summary>
        /// Update User
        /// </summary>
        [OperationContract()]
        void UpdateUser(DalrivioAccount dalrivioAccount);

        /// <summary>
        /// Delete User
        /// </summary>
        [OperationContract()]
        void DeleteUser(string userAccountId);

        /// <summary>
        ///  Verifies the PIN for the matching userAccountId or the email
        /// </summary>
        [OperationContract()]
        string VerifyPin(string userAccountId, string email, string pin);

        /// <summary>
        /// Updates the User's PIN by UserAccountId
        /// </summary>
        [OperationContract()]
        void UpdatePin(string userAccountId, string pin, string updateUser, DateTime updateDate);

        /// <summary>
        /// Check for Duplicate email address
        /// </summary>
        [OperationContract()]
        string EmailInUse(string email);

        /// <summary>
        /// Pairs with GetUserAccountIdByTemporaryKey, which resolves a stored key back to its
        /// account id.
        /// </summary>
        [OperationContract()]
        void SaveUserTemporaryKey(string userAccountId, string tempKey, string updateUser, DateTime updateDate);

        [OperationContract()]
        string GetUserAccountIdByTemporaryKey(string tempKey);

        [OperationContract()]
        void ConfirmAccount(string userAccountId, string updateUser, DateTime updateDate);

        [OperationContract()]
        void UpdateEmailOptOut(string userAccountId, bool optOutFlag, string updateUser, DateTime updateDate);

        /// <summary>
        /// Takes a cutoff date from the caller, so the service itself applies no fixed age rule.
        /// </summary>
        [OperationContract()]
        List<DalrivioAccount> GetExpiredAccounts(DateTime expirationDate);

        /// <summary>
        /// Like GetExpiredAccounts, the caller supplies the cutoff date that decides which accounts
        /// are returned.
        /// </summary>
        [OperationContract()]
        List<DalrivioAccount> GetUnconfirmedAccounts(DateTime warningDate);
    }
}
