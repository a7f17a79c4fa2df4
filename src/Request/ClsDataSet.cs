/*
 * Serves two service calls that hand ECU dataset data to a device after checking its RSA-encrypted
 * token. GetDataSetNames requires every field, decrypts the token, checks that it names the same
 * SystemId and DeviceId, then runs a stored procedure and flattens the rows into one text block of
 * DATASET_START/DATASET_END sections, with each file inlined as base64. GetDataSet_File does the
 * same check and returns one dataset's raw bytes from a second procedure. Each class has its own
 * identical Decrypt. Errors come back as message text or special array lengths, not as exceptions.
 */
using Hero.Response;
using System;
using System.Data.SqlClient;
using System.Text;
using System.Configuration;
using System.Data;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Web;

namespace Hero.Request
{
    /// <summary>
    /// The contract namespace sets the XML names that clients serialize against, so changing it
    /// breaks existing callers.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Hero.Request")]

    public class ClsDataSet
    {
        [DataMember]
        public string DeviceId { get; set; }
        [DataMember]
        public string SystemId { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public DateTime DateTimeClient { get; set; }
        [DataMember]
        public string Variant { get; set; }
        [DataMember]
        public string ECU_Name { get; set; }
        [DataMember]
        public string Token { get; set; }


        /// <summary>
        /// Reads only the properties of obj, never this instance's own.
        /// </summary>
        public ResponseData GetDataSetNames(ClsDataSet obj)
        {
            ResponseData responseData = new ResponseData();
            try
            {
                // A missing field stops here, before any decryption or database access.
                if (string.IsNullOrWhiteSpace(obj.Variant) ||
                    string.IsNullOrWhiteSpace(obj.DeviceId) ||
                    string.IsNullOrWhiteSpace(obj.Token) ||
                    string.IsNullOrWhiteSpace(obj.SystemId) ||
                    string.IsNullOrWhiteSpace(obj.Model) ||
                    string.IsNullOrWhiteSpace(obj.ECU_Name))
                {
                    responseData.Msg = "Fail Null Values";
                    return responseData;
                }

                // decrypt token
                string[] tokenParts = Decrypt(obj.Token).Trim().Split(',');
                // The decrypted token must read "SystemId,DeviceId"; a token with no comma throws
                // on tokenParts[1] and ends up as an "Error:" message.
                if (tokenParts[0] != obj.SystemId || tokenParts[1] != obj.DeviceId)
                {
                    responseData.Msg = "Invalid Token";
                    return responseData;
                }


                StringBuilder sb = new StringBuilder();
                // The using block closes the connection even when a read or encoding step throws.
                using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["str_url"]))
                {
                    conn.Open();
                    using (SqlCommand cmd = new SqlCommand("usp_GetLatestEcuDataset", conn))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        // These parameter names must match the stored procedure's parameters
                        // exactly.
                        cmd.Parameters.AddWithValue("@Variant", obj.Variant);
                        cmd.Parameters.AddWithValue("@Model", obj.Model);
                        cmd.Parameters.AddWithValue("@EcuName", obj.ECU_Name);

                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            // Null means no section is open yet, so the first row writes no
                            // DATASET_END.
                            string currentDataset = null;

                            // Grouping only compares each row with the previous one, so rows of
                            // one dataset must arrive next to each other. For example, rows A/f1,
                            // A/f2, B/f3 give START A, f1, f2, END, blank line, START B, f3, END.
                            while (rdr.Read())
                            {
                                string datasetName = rdr["dataset_name"].ToString();
                                // Only the first row of each dataset writes its calid; the CALID
                                // on later rows of that dataset is ignored.
                                string calId = rdr["CALID"].ToString();
                                string fileName = rdr["file_name"].ToString();
                                // A DBNull file_content becomes null through "as", and
                                // ToBase64String then throws, which turns the whole reply into an
                                // "Error:" message.
                                string fileBase64 = Convert.ToBase64String(rdr["file_content"] as byte[]);

                                if (currentDataset != datasetName)
                                {
                                    if (currentDataset != null)
                                    {
                                        // previous dataset ends
                                        sb.AppendLine("DATASET_END");
                                        sb.AppendLine(); // newline between datasets
                                    }
                                    // new dataset starts
                                    sb.AppendLine("DATASET_START");
                                    sb.AppendLine($"dataset_name={datasetName}");
                                    sb.AppendLine($"calid={calId}");
                                    sb.AppendLine("files:");
                                    currentDataset = datasetName;
                                }

                                // append file inside dataset
                                sb.AppendLine($"    file_name={fileName};base64={fileBase64}");
                            }

                            // This closes the last open section, but only if at least one row was
                            // read.
                            if (currentDataset != null)
                            {
                                // last dataset ends
                                sb.AppendLine("DATASET_END");
                            }
                        }
                    }
                }

                // With zero rows the builder stays empty, so the caller gets a fixed text instead
                // of an empty string.
                responseData.Msg = sb.Length == 0 ? "No Dataset Found" : sb.ToString();
            }
            catch (Exception ex)
            {
                // Bad base64, a failed decryption, a malformed token and SQL failures all end here
                // as text.
                responseData.Msg = "Error: " + ex.Message;
            }

            return responseData;
        }

        /// <summary>
        /// Loads the private key XML from app settings on every call. FromXmlString replaces the
        /// key the new provider generated, and true selects OAEP padding, so the token must have
        /// been encrypted the same way. The plaintext is read as UTF-8.
        /// </summary>
        public static string Decrypt(string input)
        {
            string privateKeyXml = ConfigurationManager.AppSettings["rsa_private_key"];

            using (var cryptoServiceProvider = new RSACryptoServiceProvider(1024))
                try
                {
                    cryptoServiceProvider.FromXmlString(privateKeyXml);

                    byte[] encryptedBytes = Convert.FromBase64String(input);
                    var bytes = cryptoServiceProvider.Decrypt(encryptedBytes, true);
                    return Encoding.UTF8.GetString(bytes);
                }
                finally
                {
                    // Keeps the loaded key from staying in the key container once the provider is
                    // disposed.
                    cryptoServiceProvider.PersistKeyInCsp = false;
                }
        }
    }

    
    public class ClsDataSet_BinFile
    {
        public string SystemId { get; set; }
        public string DeviceId { get; set; }
        public DateTime DateTimeClient { get; set; }
        public string DataSetName { get; set; }
        public string Calid { get; set; }
        public string Token { get; set; }
        public string Model { get; set; }
        public string Variant { get; set; }
        public string ECU_Type { get; set; }



        /// <summary>
        /// The result length tells the caller what happened: a missing field or any exception gives
        /// a 1-byte array, no matching row gives an empty array, and a found row gives its bytes. A
        /// token that does not match leaves DatasetContent null.
        /// </summary>
        public ClsResponseBin GetDataSet_File(ClsDataSet_BinFile obj)
        {
            byte[] data = new byte[1];
            ClsResponseBin clsResponseBin = new ClsResponseBin();

            try
            {
                if (string.IsNullOrWhiteSpace(obj.Calid) ||
                   string.IsNullOrWhiteSpace(obj.DeviceId) ||
                   string.IsNullOrWhiteSpace(obj.Token) ||
                   string.IsNullOrWhiteSpace(obj.SystemId) ||
                   string.IsNullOrWhiteSpace(obj.DataSetName) ||
                   string.IsNullOrWhiteSpace(obj.Model) ||
                   string.IsNullOrWhiteSpace(obj.Variant) ||
                   string.IsNullOrWhiteSpace(obj.ECU_Type))
                {
                    data = new byte[1];
                    clsResponseBin.DatasetContent = data;
                    return clsResponseBin;

                }



                string tokenDecrypt = Decrypt(obj.Token).Trim();
                string[] tokenParts = tokenDecrypt.Split(',');
                // Equals compares case-sensitively, and a token without a comma throws here and
                // falls to the catch.
                if (tokenParts[0].Equals(obj.SystemId) && tokenParts[1].Equals(obj.DeviceId))
                {
                    using (SqlConnection conn = new SqlConnection(ConfigurationManager.AppSettings["str_url"]))
                    {
                        conn.Open();

                        using (SqlCommand cmd = new SqlCommand("usp_GetEcuDatasetContent", conn))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@DataSetName", obj.DataSetName);
                            cmd.Parameters.AddWithValue("@CalId", obj.Calid);
                            cmd.Parameters.AddWithValue("@Model", obj.Model);
                            cmd.Parameters.AddWithValue("@Variant", obj.Variant);
                            cmd.Parameters.AddWithValue("@ecutype", obj.ECU_Type);

                            // CloseConnection also closes conn as soon as the reader is closed.
                            using (SqlDataReader rdr =
                                cmd.ExecuteReader(CommandBehavior.CloseConnection))
                            {
                                // Only the first row and column 0 are used; any further rows are
                                // ignored.
                                if (rdr.HasRows && rdr.Read())
                                {
                                    // With a null buffer, GetBytes returns the field's full
                                    // length, which then sizes the array.
                                    int buffer_size =
                                        (int)rdr.GetBytes(0, 0, null, 0, Int32.MaxValue);
                                    data = new byte[buffer_size];
                                    // A second call copies the whole field, starting at offset 0.
                                    rdr.GetBytes(0, 0, data, 0, data.Length);
                                    clsResponseBin.DatasetContent = data;

                                }
                                else
                                {
                                    // An empty array marks "not found", kept apart from the 1-byte
                                    // error result.
                                    clsResponseBin.DatasetContent = new byte[0];

                                }
                            }
                        }

                    }
                }
            }
            catch (Exception)
            {
                data = new byte[1];
                clsResponseBin.DatasetContent = data;
            }
            return clsResponseBin;
        }

        /// <summary>
        /// Same as ClsDataSet.Decrypt; the two must stay in step with the same key and padding.
        /// </summary>
        public static string Decrypt(string input)
        {
            string privateKeyXml = ConfigurationManager.AppSettings["rsa_private_key"];

            using (var cryptoServiceProvider = new RSACryptoServiceProvider(1024))
                try
                {
                    cryptoServiceProvider.FromXmlString(privateKeyXml);

                    byte[] encryptedBytes = Convert.FromBase64String(input);
                    var bytes = cryptoServiceProvider.Decrypt(encryptedBytes, true);
                    return Encoding.UTF8.GetString(bytes);
                }
                finally
                {
                    cryptoServiceProvider.PersistKeyInCsp = false;
                }
        }
    }
}
