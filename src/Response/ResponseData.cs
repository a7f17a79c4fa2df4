/*
 * Holds GetDataSetNames' single reply: dataset text, or a status message.
 */
namespace Hero.Response
{
    public class ResponseData
    {
        public string Msg { get; set; }
    }
}
