/*
 * A progress bar with its text hidden. Its fill colour is set by two percent settings: yellow at
 * 0% and light green at 100%.
 */
using System.Drawing;
using Infragistics.Win.UltraWinProgressBar;

namespace NorroTra.Modules.Common
{
    public class ProgressBar : Infragistics.Win.UltraWinProgressBar.UltraProgressBar
    {
        public ProgressBar()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting1 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
            Infragistics.Win.UltraWinProgressBar.PercentSetting percentSetting2 = new Infragistics.Win.UltraWinProgressBar.PercentSetting();
            percentSetting1.FillAppearance.BackColor = System.Drawing.Color.Yellow;
            percentSetting1.Percent = ((decimal)(0m));
            percentSetting2.FillAppearance.BackColor = System.Drawing.Color.LightGreen;
            percentSetting2.Percent = ((decimal)(100m));
            this.PercentSettings.Add(percentSetting1);
            this.PercentSettings.Add(percentSetting2);
            this.TextVisible = false;
            this.UseAppStyling = false;

            this.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;


        }
        #endregion
    }
}
