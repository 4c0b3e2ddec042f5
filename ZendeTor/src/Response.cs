namespace ZendeTor
{
    /// <summary>
    /// A message received from the real-time messaging service: the channel it came on
    /// ("type-dbKey") and its body, a JSON object.
    /// </summary>
    public class Response
    {
        public string Channel { get; set; } = "";
        public string Message { get; set; } = "";
    }
}
