using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace ALSAZO.Eksp.Common.Code
{
    /// <summary>
    /// Represents Message ID as an 8-byte value.
    /// </summary>
    [Serializable]
    public struct Mid : IConvertible, IEquatable<Mid>, IXmlSerializable
    {
        #region Properties

        #endregion


        #region Private fields

        /// <summary>
        /// Null in a default-constructed Mid; otherwise always exactly 8 bytes, as every assignment
        /// path checks the length.
        /// </summary>
        private byte[] _value;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes new instance of <see cref="Mid"/> struct with specified byte array.
        /// </summary>
        /// <param name="midBytes">Mid value as byte array.</param>
        /// <exception cref="ArgumentNullException"><paramref name="midBytes"/> is a null reference.</exception>
        /// <exception cref="ArgumentException">Specified byte array has different size than 8 bytes.</exception>
        public Mid(Byte[] midBytes)
            : this()
        {
            // SetValue copies the array, so later changes to the caller's array do not alter this
            // Mid.
            SetValue(midBytes);
        }

        /// <summary>
        /// Initializes new instance of <see cref="Mid"/> struct with specified string representing MID value.
        /// </summary>
        /// <param name="midString">String representation of MID value.</param>
        /// <exception cref="ArgumentNullException"><paramref name="midString"/> is a null reference.</exception>
        /// <exception cref="ArgumentException">Specified byte array has different size than 8 bytes.</exception>
        public Mid(string midString)
        {
            // The decoded array is a fresh buffer from base64 decoding, so it is stored without a
            // copy.
            _value = FromStringToBytes(midString);
        }


        #endregion


        #region Public methods

        /// <summary>
        /// Gets hash code for this Mid instance.
        /// </summary>
        /// <returns>Hash code as <see cref="T:System.Int32"/> value.</returns>
        public override int GetHashCode()
        {
            // A default Mid hashes to 0 so it can sit in hash-based collections without throwing.
            if (_value == null)
                return 0;

            // Hashes the bytes read as a little-endian Int64, in line with Equals comparing byte
            // by byte.
            return BitConverter.ToInt64(_value, 0).GetHashCode();
        }

        /// <summary>
        /// Returns an 8-element byte array representing Mid.
        /// </summary>
        /// <returns>An array of type <see cref="T:System.Byte"/> that consists of 8 elements.</returns>
        public byte[] ToByteArray()
        {
            // Returns the internal array itself, not a copy; writing into it changes this Mid and
            // its hash.
            return _value;
        }

        /// <summary>
        /// Converts Mid value to string.
        /// </summary>
        /// <returns>
        /// A string that represents this Mid.
        /// </returns>
        public override string ToString()
        {
            // Throws ArgumentNullException for a default Mid, because FromBytesToString rejects
            // null.
            return FromBytesToString(_value);
        }

        /// <summary>
        /// Checks if Mid instance is equal to object.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        /// <returns>True - is equal, false - otherwise.</returns>
        public override bool Equals(object obj)
        {
            if (obj is Mid)
                return Equals((Mid)obj);

            return false;
        }

        /// <summary>
        /// Checks equality of Mids.
        /// </summary>
        /// <param name="other">Mid value to compare with.</param>
        /// <returns>True - if two Mid values are equal, false - otherwise.</returns>
        public bool Equals(Mid other)
        {
            // Two default Mids (both null) are equal here, as are Mids sharing one array.
            if (object.ReferenceEquals(_value, other._value))
                return true;

            if ((_value == null) || (other._value == null))
                return false;

            if (_value.Length != other._value.Length)
                return false;

            for (int i = 0; i < _value.Length; i++)
            {
                if (_value[i] != other._value[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Checks equality of an 64-bit integer and Mid value.
        /// </summary>
        /// <param name="longMid">A long value to compare with.</param>
        /// <returns>True - is a value represents this Mid value, false - otherwise.</returns>
        public bool Equals(Int64 longMid)
        {
            // Throws on a default Mid, since ToInt64 reads from a null array.
            return (ToInt64() == longMid);
        }

        /// <summary>
        /// Converts byte array to binary-like string representation.
        /// </summary>
        public static string FromBytesToString(byte[] midBytes)
        {
            if (midBytes == null)
                throw new ArgumentNullException("midBytes");

            if (midBytes.Length != 8)
                throw new ArgumentException("MID must have size of 8 bytes.", "midBytes");

            // Eight bytes always encode as 12 base64 characters with one trailing '=' pad.
            return Convert.ToBase64String(midBytes);
        }

        /// <summary>
        /// Converts specified MID string into corresponding array of bytes.
        /// </summary>
        /// <param name="midString">String representation of MID value.</param>
        /// <returns>Array of byte corresponding to specified <paramref name="midString"/>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="midString"/> is a null reference or empty string.</exception>
        /// <exception cref="ArgumentException"><paramref name="midString"/> contains value that is invalid.</exception>
        public static byte[] FromStringToBytes(string midString)
        {
            if (string.IsNullOrEmpty(midString))
                throw new ArgumentNullException("midString");

            // Throws FormatException, not ArgumentException, when the text is not valid base64.
            byte[] retval = Convert.FromBase64String(midString);

            if (retval.Length != 8)
            {
                throw new ArgumentException
                    ("Mid string \"" + midString + "\" is invalid. Decoded array has length different than 8 bytes.");
            }

            return retval;
        }

        /// <summary>
        /// Converts Mid value to signed 64-bit integer.
        /// </summary>
        /// <returns>64-bit integer represents Mid.</returns>
        public Int64 ToInt64()
        {
            // Reads bytes in machine order; on little-endian hosts byte 0 is the lowest byte. This
            // is the reverse of the order used in the XML form.
            return BitConverter.ToInt64(_value, 0);
        }

        /// <summary>
        /// Checks equality of Mids represented by specified values.
        /// </summary>
        /// <param name="first">First Mid value to compare.</param>
        /// <param name="second">Second Mid value to compare.</param>
        /// <returns>True - if specified values represent one Mid, false - otherwise.</returns>
        public static bool operator ==(Mid first, Mid second)
        {
            return first.Equals(second);
        }

        /// <summary>
        /// Checks inequality of Mids represented by specified values.
        /// </summary>
        /// <param name="first">First Mid value to compare.</param>
        /// <param name="second">Second Mid value to compare.</param>
        /// <returns>True - if specified values don't represent one Mid, false - otherwise.</returns>
        public static bool operator !=(Mid first, Mid second)
        {
            return !first.Equals(second);
        }

        #endregion


        #region IConvertible Members

        /// <summary>
        /// Public despite sitting with IConvertible members; it lets a Mid be refilled after
        /// construction.
        /// </summary>
        public void SetValue(byte[] midBytes)
        {
            if (midBytes == null)
                throw new ArgumentNullException("midBytes");

            if (midBytes.Length != 8)
                throw new ArgumentException("MID must have size of 8 bytes.", "midBytes");

            // Copying keeps the Mid's contents under its own control regardless of the caller's
            // array.
            _value = new byte[midBytes.Length];
            Array.Copy(midBytes, _value, midBytes.Length);
        }

        TypeCode IConvertible.GetTypeCode()
        {
            return TypeCode.Object;
        }

        bool IConvertible.ToBoolean(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        byte IConvertible.ToByte(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        char IConvertible.ToChar(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        DateTime IConvertible.ToDateTime(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        decimal IConvertible.ToDecimal(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        double IConvertible.ToDouble(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        short IConvertible.ToInt16(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        int IConvertible.ToInt32(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        long IConvertible.ToInt64(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        sbyte IConvertible.ToSByte(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        float IConvertible.ToSingle(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        string IConvertible.ToString(IFormatProvider provider)
        {
            return ToString();
        }

        /// <summary>
        /// Only string (base64) and byte[] conversions are supported; all other targets throw.
        /// </summary>
        object IConvertible.ToType(Type conversionType, IFormatProvider provider)
        {
            if (conversionType == typeof(string))
                return ToString();
            else if (conversionType == typeof(byte[]))
                return ToByteArray();
            else
                throw new NotSupportedException();
        }

        ushort IConvertible.ToUInt16(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        uint IConvertible.ToUInt32(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        ulong IConvertible.ToUInt64(IFormatProvider provider)
        {
            throw new NotSupportedException();
        }

        #endregion


        #region IXmlSerializable Members

        /// <summary>
        /// No schema is published; serializers treat the element content as a bare integer.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null; // none!
        }

        public void ReadXml(XmlReader reader)
        {
            // Expects the value as the text of a single element, for example
            // <Mid>72623859790382856</Mid>.
            reader.ReadStartElement();

            Int64 longValue = reader.ReadContentAsLong();

            reader.ReadEndElement();

            byte[] midBytes = BitConverter.GetBytes(longValue);

            // Reversal matches WriteXml, so byte 0 becomes the most significant byte of the
            // written integer. Example: bytes 01 02 03 04 05 06 07 08 are written as
            // 0x0102030405060708 = 72623859790382856.
            Array.Reverse(midBytes);

            // Goes through SetValue so the length check and copy apply to deserialized values too.
            SetValue(midBytes); // invoke void SetValue(Byte[] midBytes)
        }

        public void WriteXml(XmlWriter writer)
        {
            // reversing bytes order so that initial string will appear;
            byte[] reverseOrderBytes = new byte[8];
            // Copying before Reverse keeps the Mid's own array unchanged.
            Array.Copy(this._value, reverseOrderBytes, this._value.Length);
            Array.Reverse(reverseOrderBytes);

            // On a little-endian host the reversed buffer reads big-endian, so the decimal text
            // keeps the original byte order.
            long longMid = BitConverter.ToInt64(reverseOrderBytes, 0);

            // writing string value of 64-bit integer
            writer.WriteValue(longMid.ToString(CultureInfo.InvariantCulture));
        }

        #endregion

    }
}
