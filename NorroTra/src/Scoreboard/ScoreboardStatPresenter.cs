/*
 * Drives one scoreboard tile: it holds the tile's model, formats its goal and value by data type,
 * and works out the arc's progress ratio. The parent board presenter creates it with a view, calls
 * LoadData for each refresh, and reads the key fields and Ordinal back when saving. Colour picks
 * from the view are passed up through OnChangeColor and then applied to the arc.
 */
using ZendeTor;
using System;
using System.Drawing;

namespace NorroTra.Modules.Scoreboard
{
    public class ScoreboardStatPresenter
    {
        private bool disposedValue;

        /// <summary>
        /// The view gets a back-reference to this presenter and stays disabled until LoadData has
        /// filled it.
        /// </summary>
        public ScoreboardStatPresenter(ScoreboardStatView view)
        {
            View = view;
            View.Presenter = this;
            View.Disposed += View_Disposed;
            View.OnChangeColor += View_OnChangeColor;
            View.Enabled = false;
        }

        private void View_Disposed(object sender, EventArgs e)
        {
            View.Disposed -= View_Disposed;
            Dispose();
        }

        public ScoreboardStatView View { get; }

        public int ScoreboardGroupID => model.ScoreboardGroupID;
        public int ScoreboardStatID => model.ScoreboardStatID;
        public string TimeRange => model.TimeRange;
        /// <summary>
        /// Writable so the tile order can change; the new value is stored in the model that the
        /// board presenter reads when saving ordinals.
        /// </summary>
        public int Ordinal { get { return model.Ordinal; } set { model.Ordinal = value; } }
        public event EventHandler? Disposed;
        public event EventHandler<ValueEventArgs>? OnChangeColor;
        /// <summary>
        /// Raises the event first so the parent can store the colour, then recolours the arc from
        /// the colour name.
        /// </summary>
        private void View_OnChangeColor(object sender, ValueEventArgs e)
        {
            OnChangeColor?.Invoke(this, e);
            View.SetColor(Color.FromName(e.Value));
        }
        public string StatName => model.StatName;

        private NorroTra.Model.ScoreboardStatModel model;

        public void LoadData(NorroTra.Model.ScoreboardStatModel model)
        {
            this.model = model;
            // Goal is set before Calculation in each branch because the view picks the arc or the
            // plain label for the value based on whether a goal exists.
            View.StatName = model.StatName;

            if (model.DataType == "Money")
            {
                View.Goal = model.Goal.Length > 0 ? $"GOAL: {(Methods.IsNumeric(model.Goal) ? Convert.ToDecimal(model.Goal).ToString("c") : model.Goal)}" : "";
                View.Calculation = model.Calculation.Length > 0 ? Convert.ToDecimal(model.Calculation).ToString("c") : "";
            }
            else if (model.DataType == "Average")
            {
                View.Goal = model.Goal.Length > 0 ? $"GOAL: {(Methods.IsNumeric(model.Goal) ? Convert.ToDecimal(model.Goal).ToString() : model.Goal)}" : "";
                View.Calculation = model.Calculation.Length > 0 ? Convert.ToDecimal(model.Calculation).ToString() : "";
            }
            else if (model.DataType == "Percent")
            {
                View.Goal = model.Goal.Length > 0 ? $"GOAL: {(Methods.IsNumeric(model.Goal) ? Convert.ToDecimal(model.Goal).ToString() + "%" : model.Goal)}" : "";
                // A percent value is rounded to two places with a "%" appended, so 12.3456 shows
                // as "12.35%" and an empty value shows as just "%".
                View.Calculation = $"{(model.Calculation.Length > 0 ? Math.Round(Convert.ToDecimal(model.Calculation), 2).ToString() : "")}%";
            }
            else
            {
                View.Goal = model.Goal.Length > 0 ? $"GOAL: {model.Goal}" : "";
                View.Calculation = model.Calculation.ToString();
            }

            // For lower-is-better stats the ratio is (value - goal) / value, so value 80 and goal
            // 60 give 0.25; otherwise it is value / goal, so 45 against 60 gives 0.75. The ratio
            // stays 0 when either is not numeric or the divisor is not positive.
            float ratio = 0;
            if (Methods.IsNumeric(model.Calculation) && Methods.IsNumeric(model.Goal))
            {
                if (model.Lower)
                {
                    if (Convert.ToDecimal(model.Calculation) > 0)
                    {
                        ratio = (float)((Convert.ToDecimal(model.Calculation) - Convert.ToDecimal(model.Goal)) / Convert.ToDecimal(model.Calculation));
                    }
                }
                else
                {
                    if (Convert.ToDecimal(model.Goal) > 0)
                    {
                        ratio = (float)(Convert.ToDecimal(model.Calculation) / Convert.ToDecimal(model.Goal));
                    }
                }
            }

            View.Progress = ratio;
            View.SetColor(model.Color);
            View.Enabled = true;

            return;
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                disposedValue = true;
            }

            Disposed?.Invoke(this, new EventArgs());
        }
        public void Dispose()
        {
            Dispose(disposing: true);
        }
    }
}
