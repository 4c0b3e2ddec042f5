/*
 * Lets the user pick a body region description. Initialize must be called first: it sets the
 * gender, the starting text, the front and back body images, and the region types, and it loads
 * the full region list once. Clicking an area on either image sets the current area, updates the
 * label and refills the grid with regions matching both the selected type and that area. Clicking
 * a grid cell copies its description into the text editor. Both buttons close the parent form, and
 * only Save sets Saved, so the caller reads Saved and Value afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CydeVo;
using CydeVo.Model;
using ZendeTor;

namespace NorroTra.Modules.DoctorHome
{
	public partial class BodyRegionSelectView:System.Windows.Forms.UserControl
	{

		/// <summary>
		/// These side names go to the image views and are matched case-insensitively against each
		/// region area's Side.
		/// </summary>
		const string Anterior = "anterior";
		const string Posterior = "posterior";

		public BodyRegionSelectView()
		{
			InitializeComponent();
			Loading = true;
		}
		#region Properties

		private IUserInfo TheUser
		{
			get => Constants.TheUser;
		}

		private bool Loading { get; set; }

		private string Gender { get; set; }

		private List<BodyRegionArea> RegionAreaList
		{
			get => TheUser.Location.GetRegionAreaList();
		}

		private List<BodyRegionItem> BodyRegionList { get; set; }

		private int RegionTypeID
		{
			// With no type selected this returns 0, and LoadList then filters on type 0.
			get => RegionTypeEditor.Value != null ? (int)RegionTypeEditor.Value : 0;
		}

		private string BodyRegionType
		{
			get => RegionTypeEditor.Value != null ? RegionTypeEditor.SelectedRow.GDescription() : "";
		}

		public bool Saved { get; private set; }

		private int RegionAreaID { get; set; }

		public string Value
		{
			get => ValueEditor.Text;
		}

		#endregion

		#region Methods

		public void Initialize(string regionType, string gender, string value)
		{
			// Any gender other than "F", including null, becomes Male; its lower-cased form
			// selects the image set.
			Gender = gender == "F" ? "Female" : "Male";
			ValueEditor.Text = value;

			InitializeImages();
			LoadRegionTypes(regionType);
			// Setting the editor value in LoadRegionTypes raises ValueChanged, which runs LoadList
			// and may already have fetched the list, so the null check avoids a second fetch.
			if( BodyRegionList == null ) LoadBodyRegionList();

			Loading = false;
		}

		private void InitializeImages()
		{
			BodyFront.Initialize(Gender.ToLower(), Anterior, Constants.GetBodyImageUrl(Gender.ToLower(), Anterior));
			BodyBack.Initialize(Gender.ToLower(), Posterior, Constants.GetBodyImageUrl(Gender.ToLower(), Posterior));
		}

		private void LoadRegionTypes(string description = "")
		{
			RegionTypeDataSource.Rows.Clear();
			try
			{
				var list = new List<IdAndDesc>();
				using( var bp = new EhrBp( TheUser.ConnectionString ) )
				{
					list.AddRange( bp.GetRegionTypeList() );
				}
				foreach( var item in list )
					RegionTypeDataSource.Rows.Add( item.ID, item.Description );

				// The match ignores case, so "KNEE" selects "Knee"; with no match or no
				// description the first row's ID is used.
				if( description.Length > 0)
				{
					var value = list.Where(x => x.Description.ToLower() == description.ToLower());
					if(value.Any())
						RegionTypeEditor.Value = value.First().ID;
					else
						RegionTypeEditor.Value = RegionTypeEditor.Rows[0].GId();
				}
				else 			
					RegionTypeEditor.Value = RegionTypeEditor.Rows[0].GId();
			}

			catch( Exception ex ) { Methods.DisplayEx( ex, "BodyRegionSelectView.LoadRegionTypes" ); }
		}

		private void LoadBodyRegionList()
		{
			try
			{
				using( var bp = new EhrBp( TheUser.ConnectionString ) )
				{
					BodyRegionList = bp.GetBodyRegions();
				}
			}
			catch( Exception ex ) { Methods.DisplayEx( ex, "BodyRegionSelectView.LoadBodyRegionList" ); }
		}

		private void LoadList()
		{
			if( BodyRegionList == null ) LoadBodyRegionList();

			GridDataSource.Rows.Clear();
			// Before any area is clicked, RegionAreaID is 0, so the filter uses area 0.
			foreach( var item in BodyRegionList.Where( x => x.RegionTypeID == RegionTypeID && x.RegionAreaID == RegionAreaID ).OrderBy( x => x.Ordinal ) )
				GridDataSource.Rows.Add( item.RegionTypeID, item.RegionAreaID, item.Ordinal, item.Description );

			DataGrid.Enabled = true;
		}

		private string GetRegionArea(int regionAreaId)
		{
			if( RegionAreaList == null ) return "";
			var value = RegionAreaList.Where( x => x.ID == regionAreaId );
			if( value.Any() ) return value.First().Description.TitleCase();
			return "";
		}

		private int GetRegionAreaId(string side, string code)
		{
			if( RegionAreaList == null ) return 0;
			// Side and code are compared case-insensitively; with no match this returns 0, which
			// gives an empty label and filters the grid on area 0.
			var value = RegionAreaList.Where( x => x.Side.ToLower() == side.ToLower() && x.Code.ToLower() == code.ToLower() );
			if( value.Any() ) return value.First().ID;
			return 0;
		}

		#endregion

		#region Events

		private void BodyFront_OnRegionClick(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			RegionAreaID = GetRegionAreaId( Anterior, e.Value );
			RegionLabel.Text = GetRegionArea( RegionAreaID );
			LoadList();
			this.ShowDefaultCursor();
		}

		private void BodyBack_OnRegionClick(object sender, TextEventArgs e)
		{
			this.ShowWaitCursor();
			RegionAreaID = GetRegionAreaId( Posterior, e.Value );
			RegionLabel.Text = GetRegionArea( RegionAreaID );
			LoadList();
			this.ShowDefaultCursor();
		}

		private void RegionTypeEditor_ValueChanged(object sender, System.EventArgs e)
		{
			LoadList();
		}

		private void DataGrid_AfterRowActivate(object sender, System.EventArgs e)
		{
			ValueEditor.Text = DataGrid.ActiveRow.GDescription();
		}

		private void DataGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
		{
			// The clicked row's description becomes the editor text that Value returns.
			ValueEditor.Text = e.Cell.Row.GDescription();
		}

		private void CancelledButton_Click(object sender, System.EventArgs e)
		{
			ParentForm.Close();
		}

		private void SaveButton_Click(object sender, System.EventArgs e)
		{
			// Saved stays false if the form closes any other way.
			Saved = true;
			ParentForm.Close();
		}

		#endregion
	}
}
