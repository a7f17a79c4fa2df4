/*
 * xUnit checks of Service1.GetDatasetVersionDetails, one Fact per answer the service can give.
 * Each test builds its token with Token and sends the call through Call. Nothing here seeds data,
 * so the results depend on the configured key and on the data the service reads at run time.
 */
using System;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using Xunit;

namespace Hero.Tests
{
    public class Service1Tests
    {
        /// <summary>
        /// RSA-encrypts the UTF-8 text using the key XML in the rsa_private_key app setting, with
        /// OAEP padding because of the true argument, and Base64-encodes the bytes. OAEP is
        /// randomized, so two tokens for the same text differ.
        /// </summary>
        private static string Token(string text)
        {
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(ConfigurationManager.AppSettings["rsa_private_key"]);
                return Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes(text), true));
            }
        }

        /// <summary>
        /// Fixes ECU "ECU1", variant "V1" and the current time, leaving only model, ids and token
        /// to vary.
        /// </summary>
        private static string Call(string model, string systemId, string deviceId, string token)
        {
            return new Service1().GetDatasetVersionDetails("ECU1", model, "V1", systemId, deviceId, DateTime.Now, token);
        }

        [Fact]
        public void ListsFilesOfNewestUploadOfEachDataset()
        {
            // The "" after each DATASET_END makes the join produce a blank line between blocks and
            // a final newline: "DATASET_END" NL "" NL "DATASET_START".
            string expected = string.Join(Environment.NewLine,
                "DATASET_START", "dataset_name=DS_A", "calid=CAL_A2", "files:",
                "    file_name=a.bin;base64=SGVsbG8=",
                "    file_name=b.bin;base64=AQI=",
                "DATASET_END", "",
                "DATASET_START", "dataset_name=DS_B", "calid=CAL_B1", "files:",
                "    file_name=c.bin;base64=/w==",
                "DATASET_END", "");
            Assert.Equal(expected, Call("M1", "SYS1", "DEV1", Token("SYS1,DEV1")));
        }

        [Fact]
        public void ModelWithoutRowsAnswersNoDatasetFound()
        {
            Assert.Equal("No Dataset Found", Call("M9", "SYS1", "DEV1", Token("SYS1,DEV1")));
        }

        [Fact]
        public void BlankArgumentAnswersFailNullValues()
        {
            Assert.Equal("Fail Null Values", Call("M1", " ", "DEV1", Token("SYS1,DEV1")));
        }

        [Fact]
        public void TokenForAnotherSystemOrDeviceAnswersInvalidToken()
        {
            // Text order is system then device; "SYS2,DEV1" mismatches the system, "SYS1,DEV2" the
            // device.
            Assert.Equal("Invalid Token", Call("M1", "SYS1", "DEV1", Token("SYS2,DEV1")));
            Assert.Equal("Invalid Token", Call("M1", "SYS1", "DEV1", Token("SYS1,DEV2")));
        }

        [Fact]
        public void TokenNotBase64AnswersError()
        {
            // "not base64!" cannot be Base64-decoded, so only the "Error:" prefix is checked, not
            // the message text.
            Assert.StartsWith("Error:", Call("M1", "SYS1", "DEV1", "not base64!"));
        }
    }
}
