namespace GatewayContracts.GatewayAccountManagementWS
{
    using System;
    using System.ServiceModel;
    using GatewayContracts.GatewayAccountManagementWS.Model;

    /// <summary>
    /// Separate from IDalrivioAccountService; it works on GatewayAccount, not DalrivioAccount, so the two
    /// account shapes do not mix.
    /// </summary>
    [ServiceContractAttribute()]
    public interface IGatewayAccountManagementService
    {
        /// <summary>
        /// Creates a user
        /// </summary>
        [OperationContract()]
        String CreateUser(GatewayAccount gatewayAccount);

        /// <summary>
        /// Modify user
        /// </summary>
        [OperationContract()]
        void ModifyUser(GatewayAccount gatewayAccount, bool saveRights);

        /// <summary>
        /// Gets information about a user
        /// </summary>
        [OperationContract()]
        GatewayAccount GetUserDetails(String userId);

        /// <summary>
        /// Checks if user does not currently exist
        /// </summary>
        [OperationContract()]
        bool IsNewUser(String userId);
    }
}
