/*
 * Holds one AI reply: its text, provider, model and description, token counts in AIUsageMetrics
 * and a LogID. Strings default to empty, but Usage starts null until assigned.
 */
namespace CydeVo.Model
{
    public class AIResponseModel
    {
        public string Response { get; set; } = "";
        public string Provider { get; set; } = "";
        public string Model { get; set; } = "";
        public string ModelDescription { get; set; } = "";
        public AIUsageMetrics Usage { get; set; }
        public int LogID { get; set; } 
    }

    public class AIUsageMetrics
    {
        public long PromptTokens { get; set; }
        public long CompletionTokens { get; set; }
        public long TotalTokens { get; set; }
    }
}
