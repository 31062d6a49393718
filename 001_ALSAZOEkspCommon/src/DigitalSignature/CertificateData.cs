/*
 * An internal carrier for one certificate's issuer, subject, serial number and validity dates,
 * each a plain settable property with no checks.
 */
namespace ALSAZO.Eksp.Common.DigitalSignature
{
    internal class CertificateData
    {
        string _Issuer;
        string _Subject;
        /// <summary>
        /// The property hands out and stores this array reference itself, so later changes made
        /// through either reference show up in both places.
        /// </summary>
        byte[] _SerialNumber;
        /// <summary>
        /// The validity dates are kept as strings, so their format is whatever the caller supplies;
        /// nothing here parses or compares them.
        /// </summary>
        string _EffectiveDate;
        string _ExpirationDate;

        public string Issuer
        {
            get { return _Issuer; }
            set { _Issuer = value; }
        }
        public string Subject
        {
            get { return _Subject; }
            set { _Subject = value; }
        }
        public byte[] SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }
        public string EffectiveDate
        {
            get { return _EffectiveDate; }
            set { _EffectiveDate = value; }
        }
        public string ExpirationDate
        {
            get { return _ExpirationDate; }
            set { _ExpirationDate = value; }
        }
    }
} 
