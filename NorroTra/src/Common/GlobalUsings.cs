// The screens of every folder name the shared text helpers as Formatting, without a using of
// NorroTra.Modules.Common; the alias also wins over System.Xml.Formatting,
// Newtonsoft.Json.Formatting and the report library's Formatting where those are imported.
global using Formatting = NorroTra.Modules.Common.Formatting;
