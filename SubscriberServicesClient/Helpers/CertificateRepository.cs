/*
 * Lists the current user's personal certificates that have a private key by subject name, and
 * finds a certificate again by that name. Each lookup opens its own store read-only and closes it
 * in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.Diagnostics.CodeAnalysis;


namespace SubscriberServicesClient.Helpers
{
    [ExcludeFromCodeCoverage]
    public class CertificateRepository
    {

        public static X509Store CertificateStore
        {
            get
            {
                // Every access builds a new store object, so the two lookups never share an open
                // handle.
                return new X509Store(StoreName.My, StoreLocation.CurrentUser);
            }
        }
        public static List<String> GetPersonalCertificatesFromSystem()
        {
            X509Store store = CertificateStore;
            try
            {
                List<string> certificateList = new List<string>();

                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 certificate in store.Certificates)
                {
                    //Check to see if there is a private key associated w the certificate.
                    if (certificate.Subject.Contains("CN=") && certificate.HasPrivateKey)
                    {
                        // Substring(3) drops the first three characters, so a subject of "CN=Host"
                        // is listed as "Host".
                        certificateList.Add(certificate.Subject.Substring(3));
                    }

                }

                return certificateList;
            }
            finally
            {
                store.Close();
            }
        }

        public static X509Certificate2 GetSelectedCertificate(Object subjectName)
        {
            X509Store store = CertificateStore;
            try
            {

                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 certificate in store.Certificates)
                {
                    // This uses the same trimmed form as the list, so listed names match here, and
                    // a subjectName that is not a string never matches.
                    if(certificate.Subject.Substring(3).Equals(subjectName))
                    {
                        return certificate;
                    }
                }
                return null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}
