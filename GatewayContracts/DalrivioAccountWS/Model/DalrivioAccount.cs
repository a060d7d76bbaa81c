/*
 * Holds one account record as a plain data carrier, with no logic of its own. Each public property
 * reads and writes its matching private field with no checks or conversion.
 * IDalrivioAccountService takes it in RegisterUser and UpdateUser and returns it from GetUser,
 * GetUsers, GetExpiredAccounts and GetUnconfirmedAccounts, so it is the shape that crosses the
 * service boundary.
 */
namespace GatewayContracts.DalrivioAccountWS.Model {
    using System;
    
    
    /// <summary>
    /// Serializers that honor this attribute, such as the DataContractSerializer that WCF uses by
    /// default, write the private fields rather than the properties, and they use the field names
    /// as element names; renaming a field therefore changes the wire format.
    /// </summary>
    [System.SerializableAttribute()]
    public class DalrivioAccount : object {
        
        private bool IsMigratedField;
        
        private string AccountRoleField;

        private string AccountIdField;

        private string UpdateUserField;

        private string PinField;

        /// <summary>
        /// UpdateDate is not nullable, so a record built without setting it carries
        /// DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime UpdateDateField;

        private string StateField;

        /// <summary>
        /// Null here means no date was set, so readers should test HasValue before using Value;
        /// CreateDate follows the same rule.
        /// </summary>
        private System.Nullable<System.DateTime> NotificationSentDateField;

        private bool IsEmailOptOutField;

        private string EmailField;

        private System.Nullable<System.DateTime> CreateDateField;

        /// <summary>
        /// This and the other bool flags default to false when not set, so a missing value reads
        /// the same as an explicit false.
        /// </summary>
        private bool IsConfirmedField;

        private bool IsLegacyUserField;

        private bool IsTradeExportPilotUserField;

        /// <summary>
        /// These setters accept any value, including null strings, and leave all validation to the
        /// calling code.
        /// </summary>
        public bool IsMigrated {
            get {
                return this.IsMigratedField;
            }
            set {
                this.IsMigratedField = value;
            }
        }

        public string AccountRole {
            get {
                return this.AccountRoleField;
            }
            set {
                this.AccountRoleField = value;
            }
        }
        
        public string AccountId {
            get {
                return this.AccountIdField;
            }
            set {
                this.AccountIdField = value;
            }
        }
        
        public string UpdateUser {
            get {
                return this.UpdateUserField;
            }
            set {
                this.UpdateUserField = value;
            }
        }
        
        public string Pin {
            get {
                return this.PinField;
            }
            set {
                this.PinField = value;
            }
        }
        
        public System.DateTime UpdateDate {
            get {
                return this.UpdateDateField;
            }
            set {
                this.UpdateDateField = value;
            }
        }
        
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        public System.Nullable<System.DateTime> NotificationSentDate {
            get {
                return this.NotificationSentDateField;
            }
            set {
                this.NotificationSentDateField = value;
            }
        }
        
        public bool IsEmailOptOut {
            get {
                return this.IsEmailOptOutField;
            }
            set {
                this.IsEmailOptOutField = value;
            }
        }
        
        public string Email {
            get {
                return this.EmailField;
            }
            set {
                this.EmailField = value;
            }
        }
        
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.CreateDateField;
            }
            set {
                this.CreateDateField = value;
            }
        }
        
        public bool IsConfirmed {
            get {
                return this.IsConfirmedField;
            }
            set {
                this.IsConfirmedField = value;
            }
        }

        public bool IsLegacyUser {
            get {
                return this.IsLegacyUserField;
            }
            set {
                this.IsLegacyUserField = value;
            }
        }

        public bool IsTradeExportPilotUser {
            get {
                return this.IsTradeExportPilotUserField;
            }
            set {
                this.IsTradeExportPilotUserField = value;
            }
        }
    }
}
