/*
 * Tests for the Common helpers that read and write the app configuration, keep a temp file list,
 * recognise startup arguments, encrypt files, read factory file headers, convert JSON and hold
 * per-type test configuration bags. Each test calls a static helper or the
 * CryptographyHelper.Helper instance and asserts on the results. Tests that touch files make a
 * random folder with NewFolder and delete it in a finally block. The configuration setter test
 * sets its value back to false in a finally block and re-checks the file, so the stored value does
 * not leak into later runs.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Text;
using Common;
using Xunit;

namespace Common.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Asserts the values the properties return inside the test process, so a change to the
        /// test host's configuration or to a property's fallback must be matched here.
        /// </summary>
        [Fact]
        public void AppSettingsReadValuesAndDefaults()
        {
            Assert.True(AppConfigurationManager.IsUseLibuv);
            Assert.False(AppConfigurationManager.IsMultipleMMF);
            Assert.Equal(4, AppConfigurationManager.EventLoopCount);
            Assert.Equal(300, AppConfigurationManager.ScreenshotDelay);
            Assert.Equal(3000, AppConfigurationManager.AutoDownloadMillisecondsSleep);
            Assert.Equal("/data/global", AppConfigurationManager.GlobalConfigPath);
            Assert.Equal("", AppConfigurationManager.MQTTClientFixedSettings);
        }

        /// <summary>
        /// The bool is stored in its ToString form, "True" or "False". The assertion after the
        /// finally block checks that the reset also reached the file.
        /// </summary>
        [Fact]
        public void SetterWritesTheExeConfiguration()
        {
            // Mono caches appSettings after the first read, so the written value is read from the file.
            try
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = true;
                Assert.Equal("True", StoredValue("SkipCheckMinimumSystemRequirements"));
            }
            finally
            {
                AppConfigurationManager.IsSkipCheckMinimumSystemRequirements = false;
            }
            Assert.Equal("False", StoredValue("SkipCheckMinimumSystemRequirements"));
        }

        /// <summary>
        /// Opens the exe configuration afresh on every call, so the value comes from the file
        /// rather than from AppSettings already loaded. If the key is absent, the indexer returns
        /// null and reading Value throws.
        /// </summary>
        static string StoredValue(string key)
        {
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        /// <summary>
        /// The list comes back in the order it was written. Writing an empty array clears it, which
        /// also leaves no test paths behind for the next run.
        /// </summary>
        [Fact]
        public void TempFileListSurvivesTheRegistryAndFileArgumentsAreRecognised()
        {
            // Mono keeps the registry under $HOME; test.sh points HOME at a folder of its own.
            StartupHelper.SetTempFileList(new[] { "/tmp/a.rec", "/tmp/b.atfx" });
            Assert.Equal(new[] { "/tmp/a.rec", "/tmp/b.atfx" }, StartupHelper.GetTempFileList());
            StartupHelper.SetTempFileList(new string[0]);
            Assert.Empty(StartupHelper.GetTempFileList());

            // "-x" is not a file. The test expects an uppercase .UFF path to count as a file
            // argument, while a .doc path and a name with no extension do not.
            Assert.True(StartupHelper.IsOpenFileArguments(new[] { "-x", "/data/Run1.UFF" }));
            Assert.False(StartupHelper.IsOpenFileArguments(new[] { "-x", "/data/notes.doc", "noext" }));
            Assert.Equal("VCS(Simulation)", StartupHelper.GetSoftwareModeString(SoftwareMode.SPIDER_VCS_SIM));
            Assert.Equal("VDS", StartupHelper.GetSoftwareModeString(SoftwareMode.VDS));
        }

        /// <summary>
        /// Encrypts to a second file and back, checks that a wrong passphrase cannot recover the
        /// text, then repeats the round trip in place.
        /// </summary>
        [Fact]
        public void FilesEncryptAndDecryptWithAPassphrase()
        {
            string dir = NewFolder();
            try
            {
                string plain = Path.Combine(dir, "plain.bin"), secret = Path.Combine(dir, "secret.bin"), back = Path.Combine(dir, "out", "back.bin");
                // The text is "0,1,...,4999": 18,890 digits plus 4,999 commas, 23,889 bytes in
                // all, so it spans many cipher blocks.
                byte[] data = Encoding.ASCII.GetBytes(string.Join(",", Enumerable.Range(0, 5000)));
                File.WriteAllBytes(plain, data);
                var helper = CryptographyHelper.Helper;

                helper.Passphrase = "correct horse";
                Assert.True(helper.Encrypt(plain, secret));
                // Only the first data.Length bytes are compared, because the encrypted file need
                // not be the same length as the plain one.
                Assert.NotEqual(data, File.ReadAllBytes(secret).Take(data.Length).ToArray());
                Assert.True(helper.Decrypt(secret, back));
                Assert.Equal(data, File.ReadAllBytes(back));

                helper.Passphrase = "wrong";
                bool decrypted = helper.Decrypt(secret, back);
                // With the wrong passphrase, Decrypt may either return false or write different
                // bytes. The test only rejects an exact recovery of the data.
                Assert.False(decrypted && File.ReadAllBytes(back).SequenceEqual(data));
                // A missing source gives false rather than an exception.
                Assert.False(helper.Encrypt(Path.Combine(dir, "missing"), secret));

                // In place: the file itself is replaced.
                helper.Passphrase = "correct horse";
                Assert.True(helper.Encrypt(plain));
                Assert.True(helper.Decrypt(plain));
                Assert.Equal(data, File.ReadAllBytes(plain));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// The wrapped file starts with a GUID string in UTF-16, 36 characters and so 72 bytes,
        /// followed by a 5-byte body. Unwrapping writes the body alone.
        /// </summary>
        [Fact]
        public void FactoryFileHeaderIsReadAndUnwrapped()
        {
            string dir = NewFolder();
            try
            {
                string wrapped = Path.Combine(dir, "factory.bin"), pure = Path.Combine(dir, "pure.bin"), bad = Path.Combine(dir, "bad.bin");
                string guid = Guid.NewGuid().ToString();
                byte[] body = { 1, 2, 3, 4, 5 };
                File.WriteAllBytes(wrapped, Encoding.Unicode.GetBytes(guid).Concat(body).ToArray());
                // This file has the right length, but its header holds no GUID text, so reading
                // its header info is expected to fail.
                File.WriteAllBytes(bad, new byte[CryptographyHelper.GUID_BYTE_LENGTH + 5]);

                Assert.True(CryptographyHelper.Helper.TryGetEncryptedFactoryInfo(wrapped, out EncryptedFactoryDescription info));
                Assert.Equal(guid, info.PassphraseGUID);
                Assert.True(CryptographyHelper.Helper.UnwrapFactoryFile(wrapped, pure));
                Assert.Equal(body, File.ReadAllBytes(pure));
                Assert.False(CryptographyHelper.Helper.TryGetEncryptedFactoryInfo(bad, out _));
                // A missing file gives false and also sets the out value to null.
                Assert.False(CryptographyHelper.Helper.TryGetEncryptedFactoryInfo(Path.Combine(dir, "missing"), out info));
                Assert.Null(info);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void JsonRoundTrip()
        {
            // The DataSourceFile collection initializer adds to a list the object already holds,
            // so the property must be created non-null.
            string json = JsonHelper.ToJson(new PAArgsRootObject { DataSourceFile = { "a.atfx" }, AnalysisType = AnalysisType.SweepSine, refChannelIndex = 2 });

            PAArgsRootObject args = JsonHelper.ToObject(json);
            var values = JsonHelper.StringToObject<Dictionary<string, int>>("{\"x\":1,\"y\":2}");

            Assert.Equal(new[] { "a.atfx" }, args.DataSourceFile);
            Assert.Equal(AnalysisType.SweepSine, args.AnalysisType);
            Assert.Equal(2, args.refChannelIndex);
            // Parsing an empty object is expected to leave PAOptions as an empty collection, not
            // null.
            Assert.Empty(JsonHelper.ToObject("{}").PAOptions);
            Assert.Equal(2, values["y"]);
            // Malformed JSON throws rather than returning null.
            Assert.ThrowsAny<Exception>(() => JsonHelper.ToObject("{not json"));
        }

        [Fact]
        public void TestConfigBagsKeepOnePerTypeAndDuplicateDeeply()
        {
            // Duplicate must copy deeply: changing the copy's Mass value or adding to its Axes
            // list must leave the original untouched.
            var wfe = new WFETestConfig(WFETestConfigType.ShakerOptions) { IsPublic = true };
            wfe.SetConfigItem("Mass", 12.5);
            wfe.SetConfigItem("Axes", new List<int> { 1, 2 });
            WFETestConfig copy = wfe.Duplicate();
            copy.SetConfigItem("Mass", 1.0);
            copy.GetConfigItem("Axes", out object axes);
            ((List<int>)axes).Add(3);

            Assert.True(wfe.GetConfigItem("Mass", out double mass));
            Assert.Equal(12.5, mass);
            wfe.GetConfigItem("Axes", out object originalAxes);
            Assert.Equal(new[] { 1, 2 }, (List<int>)originalAxes);
            // Reading a stored double as int gives false, so the requested type must match the
            // stored one.
            Assert.False(wfe.GetConfigItem("Mass", out int _));

            var bag = new WFETestConfigCollection();
            var privateOne = new WFETestConfig(WFETestConfigType.ShakerOptions);
            // With a non-public and a public config of the same type added in that order,
            // GetConfig is expected to return the public one.
            bag.SetConfig(privateOne);
            bag.SetConfig(wfe);
            Assert.Same(wfe, bag.GetConfig(WFETestConfigType.ShakerOptions));
            // Replacing the non-public one drops the public one of its type.
            bag.SetConfig(new WFETestConfig(WFETestConfigType.ShakerOptions));
            Assert.Single(bag);
            Assert.Null(bag.GetConfig(WFETestConfigType.GeneralOption));

            var pa = new PATestConfig(PATestConfigType.SaveOptions);
            pa.SetConfigItems(new List<string> { "a", "b" }, new List<object> { 1, "two" });
            PATestConfig paCopy = pa.Duplicate();
            paCopy.SetConfigItem("a", 5);
            // Each pair holds the value and whether the key was found, so the missing "z" gives
            // (null, false).
            pa.GetConfigItems(new List<string> { "a", "z" }, out List<KeyValuePair<object, bool>> items);
            Assert.Equal(new[] { new KeyValuePair<object, bool>(1, true), new KeyValuePair<object, bool>(null, false) }, items);
            var paBag = new PATestConfigCollection();
            // A second config of the same type replaces the first, leaving one entry.
            paBag.SetConfig(pa);
            paBag.SetConfig(paCopy);
            Assert.Single(paBag);
            Assert.Same(paCopy, paBag.GetConfig(PATestConfigType.SaveOptions, false));
        }

        /// <summary>
        /// The caller owns the folder and must delete it recursively.
        /// </summary>
        static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }
    }
}
