/*
 * Holds scanner options. A new instance has empty Source and Resolution, PixelType 1, SaveType
 * pdf, and ShowUI, Adf and Duplex false.
 */
using Newtonsoft.Json;
using CydeVo;
using System.Web;

namespace NorroTra.Model
{
    public class ScanSettings
    {
        public ScanSettings()
        {
            Source = "";
            Resolution = "";
            PixelType = 1;
            Resolution = "";
            SaveType = "pdf";
        }
        public string Source { get; set; }
        public bool ShowUI { get; set; }
        public bool Adf { get; set; }
        public bool Duplex { get; set; }
        public int PixelType { get; set; }
        public string Resolution { get; set; }
        public string SaveType { get; set; }
    }
}
