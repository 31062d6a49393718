/*
 * Checks DigitalSignature.GetSignature on XML documents. A signed file from the Data folder beside
 * the test assembly must be accepted, and documents with no Signatures element, or one without an
 * Id, must be refused. Certificate text that is not Base64 must surface as a FormatException
 * rather than as false.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace ALSAZO.Eksp.Tests.Common
{
    public class DigitalSignatureTests
    {
        private readonly ALSAZO.Eksp.Common.DigitalSignature.DigitalSignature signature = new ALSAZO.Eksp.Common.DigitalSignature.DigitalSignature();

        [Fact]
        public void SignedDocumentWithCertificateIsApplicable()
        {
            // The file is read from the output directory, so the build must copy it there.
            var file = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "SignedDeclaration.xml"));

            Assert.True(signature.GetSignature("SignedDeclaration.xml", file));
        }

        [Fact]
        public void DocumentWithoutSignaturesOrTheirIdIsNotApplicable()
        {
            Assert.False(signature.GetSignature("a.xml", Encoding.UTF8.GetBytes("<Dokument/>")));
            Assert.False(signature.GetSignature("a.xml", Encoding.UTF8.GetBytes("<Dokument><Signatures/></Dokument>")));
        }

        [Fact]
        public void BadCertificateTextThrows()
        {
            var xml = "<Signatures Id=\"s\"><Signature xmlns=\"http://www.w3.org/2000/09/xmldsig#\"><X509Certificate>not*base64</X509Certificate></Signature></Signatures>";

            Assert.Throws<FormatException>(() => signature.GetSignature("a.xml", Encoding.UTF8.GetBytes(xml)));
        }
    }
}
