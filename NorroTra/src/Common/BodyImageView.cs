/*
 * Shows a body image that changes with the hovered region and reports region clicks. Initialize
 * stores gender and side, shows the home image, then downloads data.txt from the given url, parses
 * it as ImageData and adds one polygon per coordinate set under that set's key. The ImageMap
 * raises LoadImage with a region name, which picks the matching image, and RegionClick, which is
 * passed on as OnRegionClick with the region key. While Sticky is true, hovering and mouse leave
 * keep the current image, and the next mouse enter clears Sticky.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.IO.Compression;
using System.Drawing;
using ZendeTor;
using CydeVo;
using NorroTra.Model;

namespace NorroTra.Modules.Common
{
  public class BodyImageView : UserControl
  {
    private System.ComponentModel.IContainer components;
    private ImageMap ImageMap;

    #region Private Properties
    private string Gender { get; set; }
    private string Side { get; set; }
    private NorroTra.Model.ImageData ImageData { get; set; }
    #endregion

    #region Constructor
    public BodyImageView()
    {
      InitializeComponent();
    }
    #endregion

    #region Public Methods
    public void Initialize(string gender, string side, string url)
    {
      Gender = gender;
      Side = side;

      // Reset and LoadHome run before the download, so a failed fetch or parse still leaves the
      // home image showing; any exception goes to DisplayEx instead of out to the caller.
      try
      {
        ImageMap.Reset();
        this.LoadHome();

        using (var reader = new StreamReader(new MemoryStream(new WebClient().DownloadData($"{url}/{"data.txt"}"))))
        {
          string data = reader.ReadToEnd();
          ImageData = JsonHelpers.CreateFromJsonString<NorroTra.Model.ImageData>(data);
        }

        // One list is reused for every set, and ToArray copies its contents, so clearing it on the
        // next pass leaves the polygons already added unchanged.
        List<Point> points = new List<Point>();

        foreach (CoordinateSet set in ImageData.Coordinates)
        {
          points.Clear();

          foreach (Coordinate coordinate in set.Coordinates)
          {
            points.Add(new Point(coordinate.X, coordinate.Y));
          }

          ImageMap.AddPolygon(set.Key, points.ToArray());
        }
      }
      catch (Exception ex)
      {
        ex.DisplayEx("BodyImageView.Initialize");
      }
    }
    #endregion

    #region Public Events
    public event EventHandler<TextEventArgs> OnRegionClick;
    #endregion

    #region Public Properties
    public bool Sticky { get; set; }
    #endregion

    #region Public Methods
    public void LoadHome()
    {
      ImageMap.Image = Constants.GetBodyImage(Gender, Side, "home");
    }
    #endregion

    #region ImageMap Methods
    private void ImageMap_LoadImage(object sender, TextEventArgs e)
    {
      if (Sticky)
      {
        return;
      }

      try
      {
        ImageMap.Image = Constants.GetBodyImage(Gender, Side, e.Value);
      }
      catch { }
    }

    private void ImageMap_RegionClick(int index, string key)
    {
      OnRegionClick?.Invoke(this, new TextEventArgs(key));
    }

    private void ImageMap_MouseLeave(object sender, EventArgs e)
    {
      if (!Sticky)
      {
        this.LoadHome();
      }
    }

    private void ImageMap_MouseEnter(object sender, EventArgs e)
    {
      if (Sticky)
      {
        Sticky = false;
      }
    }
    #endregion

    #region Component Designer generated code
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.ImageMap = new ImageMap();
      ((System.ComponentModel.ISupportInitialize)(this.ImageMap)).BeginInit();
      this.SuspendLayout();
      // 
      // ImageMap
      // 
      this.ImageMap.BackColor = Color.White;
      this.ImageMap.Dock = DockStyle.Fill;
      this.ImageMap.Location = new Point(0, 0);
      this.ImageMap.Name = "ImageMap";
      this.ImageMap.Size = new Size(235, 435);
      this.ImageMap.SizeMode = PictureBoxSizeMode.Zoom;
      this.ImageMap.TabIndex = 0;
      this.ImageMap.TabStop = false;
      this.ImageMap.RegionClick += this.ImageMap_RegionClick;
      this.ImageMap.LoadImage += new EventHandler<TextEventArgs>(this.ImageMap_LoadImage);
      this.ImageMap.MouseEnter += new EventHandler(this.ImageMap_MouseEnter);
      this.ImageMap.MouseLeave += new EventHandler(this.ImageMap_MouseLeave);
      // 
      // BodyImageView
      // 
      this.AutoScaleMode = AutoScaleMode.None;
      this.Controls.Add(this.ImageMap);
      this.Name = "BodyImageView";
      this.Size = new Size(235, 435);
      ((System.ComponentModel.ISupportInitialize)(this.ImageMap)).EndInit();
      this.ResumeLayout(false);
    }
    #endregion

  }
}
