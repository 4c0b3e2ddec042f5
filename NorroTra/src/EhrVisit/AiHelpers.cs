/*
 * Builds an AI prompt for a visit note editor and writes the generated text back into both the
 * editor and the visit data. GenerateAiText first uploads and transcribes any recorded audio file
 * through AiBp. It then appends the extra context, the transcript and, optionally, the patient's
 * problem context to the editor's prompt before asking AiBp to generate. Progress and failures are
 * reported through the editor's status line, and the AI log id it returns is the value FlagAiText
 * expects.
 */
using CydeVo;
using ZendeTor;
using System;
using System.Collections.Generic;
using System.IO;

namespace NorroTra.Modules.EhrVisit
{
  // Shared AI text-generation workflow.
  public static class AiHelpers
  {
    // Runs the editor's AI workflow: transcribes any recorded audio,
    // optionally appends patient data, then sets the generated text in
    // the editor. Returns the AI log id (0 when generation could not run).
    public static int GenerateAiText(NoteModuleHtmlView editor, string code, IVisitData vd, string additionalContext)
    {
      string prompt = editor.GetAiPrompt();
      string text = "";
      List<string> errors = new List<string>();

      // An empty file name skips transcription, and so does an empty SAS URL below; in both cases
      // generation continues without a transcript.
      if(editor.GetAiFileName().Length > 0)
      {
        editor.SetAiStatus("Transcribing audio ...");
        try
        {
          FileInfo fi = new FileInfo(editor.GetAiFileName());
          using(AiBp bp = new AiBp(TheUser.ConnectionString))
          {
            string sasUrl = bp.GetSasUrl(fi.Name);
            if(sasUrl.Length > 0)
            {
              Success success;
              using(FileStream fs = new FileStream(fi.FullName, FileMode.Open))
              {
                success = TheUser.UploadFileToBlobStorage(sasUrl, fs, fi.Name);
              }
              // An upload failure ends the workflow only when it comes with a reason; otherwise
              // the code goes on to transcribe.
              if(!success.Value && success.Reason.Length > 0)
              {
                errors.Add("Upload Audio File failed: " + success.Reason);
                editor.SetAiStatus("Upload Audio File failed: " + success.Reason);
                return 0;
              }
              else
              {
                var response = bp.Transcribe(fi.Name, MyLoc.ID, vd.VisitID, TheUser.DesktopUserID);
                text = response.Response;
              }
            }
          }
        }
        catch(Exception e)
        {
          errors.Add("Transcribe failed: " + e.Message);
          Methods.LogError("GenerateAiText", e.Message);
          editor.SetAiStatus("Transcribe failed: " + e.Message);
          return 0;
        }
      }

      // Parts are joined with blank lines in a fixed order: editor prompt, additional context,
      // transcript, patient data. For example, prompt "Summarize" with transcript "Pain 5/10"
      // becomes "Summarize\n\nPain 5/10".
      if(additionalContext.Length > 0) prompt += "\n\n" + additionalContext;
      if(text.Length > 0) prompt += "\n\n" + text;

      if(editor.IncludeAiPatientData)
      {
        string patientData = "";
        using(ProblemBp bp = new ProblemBp(TheUser.ConnectionString))
        {
          // An unprocessed portal record supplies its own problem context; otherwise the visit's
          // problems are used.
          if(vd.PortalID > 0 && !vd.PortalRec.Processed)
            patientData = bp.GetPortalProblemContext(vd.PortalID);
          else
            patientData = bp.GetVisitProblemContext(vd.VisitID);
        }
        if(patientData.Length > 0) prompt += "\n\n" + patientData;
      }

      // The prompt is empty here only when the editor prompt, context, transcript and patient data
      // were all empty.
      if(prompt.Length == 0)
      {
        errors.Add("No prompt or transcription to generate.");
        return 0;
      }

      try
      {
        editor.SetAiStatus("Generating text ...");
        using(AiBp bp = new AiBp(TheUser.ConnectionString))
        {
          var response = bp.Generate(editor.GetAiModel(), prompt, MyLoc.ID, vd.VisitID, TheUser.DesktopUserID);
          if(response == null)
          {
            errors.Add("AI Text Generation failed: No response");
            editor.SetAiStatus("AI Text Generation failed: No response");
          }
          else if(response.Response.Length == 0)
          {
            errors.Add("AI Text Generation failed: No text generated");
            editor.SetAiStatus("AI Text Generation failed: No text generated");
          }
          else
          {
            editor.SetAiStatus("AI Text Generation complete");
            // Line feeds become br tags because the editor holds HTML, and the same HTML is stored
            // in the visit data under the section code.
            editor.Html = response.Response.ReplaceLineFeedWithBr();
            vd.SetText(code, editor.Html, "text");
          }
          // The log id is returned even when no text came back, so that attempt can still be
          // flagged.
          return response.LogID;
        }
      }
      catch(Exception e)
      {
        errors.Add("AI Text Generation failed: " + e.Message);
        editor.SetAiStatus("AI Text Generation failed: " + e.Message);
        return 0;
      }
    }

    // Flags an AI log record.
    public static void FlagAiText(int logId, bool flagged)
    {
      // Zero is what GenerateAiText returns when nothing was logged, so there is no record to
      // flag.
      if(logId == 0) return;
      try
      {
        using(AiBp bp = new AiBp(TheUser.ConnectionString))
        {
          bp.Flag(logId, flagged);
        }
      }
      catch(Exception e)
      {
        // Errors are logged here and are neither shown nor rethrown.
        Methods.LogError("FlagAiText", e.Message);
      }
    }

    private static IUserInfo TheUser { get { return Constants.TheUser; } }
    private static ILocationData MyLoc { get { return TheUser.Location; } }
  }
}
