/*
 * Hosts a dermatome picker. Hovering a level button in CtrlDerm1 swaps the two body pictures for
 * that level, clicking adds the level to the comma-separated text in ValuesEditor, and leaving
 * restores the default pictures. Initialize must run first, since it stores the image location
 * that every lookup reads and wires the events. Callers check Saved to tell Save from Cancel, then
 * read Values.
 */
using System.Windows.Forms;
using CydeVo;
using ZendeTor;

using System;
using System.Drawing;

namespace NorroTra.Modules.EhrVisit
{
  public partial class DermatomeView : UserControl
  {
    public DermatomeView()
    {
      InitializeComponent();
    }

    public void Initialize(string appImageUrl, string currentValues)
    {
      // Url is stored before the hover events are wired, so the handlers' image lookups have a
      // location to read.
      Url = appImageUrl;
      ValuesEditor.TitleLabelText = "";
      ValuesEditor.TextValues = currentValues;

      CtrlDerm1.Initialize();
      CtrlDerm1.ButtonClicked += CtrlDerm1_ButtonClicked;
      CtrlDerm1.MouseEntered += CtrlDerm1_MouseEntered;
      CtrlDerm1.MouseLeft += CtrlDerm1_MouseLeft;
    }

    public bool Saved { get; private set; }
    public string Values { get { return ValuesEditor.TextValues; } }

    private string Url { get; set; }

    private Image GetImage(string name)
    {
      return NorroTra.Constants.GetImage(Url, name, false);
    }

    private void Result(string location)
    {
      // Remove "Left" and "Right" if existing.
      location = location.Replace("Left", "").Trim();
      location = location.Replace("Right", "").Trim();

      var currentList = ValuesEditor.TextValues.RemoveCommas(false);
      currentList.AddToList(location, true);

      ValuesEditor.TextValues = currentList.AddCommas(true);
    }

    private void ButtonEnterHandler(string value)
    {
      // The last item gives the level letter and number, and an optional first item adds only its
      // initial, e.g. items "Ab" and "T4" load apdermAT4.png.
      string top = string.Empty;
      var list = value.RemoveSpaces();

      string locationLetter;
      string locationNumber;

      if (list.Count == 1)
      {
        locationLetter = list[0].Substring(0, 1);
        locationNumber = list[0].Substring(1);
      }
      else
      {
        top = list[0];
        locationLetter = list[1].Substring(0, 1);
        locationNumber = list[1].Substring(1);
      }

      switch (locationLetter.ToUpper())
      {
        case "C":
        case "T":
          {
            string filename = "apderm";
            if (top.Length > 0)
              filename += top.Substring(0, 1);

            filename = filename + locationLetter + locationNumber;
            PictureBox1.Image = GetImage(filename + ".png");
            break;
          }
        case "L":
        case "S":

          // Only L1, L2 and S2 change the top picture. Other lumbar or sacral levels change only
          // the bottom one, e.g. "S3" loads ApDermBottomS3.png.
          if (locationLetter == "L" & locationNumber == "1")
          {
            PictureBox1.Image = GetImage("apdermL1.png");
          }
          else if (locationLetter == "L" & locationNumber == "2")
          {
            PictureBox1.Image = GetImage("apdermL2.png");
            PictureBox2.Image = GetImage("ApDermBottomL2.png");
          }
          else if (locationLetter == "S" & locationNumber == "2")
          {
            PictureBox1.Image = GetImage("apdermS2.png");
          }
          else
          {
            string filename = "ApDermBottom";
            if (top.Length > 0)
              filename += top.Substring(0, 1);

            filename = filename + locationLetter + locationNumber;
            PictureBox2.Image = GetImage(filename + ".png");
          }

          break;
      }
    }

    private void ButtonLeaveHandler()
    {
      PictureBox1.Image = GetImage("apderm.png");
      PictureBox2.Image = GetImage("ApDermBottom.png");
    }

    private void CtrlDerm1_ButtonClicked(object sender, TextEventArgs e)
    {
      Result(e.Value);
    }

    private void CtrlDerm1_MouseEntered(object sender, TextEventArgs e)
    {
      ButtonEnterHandler(e.Value);
    }

    private void CtrlDerm1_MouseLeft(object sender, EventArgs e)
    {
      ButtonLeaveHandler();
    }

    private void ValuesEditor_OnClear(object sender, EventArgs e)
    {
      ValuesEditor.TextValues = "";
    }

    private void SaveButton_Click(object sender, EventArgs e)
    {
      // Only Save sets this, so Saved stays false after Cancel.
      Saved = true;
      ParentForm.Close();
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
      ParentForm.Close();
    }
  }
}
