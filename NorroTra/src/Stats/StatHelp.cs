/*
 * Helpers for the statistics screens. Stat set and category lookups are read once through CommonBp
 * and then kept in static properties. Result columns are keyed as a stat code and a database ID
 * joined by an underscore. ColName builds these keys, and the other helpers split them to find
 * captions, database names and column groups. FormatGrid styles an UltraGrid layout, and
 * SelectLocations turns the user's picks into comma-joined filter strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Shared;

using ZendeTor;

using CydeVo;
using CydeVo.Model;

namespace NorroTra.Modules.Stats
{
  public static class StatHelp
  {
    private static IUserInfo TheUser => Constants.TheUser;

    #region Category Stuff

    /// <summary>
    /// Filled on the first call of GetCategoryList() and never cleared in this class, so later
    /// category changes are not read again.
    /// </summary>
    private static List<StatSetCategory> StatSetCategoryList { get; set; }

    /// <summary>
    /// Loads stat set 22's categories on the first call only. The public overload below goes to the
    /// database on every call.
    /// </summary>
    private static List<StatSetCategory> GetCategoryList()
    {
      if (StatSetCategoryList == null) {
        using (var bp = new CommonBp(Constants.TheUser.ConnectionString))
        {
          StatSetCategoryList = bp.GetStatSetCategoryList(22);
        }
      }

      return StatSetCategoryList;
    }

    public static List<StatSetCategory> GetCategoryList(int statSetId)
    {
      using (var bp = new CommonBp(Constants.TheUser.ConnectionString)) return bp.GetStatSetCategoryList(statSetId);
    }

    private static List<StatSet> StatSetList { get; set; }

    public static string GetStatSetName(int ID)
    {
      if (StatSetList == null)
      {
        using (var bp = new CommonBp(Constants.TheUser.ConnectionString))
        {
          StatSetList = bp.GetStatSetList();
        }
      }

      var q = StatSetList.Where(x => x.ID == ID);
      return q.Any() ? q.First().Display : "";
    }

    /// <summary>
    /// Takes the StatSetCategoryID of the first entry with the given StatCalcID and looks it up in
    /// the cached categories. A missing calculation, a category ID of 0 or an unknown category each
    /// give an empty string.
    /// </summary>
    public static string GetCategory(this List<StatSetCalcListItem> statSet, int statCalcId)
    {
      var q = statSet.Where(x => x.StatCalcID == statCalcId);
      if (!q.Any()) return "";

      if (q.First().StatSetCategoryID == 0) return "";

      var qq = GetCategoryList().Where(x => x.ID == q.First().StatSetCategoryID);

      return qq.Any() ? qq.First().Description : "";
    }

    #endregion Category Stuff

    /// <summary>
    /// Builds the per-database column key, e.g. ColName("Sales", 3) gives "Sales_3".
    /// </summary>
    public static string ColName(string col, int DatabaseID)
    {
      return $"{col}_{DatabaseID}";
    }

    public static void CheckCol(DataTable dt, string col, int DatabaseID)
    {
      if (!dt.CheckCol(ColName(col, DatabaseID))) dt.Columns.Add(ColName(col, DatabaseID));
    }

    /// <summary>
    /// True when the text before the first underscore equals code: "Sales_3" matches "Sales", but a
    /// plain "Sales" does not. A code that itself contains an underscore can never match.
    /// </summary>
    public static bool StartsWith(string key, string code)
    {
      if (!key.Contains("_")) return false;
      if (key.Split('_')[0] == code) return true;
      return false;
    }

    public static string GetCaption(string key, List<StatColumnName> columns)
    {
      foreach (var column in columns)
      {
        if (StartsWith(key, column.Code)) return column.Description;
      }

      return key;
    }

    public static string GetColName(this string key, List<StatColumnName> columns)
    {
      var q = columns.Where(x => StartsWith(key, x.Code));
      return q.Any() ? q.First().Code : key;
    }

    /// <summary>
    /// Unlike GetCaption, this compares the whole key, so it expects a plain code such as "Sales"
    /// rather than "Sales_3".
    /// </summary>
    public static string GetColDescription(string key, List<StatColumnName> columns)
    {
      var q = columns.Where(x => key == x.Code);
      return q.Any() ? q.First().Description : key;
    }

    /// <summary>
    /// The part after the first underscore must be numeric, because Convert.ToInt32 is applied to
    /// it. A key without an underscore, or an ID not in the list, gives an empty string.
    /// </summary>
    public static string GetDbName(string key, List<Database> DatabaseList)
    {
      var arr = key.Split('_');
      if (arr.Length == 1) return "";

      var q = DatabaseList.Where(x => x.ID == Convert.ToInt32(arr[1]));
      return q.Any() ? q.First().Location : "";
    }

    public static string GetDbName(int id, List<Database> DatabaseList)
    {
      var q = DatabaseList.Where(x => x.ID == id);
      return q.Any() ? q.First().Location : "";
    }

    /// <summary>
    /// A group takes its caption and ordinal from the first key that names it. Later keys for the
    /// same description only join ColumnKeys, each at most once.
    /// </summary>
    public static void AddToColumnGroup(List<ColumnGroup> columnGroups, List<StatColumnName> columns, string description, string key, int ordinal)
    {
      if (!columnGroups.Where(x => x.Description == description).Any())
      {
        columnGroups.Add(new ColumnGroup(description, StatHelp.GetCaption(key, columns), ordinal));
      }

      var q = columnGroups.Where(x => x.Description == description);
      if (!q.First().ColumnKeys.Contains(key))
      {
        q.First().ColumnKeys.Add(key);
      }
    }

    public static bool IsDataColumn(this string key, List<StatColumnName> columns)
    {
      return columns.Where(x => StartsWith(key, x.Code)).Any();
    }

    /// <summary>
    /// Ordinals count data columns in table order. With columns Week, Sales_1, Sales_2 and Count_1,
    /// Week is skipped and Sales gets ordinal 1 with both Sales keys. Count gets ordinal 3, because
    /// Sales_2 also advanced the counter.
    /// </summary>
    public static void LoadColumnGroups(DataTable dt, List<ColumnGroup> columnGroups, List<StatColumnName> columns)
    {
      var ordinal = 0;
      foreach (DataColumn col in dt.Columns)
      {
        if (IsDataColumn(col.ColumnName, columns))
        {
          ordinal++;
          AddToColumnGroup(columnGroups, columns, GetColName(col.ColumnName, columns), col.ColumnName, ordinal);
        }
      }

    }

    public static void FormatGrid(this UltraGridLayout l)
    {
      l.ScrollBounds = ScrollBounds.ScrollToLastItem;
      l.ScrollStyle = ScrollStyle.Immediate;
      l.UseFixedHeaders = true;

      l.GroupByBox.Hidden = true;

      l.Override.CellPadding = 4;
      l.Override.BorderStyleRow = UIElementBorderStyle.Solid;
      l.Override.BorderStyleCell = UIElementBorderStyle.Solid;
      l.Override.ActiveAppearancesEnabled = DefaultableBoolean.False;
      l.Override.SelectedAppearancesEnabled = DefaultableBoolean.False;

      l.Override.HeaderAppearance.BorderAlpha = Alpha.Transparent;
      l.Override.HeaderAppearance.TextHAlign = HAlign.Right;
      l.Override.RowSelectors = DefaultableBoolean.False;
      l.Override.CellAppearance.TextVAlign = VAlign.Middle;

      using (var cols = l.Bands[0].Columns.GetEnumerator())
      {
        while (cols.MoveNext()) cols.Current.Header.FixedHeaderIndicator = FixedHeaderIndicator.Button;
      }
    }

    /// <summary>
    /// Fills consultants with descriptions and locations with IDs, and always returns true. A
    /// consultant user with no picks gets every consultant. Otherwise picked consultants win over
    /// picked databases, and picks missing from LocData are skipped.
    /// </summary>
    public static bool SelectLocations(ConsultantsAndLocations LocData, List<int> SelectedConsultants, List<int> SelectedDatabases, ref string consultants, ref string locations)
    {
      consultants = "";
      locations = "";

      if (TheUser.IsConsultant && SelectedConsultants.Count == 0 && SelectedDatabases.Count == 0)
      {
        foreach (IdAndDescription consEntry in LocData.Consultants)
        {
          consultants += consultants.Length > 0 ? "," : "";
          consultants += consEntry.Description;
        }
      }
      else
      {
        if (SelectedConsultants.Count > 0)
        {
          foreach (var selId in SelectedConsultants)
          {
            var q = LocData.Consultants.Where(x => x.ID == selId);
            if (q.Any())
            {
              consultants += consultants.Length > 0 ? "," : "";
              consultants += q.First().Description;
            }
          }
        }
        else if (SelectedDatabases.Count > 0)
        {
          foreach (var dbId in SelectedDatabases)
          {
            var q = LocData.Locations.Where(x => x.ID == dbId);
            if (q.Any())
            {
              locations += locations.Length > 0 ? "," : "";
              locations += q.First().ID.ToString();
            }
          }
        }
      }

      // This runs after the picks are handled, so a non-corporate user who picked only consultants
      // still gets every location ID.
      if (locations.Length == 0 && !TheUser.IsCorporate)
      {
        var l = new List<int>();
        foreach (var loc in LocData.Locations)
        {
          l.Add(loc.ID);
        }

        locations = l.AddCommas();
      }
      else if (TheUser.IsConsultant && consultants.Length == 0 && locations.Length == 0)
      {
        // Only a corporate consultant reaches this, since a non-corporate user with empty
        // locations always takes the branch above.
        var l = new List<string>();
        foreach (var loc in LocData.Consultants)
        {
          l.Add(loc.Description);
        }

        consultants = l.AddCommas();
      }

      return true;
    }


  }

  /// <summary>
  /// One header group for the grid. As filled by LoadColumnGroups, Description is the shared stat
  /// code, ColumnKeys are the per-database keys, and Ordinal is the position of the group's first
  /// column.
  /// </summary>
  public class ColumnGroup
  {
    public ColumnGroup(string description, string caption, int ordinal)
    {
      Description = description;
      Caption = caption;
      ColumnKeys = new List<string>();
      Ordinal = ordinal;
    }

    public string Description { get; set; }
    public string Caption { get; set; }
    public List<string> ColumnKeys { get; set; }

    public int Ordinal { get; set; }
  }

}
