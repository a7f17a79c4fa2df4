/*
 * Carries GetDataSet_File's bytes; their length or null signals the outcome.
 */
namespace Hero.Response
{
    public class ClsResponseBin
    {
        public byte[] DatasetContent { get; set; }
    }
}
