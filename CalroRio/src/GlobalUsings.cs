// The control library lets this program reach its shared string customizer
// (Infragistics.Win.Resources, read by MainView.GetNowLater); a bare "Resources" in the program's
// files stays the program's own.
global using Resources = CalroRio.Properties.Resources;
global using Formatting = NorroTra.Modules.Common.Formatting;
global using Images = ZendeTor.Images;
