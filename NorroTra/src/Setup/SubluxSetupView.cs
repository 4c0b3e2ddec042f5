/*
 * Edits per-user settings. Initialize loads three boolean settings into checkboxes, passing false
 * as the second argument of each lookup, and gives the technique editor its data access. Each
 * checkbox change writes its value back under the same setting name, and the technique editor
 * saves whatever code and value its event carries.
 */
using System;

using ZendeTor;

namespace NorroTra.Modules.Setup
{
    public class SubluxSetupView : System.Windows.Forms.UserControl
	{
		#region Constructor
		
		private System.ComponentModel.IContainer components=null;
		private NorroTra.Modules.Common.ObranexCheckBox AdjEditor;
        private NorroTra.Modules.Common.ObranexCheckBox LinkingEditor;
        private NorroTra.Modules.EhrVisit.ObvetroDefaultView DefTechEditor;
        private NorroTra.Modules.Common.ObranexCheckBox ShowLabelsEditor;

        public SubluxSetupView()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion

		#region Initialize

		/// <summary>
		/// Call this after construction, because the editors it fills are created in
		/// InitializeComponent.
		/// </summary>
		public void Initialize()
		{
            AdjEditor.SetValue(TheUser.CheckUserSetting("SubluxationAdjLinking", false));
            LinkingEditor.SetValue(TheUser.CheckUserSetting("SubluxationLinking", false));
            ShowLabelsEditor.SetValue(TheUser.CheckUserSetting("SubluxShowLabels", false));

            DefTechEditor.Initialize(TheUser.MainPresenter.GetEhrDataAccess());
        }

		/// <summary>
		/// Reads the shared Constants.TheUser on every access rather than caching it.
		/// </summary>
		private IUserInfo TheUser
		{
			get { return Constants.TheUser; }
		}

		#endregion
		
		#region Event Handlers

		private void AdjEditor_ValueChanged(object sender, BoolEventArgs e)
		{
			// The bool is stored through ToString, so the setting holds text such as "True" or
			// "False".
			TheUser.UpdateUserSetting("SubluxationAdjLinking",AdjEditor.Value.ToString());
		}

        private void LinkingEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            TheUser.UpdateUserSetting("SubluxationLinking", LinkingEditor.Value.ToString());
        }

        private void ShowLabelsEditor_ValueChanged(object sender, BoolEventArgs e)
        {
            TheUser.UpdateUserSetting("SubluxShowLabels", ShowLabelsEditor.Value.ToString());
        }
        
        private void DefTechEditor_OnValueChanged(object sender, CodeAndValueEventArgs e)
        {
            // The setting name comes from the event's Code rather than a fixed key.
            TheUser.UpdateUserSetting(e.Code, e.ValueText);
        }
        #endregion

        #region Dispose

        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.AdjEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.LinkingEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.DefTechEditor = new NorroTra.Modules.EhrVisit.ObvetroDefaultView();
            this.ShowLabelsEditor = new NorroTra.Modules.Common.ObranexCheckBox();
            this.SuspendLayout();
            // 
            // AdjEditor
            // 
            this.AdjEditor.AutoSize = true;
            this.AdjEditor.Description = "Link Adjustment";
            this.AdjEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AdjEditor.Location = new System.Drawing.Point(106, 32);
            this.AdjEditor.Margin = new System.Windows.Forms.Padding(4);
            this.AdjEditor.Name = "AdjEditor";
            this.AdjEditor.Size = new System.Drawing.Size(260, 33);
            this.AdjEditor.TabIndex = 0;
            this.AdjEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.AdjEditor_ValueChanged);
            // 
            // LinkingEditor
            // 
            this.LinkingEditor.AutoSize = true;
            this.LinkingEditor.Description = "Link Spinal Palpation";
            this.LinkingEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LinkingEditor.Location = new System.Drawing.Point(106, 73);
            this.LinkingEditor.Margin = new System.Windows.Forms.Padding(4);
            this.LinkingEditor.Name = "LinkingEditor";
            this.LinkingEditor.Size = new System.Drawing.Size(260, 33);
            this.LinkingEditor.TabIndex = 1;
            this.LinkingEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.LinkingEditor_ValueChanged);
            // 
            // DefTechEditor
            // 
            this.DefTechEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DefTechEditor.Location = new System.Drawing.Point(3, 164);
            this.DefTechEditor.Name = "DefTechEditor";
            this.DefTechEditor.Size = new System.Drawing.Size(392, 150);
            this.DefTechEditor.TabIndex = 2;
            this.DefTechEditor.OnValueChanged += new System.EventHandler<ZendeTor.CodeAndValueEventArgs>(this.DefTechEditor_OnValueChanged);
            // 
            // ShowLabelsEditor
            // 
            this.ShowLabelsEditor.AutoSize = true;
            this.ShowLabelsEditor.Description = "Show Labels";
            this.ShowLabelsEditor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ShowLabelsEditor.Location = new System.Drawing.Point(106, 114);
            this.ShowLabelsEditor.Margin = new System.Windows.Forms.Padding(4);
            this.ShowLabelsEditor.Name = "ShowLabelsEditor";
            this.ShowLabelsEditor.Size = new System.Drawing.Size(260, 33);
            this.ShowLabelsEditor.TabIndex = 4;
            this.ShowLabelsEditor.ValueChanged += new System.EventHandler<ZendeTor.BoolEventArgs>(this.ShowLabelsEditor_ValueChanged);
            // 
            // SubluxSetupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ShowLabelsEditor);
            this.Controls.Add(this.DefTechEditor);
            this.Controls.Add(this.LinkingEditor);
            this.Controls.Add(this.AdjEditor);
            this.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SubluxSetupView";
            this.Size = new System.Drawing.Size(416, 343);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
