/*
 * Checks whether an XML file carries a signature block. The bytes are read as UTF-8 text and
 * parsed, and the result is true only when a Signatures element with an Id attribute exists.
 * Certificates found under XML-DSig Signature elements are then decoded one by one; this loop does
 * not change the returned value, but it can throw.
 */
using System;
using System.Linq;
using System.Text;

using System.Xml.Linq;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace ALSAZO.Eksp.Common.DigitalSignature
{
    public class DigitalSignature
    {
        /// <summary>
        /// Namespace URI of the W3C XML Signature standard, in which Signature and X509Certificate
        /// are looked up.
        /// </summary>
        private static readonly XNamespace NS_DS = "http://www.w3.org/2000/09/xmldsig#";

        public bool GetSignature(string name, byte[] file)
        {
            bool appficable;

            // Czytam plik xml'a
            System.IO.StringReader sr;
            System.Xml.Linq.XDocument doc = null;
            using (sr = new System.IO.StringReader(System.Text.Encoding.UTF8.GetString(file)))  // using dodany ze wzgledu na CA2202
            {
                // Malformed XML throws XmlException here, before any check runs.
                doc = System.Xml.Linq.XDocument.Load(sr);
            }

            // Pobieram element XML (<Signatures ... >)
            XElement templateRoot = doc.Descendants("Signatures").FirstOrDefault();
            // Descendants("Signatures") matches only an element with no namespace. A namespaced
            // Signatures element therefore leaves templateRoot null, and the method returns false.
            if (templateRoot != null)
            {
                // pobieram atrybut Id
                XAttribute idAttribute = templateRoot.Attribute("Id");
                if (idAttribute != null)
                {
                    // Sprawdzam czy istnieje w pliku jakis element certyfikatu.
                    var certyficateDescindants = doc.Descendants(NS_DS + "Signature")
                        .SelectMany(s1 => s1.Descendants(NS_DS + "X509Certificate"))
                        .Where(w => !String.IsNullOrEmpty(w.Value));

                    // Jezeli istnieje certyfikat to pobieram dane o nim
                    foreach (
                        XElement element in certyficateDescindants)
                    {
                        // Text that is not Base64 throws FormatException, and bytes that are not a
                        // certificate throw CryptographicException.
                        X509Certificate cert = new X509Certificate(Convert.FromBase64String(element.Value));
                        CertificateData data = new CertificateData();
                        data.Issuer = cert.Issuer;
                        data.Subject = cert.Subject;
                        data.SerialNumber = cert.GetSerialNumber();
                        data.EffectiveDate = cert.GetEffectiveDateString();
                        data.ExpirationDate = cert.GetExpirationDateString();
                    }
                    appficable = true;
                }
                else
                    appficable = false;
            }
            else
                appficable = false;

            return appficable;
        }
    }
}
