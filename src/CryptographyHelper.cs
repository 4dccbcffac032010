/*
 * Derives a Triple DES key and IV from a passphrase and uses them to encrypt or decrypt files,
 * either into a separate destination or in place through a temporary file. One shared instance
 * holds the key state, so a passphrase set by any caller applies to every later transform until it
 * is set again. If no passphrase has been set, the provider's own randomly generated key and IV
 * are used. Factory files are handled by reading a fixed-size header and by copying out the bytes
 * after it unchanged. The structs that follow hold module settings, and their Initialize methods
 * create and initialize the signal attributes.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Data;

namespace Common
{
    public sealed class CryptographyHelper
    {
        /// <summary>
        /// Created once during type initialization and returned by Helper, so all callers share
        /// this instance and its key and IV.
        /// </summary>
        static readonly CryptographyHelper helper = new CryptographyHelper();
        public const int GUID_BYTE_LENGTH = 72;

        /// <summary>
        /// A private constructor keeps Helper as the only way to reach an instance.
        /// </summary>
        private CryptographyHelper() { }

        public static CryptographyHelper Helper
        {
            get
            {
                return helper;
            }
        }

        /// <summary>
        /// Only stores the key and IV; each transform builds a fresh provider from these values.
        /// Inside the transform's using block a local FileStream with the same name hides this
        /// field, but Key and IV still reach it through the properties.
        /// </summary>
        private TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
        private RSACryptoServiceProvider rsa = new RSACryptoServiceProvider();
        /// <summary>
        /// Used only by SetPassphrase to hash the passphrase.
        /// </summary>
        private SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
        private string passphrase = string.Empty;

        private byte[] Key
        {
            get
            {
                return des.Key;
            }
            set
            {
                des.Key = value;
            }
        }

        private byte[] IV
        {
            get
            {
                return des.IV;
            }
            set
            {
                des.IV = value;
            }
        }

        public RSACryptoServiceProvider RSA
        {
            get
            {
                return rsa;
            }
        }

        public string Passphrase
        {
            get
            {
                return passphrase;
            }
            set
            {
                SetPassphrase(value);
            }
        }

        /// <summary>
        /// A null value is stored as an empty string. The key comes from h1 = SHA1(passphrase) and
        /// h2 = SHA1(h1), each 20 bytes. With the default 24-byte key and 8-byte IV, len = 24 - 20
        /// = 4, so key = h1[0..19] + h2[0..3] and iv = h2[4..11].
        /// </summary>
        private void SetPassphrase(string value)
        {
            passphrase = value;

            if (passphrase == null)
            {
                passphrase = string.Empty;
            }

            // ASCII encoding turns each non-ASCII character into '?', so passphrases that differ
            // only in such characters yield the same key.
            byte[] passphrasebytes = Encoding.ASCII.GetBytes(passphrase);

            byte[] h1 = sha1.ComputeHash(passphrasebytes);
            byte[] h2 = sha1.ComputeHash(h1);

            byte[] key = new byte[Key.Length];
            byte[] iv = new byte[IV.Length];

            int len = key.Length - h1.Length;

            Array.Copy(h1, key, h1.Length);
            Array.Copy(h2, 0, key, h1.Length, len);
            // The IV is taken from h2 starting right after the bytes used for the key, so no hash
            // byte appears in both key and IV.
            Array.Copy(h2, len, iv, 0, iv.Length);

            Key = key;
            IV = iv;
        }

        /// <summary>
        /// Implemented in-place.
        /// </summary>
        /// <param name="file"></param>
        /// <param name="encrypt"></param>
        /// <returns></returns>
        private bool TripleDESTransform(string file, bool encrypt)
        {
            // The temporary path appends "tmp" to the full name, so "a.dat" becomes "a.dattmp",
            // and an existing file with that name is overwritten.
            string tmp = file + "tmp";

            bool ret = TripleDESTransform(file, tmp, encrypt);

            // Only a successful transform replaces the original, which is deleted before the
            // temporary file is renamed. Exceptions from Delete or Move are not caught here.
            if (ret)
            {
                File.Delete(file);
                File.Move(tmp, file);
            }
            else
            {
                File.Delete(tmp);
            }

            return ret;
        }

        private bool TripleDESTransform(string srcFile, string destFile, bool encrypt)
        {
            // A missing source returns false before any destination file or directory is created.
            if (!File.Exists(srcFile))
            {
                return false;
            }

            try
            {
                string dir = Path.GetDirectoryName(destFile);

                if (!Directory.Exists(dir))
                {
                    Directory.CreateDirectory(dir);
                }

                using (FileStream src = File.OpenRead(srcFile))
                {
                    using (FileStream des = File.Open(destFile, FileMode.Create))
                    {
                        // In write mode the CryptoStream transforms bytes as they are written to
                        // the destination. With the default CBC mode and PKCS7 padding, encryption
                        // rounds the output up to the next multiple of 8 bytes (100 bytes give
                        // 104, and 0 bytes give 8).
                        using (CryptoStream cs = new CryptoStream(des,
                            encrypt ? new TripleDESCryptoServiceProvider().CreateEncryptor(Key, IV) :
                                      new TripleDESCryptoServiceProvider().CreateDecryptor(Key, IV),
                            CryptoStreamMode.Write))
                        {
                            byte[] buffer = new byte[65536];

                            int dataRead = 0;

                            do
                            {
                                dataRead = src.Read(buffer, 0, buffer.Length);

                                if (dataRead == 0)
                                {
                                    break;
                                }

                                cs.Write(buffer, 0, dataRead);
                                // Flush does not emit a partial block; a trailing incomplete block
                                // stays buffered until FlushFinalBlock.
                                cs.Flush();
                            }
                            while (true);

                            // Writes the padded last block when encrypting; when decrypting it
                            // removes and checks the padding, which usually throws on a wrong key
                            // and so produces false.
                            cs.FlushFinalBlock();
                        }
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                // Exceptions are written only to debug output; the caller sees only false.
                Debug.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// The two-argument overloads leave the source file untouched, while the one-argument
        /// overloads replace the file with its transformed content.
        /// </summary>
        public bool Encrypt(string srcFile, string destFile)
        {
            return TripleDESTransform(srcFile, destFile, true);
        }

        public bool Encrypt(string file)
        {
            return TripleDESTransform(file, true);
        }

        public bool Decrypt(string file)
        {
            return TripleDESTransform(file, false);
        }

        public bool Decrypt(string srcFile, string destFile)
        {
            return TripleDESTransform(srcFile, destFile, false);
        }

        /// <summary>
        /// Reads the first EncryptedFactoryDescription.Size bytes as the header. The method returns
        /// true only when PassphraseGUID parses as a Guid, and factoryInfo can be set even when it
        /// returns false.
        /// </summary>
        public bool TryGetEncryptedFactoryInfo(string factoryFile, out EncryptedFactoryDescription factoryInfo)
        {
            factoryInfo = null;

            if (!File.Exists(factoryFile))
            {
                return false;
            }

            try
            {
                using (FileStream fs = File.OpenRead(factoryFile))
                {
                    byte[] len = new byte[EncryptedFactoryDescription.Size];
                    fs.Read(len, 0, len.Length);
                    factoryInfo = EncryptedFactoryDescription.FromBytes(len);
                    return Guid.TryParse(factoryInfo.PassphraseGUID, out var guid);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                return false;
            }
        }

        /// <summary>
        /// There is no existence check; a missing wrapped file throws inside the try and returns
        /// false.
        /// </summary>
        public bool UnwrapFactoryFile(string wrappedFile, string pureFile)
        {
            try
            {
                using (FileStream fs = File.OpenRead(wrappedFile))
                {
                    using (FileStream outfs = File.Create(pureFile))
                    {
                        // Skips the header and copies the remaining bytes verbatim without
                        // decrypting them. A file shorter than the header yields an empty pureFile
                        // and still returns true.
                        fs.Position += EncryptedFactoryDescription.Size;

                        byte[] buffer = new byte[65536];

                        int dataRead = 0;

                        do
                        {
                            dataRead = fs.Read(buffer, 0, buffer.Length);

                            if (dataRead == 0)
                            {
                                break;
                            }

                            outfs.Write(buffer, 0, dataRead);
                        }
                        while (true);
                    }
                }

                return true;
            }
            catch (Exception e)
            {
                Debug.WriteLine(e);
                return false;
            }
        }
    }

    /// <summary>
    /// the bas module include two part(in and out),the client need to implement
    /// a basic structure,and pass variables by an proper function,and when the
    /// server return result,the client can easy get the returns.
    /// </summary>
    public struct ABSModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        /// <summary>
        /// Assigns fresh signal attributes and then calls Initialize on each. Because this is a
        /// struct, it must be called on a variable or field, not on a copy returned by a property.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    }

    public struct AcquisitionModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nAcquisitionStatus;
        public int nDataReady;
        public int nCircularBufID;
        public int nCircularBufLen;
        public int pAddrForNewData;
        public int pAddrForOutput;
        public int nTriggerSequenceType;
        public int nValidOutputLength;
        public int nTriggerStatusIndex;
        public TriggerStatus triggerStatus;

        /// <summary>
        /// Besides creating the signals, this sets trigger defaults with a low/high threshold pair
        /// of -1 and 1. The other integer fields keep whatever values they already held.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            triggerStatus = new TriggerStatus();

            inputSignal.Initialize();
            outputSignal.Initialize();

            triggerStatus.nTriggerMode = 1;
            triggerStatus.nTriggerArmType = 3;
            nTriggerSequenceType = 1;
            triggerStatus.nCompareType = 1;
            triggerStatus.fLow = -1f;
            triggerStatus.fHigh = 1f;
        }

    }

    /// <summary>
    /// The counters and intermediate values are not reset by Initialize; only the two signals are
    /// replaced.
    /// </summary>
    public struct AlarmModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nEnableAlarm;
        public int nAlarmType;
        public float fAlarmPeriod;
        public int nCompareType;
        public float fCompareValue;
        public float fLmaxLevel;
        public float fLeqLevel;

        public int nTotalCount;
        public int nCurCount;
        public float fInternVal1;
        public float fInternVal2;

        public int nReserved5;
        public int nReserved6;
        public int nReserved7;
        public int nReserved8;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    }

    public struct AutoCorrModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;
        public DataSourceBasicAtrribute historySignal;
        public int nCount;

        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();
            historySignal = new DataSourceBasicAtrribute();
        }
    }

    public struct AutoPowerModule
    {
        public DataSourceBasicAtrribute inputSignal;
        public DataSourceBasicAtrribute outputSignal;

        public int nHistorySignalID;
        public int nAverageType;
        public int nAverageNum;
        public int nCurrentCount;

        public float fAvrGain;
        public int nAcousticWeightingType;
        public int nWindowType;
        public int fTrueRMS;

        public int nZoomFFTFlag;

        public int nReserved1;
        public int nReserved2;
        public int nReserved3;

        /// <summary>
        /// As in the other modules, only the input and output signals are created and initialized;
        /// the averaging and window settings are left as they were.
        /// </summary>
        public void Initialize()
        {
            inputSignal = new DataSourceBasicAtrribute();
            outputSignal = new DataSourceBasicAtrribute();

            inputSignal.Initialize();
            outputSignal.Initialize();
        }
    }
}
