/*
 * Lets the user choose a highlight colour for one object from eight editable swatches, a custom
 * "other" colour or none, add a note, and report the choice through OnOk. Initialize must run
 * before the control is used. It stores the object identity, loads the palette into the radio
 * buttons and pickers by position, wires the change handlers and checks the radio that matches the
 * current highlight. Each radio sits in its own panel, so WinForms does not group them, and
 * Rad_CheckedChanged keeps them exclusive by hand.
 */
using Infragistics.Win.UltraWinGrid;
using CydeVo;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace NorroTra.Modules.Utilities
{
	public partial class HighlightView : UserControl, IHighlightView
	{
		public HighlightView()
		{
			InitializeComponent();

			ObjKey = "";
			Context = "";
			ObjID = "";
		}

		public event EventHandler<HlEventArgs> OnOk;
		public event EventHandler OnCancel;

		public RowsCollection GridRows { get; set; }
		public UltraGridRow GridRow { get; set; }
		public UltraGridLayout GridLayout { get; set; }

		/// <summary>
		/// highlightColors is a comma list applied by position to Rads and Pickers. hi is the
		/// current highlight, given as a colour name or an ARGB integer string; an empty hi means
		/// no highlight.
		/// </summary>
		public void Initialize(string objKey, string objId, string context, string highlightColors, string hi, string user, string note, bool exists)
		{
			ObjKey = objKey;
			ObjID = objId;
			Context = context;

			Exists = exists;

			// Setting true and then toggling always leaves EditMode false with the pickers hidden,
			// whatever state a previous call left.
			EditMode = true; // reset
			ToggleEdit();

			OtherPanel.Visible = false;

			if (highlightColors.Length > 0)
			{
				var colors = highlightColors.RemoveCommas(false);

				// A ninth entry indexes past the eight radios and throws. That error, like a bad
				// number, is logged and the loop moves on to the next entry.
				for (var index = 0; index <= colors.Count - 1; index++)
				{
					try
					{
						if (colors[index].IsNumeric())
						{
							// A numeric entry is read as a signed ARGB value. For example, "-256"
							// is 0xFFFFFF00, which is opaque yellow.
							Rads[index].BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(colors[index]));
							Pickers[index].Color = System.Drawing.Color.FromArgb(Convert.ToInt32(colors[index]));
						}
						else
						{
							Rads[index].BackColor = System.Drawing.Color.FromName(colors[index]);
							Pickers[index].Color = System.Drawing.Color.FromName(colors[index]);
						}
					}
					catch (Exception ex)
					{
						Methods.LogError("HighlightView.Initialize", ex);

						continue;
					}
				}
			}

			// Handlers are attached after the palette is loaded and before any Checked assignment
			// below, so those assignments already go through the exclusivity logic.
			foreach (var item in Rads)
			{
				item.CheckedChanged += Rad_CheckedChanged;
			}

			radOther.CheckedChanged += Rad_CheckedChanged;
			radNone.CheckedChanged += Rad_CheckedChanged;

			foreach (var item in Pickers)
			{
				item.ColorChanged += ColorPicker_ColorChanged;
			}

			if (exists && hi.Length == 0)
			{
				hi = DefaultColor;
			}

			if (hi.Length > 0)
			{
				NoteEditor.Text = note;
				UserLabel.Text = user;

				// GetCurrentColors uses the same name-or-ARGB format as hi. The first matching
				// radio is checked, and the method returns with the custom row still hidden.
				if (GetCurrentColors().Contains(hi))
				{
					foreach (var item in Rads)
					{
						if ((hi.IsNumeric() && item.BackColor.ToArgb().ToString() == hi) || item.BackColor.Name == hi)
						{
							item.Checked = true;
							OtherPanel.Visible = false;
							return;
						}
					}
				}

				// A colour outside the palette is shown on the "other" row, which is made visible.
				if (hi.IsNumeric())
				{
					radOther.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(hi));
				}
				else
				{
					radOther.BackColor = System.Drawing.Color.FromName(hi);
				}

				radOther.Checked = OtherPanel.Visible = true;
			}
			else
			{
				// Checking None also fires RadNone_CheckedChanged, which clears the note.
				radNone.Checked = true;
				UserLabel.Text = "";
			}
		}

		private const string DefaultColor = "GreenYellow";

		private string ObjKey { get; set; }
		private string Context { get; set; }
		private string ObjID { get; set; }
		private bool Exists { get; set; }
		private List<string> DefaultColors
		{
			get
			{
				return Properties.Resources.DefaultHighlightColors.RemoveCommas(false);
			}
		}
		private bool None
		{
			get
			{
				return radNone.Checked;
			}
		}
		private string Note
		{
			get
			{
				return NoteEditor.Text;
			}
		}
		private bool Changing { get; set; }
		/// <summary>
		/// A new list is built on each access, in the same order as Pickers. Index i of one list
		/// pairs with index i of the other.
		/// </summary>
		private List<RadioButton> Rads
		{
			get
			{
				return new List<RadioButton> { radGold, radLightPink, radYellow, radGreenYellow, radAqua, radLavender, radMistyRose, radThistle };
			}
		}
		private List<Infragistics.Win.UltraWinEditors.UltraColorPicker> Pickers
		{
			get
			{
				return new List<Infragistics.Win.UltraWinEditors.UltraColorPicker> { ColorPicker1, ColorPicker2, ColorPicker3, ColorPicker4, ColorPicker5, ColorPicker6, ColorPicker7, ColorPicker8 };
			}
		}
		private bool EditMode { get; set; }

		private List<string> GetCurrentColors()
		{
			var colors = new List<string>();

			foreach (var item in Pickers)
			{
				if (item.Color.IsNamedColor)
				{
					colors.Add(item.Color.Name);
				}
				else
				{
					colors.Add(item.Color.ToArgb().ToString());
				}
			}

			return colors;
		}
		/// <summary>
		/// Returns an empty string when no colour radio is checked, which is also the case when
		/// None is selected.
		/// </summary>
		private string GetSelectedColor()
		{
			foreach (var item in new List<RadioButton>(Rads) { radOther })
			{
				if (item.Checked)
				{
					if (item.BackColor.IsNamedColor)
					{
						return item.BackColor.Name;
					}
					else
					{
						return item.BackColor.ToArgb().ToString();
					}
				}
			}

			return ""; // NONE
		}

		private void ToggleEdit()
		{
			EditMode = !EditMode;

			foreach (var item in Pickers)
			{
				item.Visible = EditMode;
			}
		}

		private void OkButton_Click(object sender, EventArgs e)
		{
			this.ShowWaitCursor();

			OnOk?.Invoke(this, new HlEventArgs
			{
				DefaultColors = DefaultColors,
				CurrentColors = GetCurrentColors(),
				None = None,
				Exists = Exists,
				ObjKey = ObjKey,
				ObjId = ObjID,
				Context = Context,
				GridRow = GridRow,
				GridRows = GridRows,
				GridLayout = GridLayout,

				HiColor = GetSelectedColor(),
				Note = Note,
			});

			this.ShowDefaultCursor();
		}
		private void CancelledButton_Click(object sender, EventArgs e)
		{
			OnCancel?.Invoke(this, EventArgs.Empty);
		}

		private void RadNone_CheckedChanged(object sender, EventArgs e)
		{
			if (radNone.Checked)
			{
				NoteEditor.Clear();
			}
		}
		/// <summary>
		/// Unchecking the other radios raises their own CheckedChanged. The Changing flag makes
		/// those nested calls return at once, so they do not re-run the loop.
		/// </summary>
		private void Rad_CheckedChanged(object sender, EventArgs e)
		{
			if (Changing)
			{
				return;
			}

			Changing = true;

			var name = ((Control)sender).Name;

			foreach (var item in Rads)
			{
				if (item.Name != name)
				{
					item.Checked = false;
				}
			}

			if (radOther.Name != name)
			{
				radOther.Checked = false;
			}

			if (radNone.Name != name)
			{
				radNone.Checked = false;
			}

			Changing = false;
		}

		private void EditButton_Click(object sender, EventArgs e)
		{
			ToggleEdit();
		}

		private void ColorPicker_ColorChanged(object sender, EventArgs e)
		{
			var picker = (Infragistics.Win.UltraWinEditors.UltraColorPicker)sender;

			if (picker.Name.EndsWith("Other"))
			{
				radOther.BackColor = picker.Color;
			}
			else
			{
				// The last character of the picker's name gives its position, so ColorPicker5 maps
				// to index 4, which is radAqua. This only works for single-digit suffixes.
				var index = Convert.ToInt32(picker.Name.Substring(picker.Name.Length - 1, 1)) - 1;

				Rads[index].BackColor = picker.Color;
			}
		}
	}
}
