/*
 * Holds what an IFingerprint authentication returns, as plain mutable properties that each read
 * and write one private field with no checks or conversion. The signature and the public key each
 * appear twice, as raw bytes and as a Base64 string, but no setter derives one form from the
 * other, so whoever fills the result must keep both forms in step.
 */
using System;

namespace Calnezo.Integration.Fingerprint.Abstractions.Models
{
    public sealed class FingerprintResult
    {
        private String messageField;
        private Boolean statusField;
        private Byte[] signatureField;
        private String base64FingerprintEncodedPublicKeyField;
        private Byte[] fingerprintEncodedPublicKeyField;
        private String signatureBase64Field;

        public String SignatureBase64
        {
            get
            {
                return this.signatureBase64Field;
            }
            set
            {
                this.signatureBase64Field = value;
            }
        }

        public String Message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        /// <summary>
        /// Defaults to false until set, so a result nobody filled in reports false.
        /// </summary>
        public Boolean Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }

        /// <summary>
        /// Returns the stored array itself, so changing its elements changes what this result
        /// holds.
        /// </summary>
        public Byte[] Signature
        {
            get
            {
                return this.signatureField;
            }
            set
            {
                this.signatureField = value;
            }
        }

        public String Base64FingerprintEncodedPublicKey
        {
            get
            {
                return this.base64FingerprintEncodedPublicKeyField;
            }
            set
            {
                this.base64FingerprintEncodedPublicKeyField = value;
            }
        }

        public Byte[] FingerprintEncodedPublicKey
        {
            get
            {
                return this.fingerprintEncodedPublicKeyField;
            }
            set
            {
                this.fingerprintEncodedPublicKeyField = value;
            }
        }
    }
}
