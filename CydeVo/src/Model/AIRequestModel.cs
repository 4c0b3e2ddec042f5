/*
 * Carries one AI request's inputs: model, context, prompt, recording length, audio blob file name,
 * facility, user, visit and module. Every string defaults to empty.
 */
namespace CydeVo.Model
{
    public class AIRequestModel
    {
        public string Model { get; set; } = "";
        public string Context { get; set; } = "";
        public string Prompt { get; set; } = "";
        public int RecordingLength { get; set; }
        public string AudioBlobFileName { get; set; } = "";
        public int FacilityID { get; set; }
        public int UserID { get; set; }
        public int VisitID { get; set; }
        public string Module { get; set; } = "";
    }
}
