/*
 * Shows up to twelve diagnosis codes in fixed DiagView slots. Each slot's Ordinal is its state: 0
 * means free and hidden, and a positive value is the code's number. Occupied slots sit at the
 * front of MainPanel's child order, numbered 1..n. After a delete or a drag move, UpdateOrdinals
 * rebuilds the list from the child order and reloads it through LoadDiags. Slot events come out as
 * OnPoint, OnDelete and OnMoved, and the add button raises OnAdd.
 */
using CydeVo.Model;
using ZendeTor;
using NorroTra.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NorroTra.Modules.ChargeEntry
{
    public partial class ChargeDiagView : UserControl, IChargeDiagView
    {
        #region Constructor

        public ChargeDiagView()
        {
            InitializeComponent();

            foreach (Control c in MainPanel.Controls)
            {
                c.Visible = false;
            }
        }

        /// <summary>
        /// Every child of MainPanel is cast to DiagView, so it must hold only DiagView controls.
        /// </summary>
        public void Initialize()
        {
            AddButton.Appearance.Image = Resources.plus;


            foreach (Control c in MainPanel.Controls)
            {
                ((DiagView)c).OnPoint += DiagView_OnPoint;
                ((DiagView)c).OnDelete += DiagView_OnDelete;
                ((DiagView)c).GiveFeedback += DiagView_GiveFeedback;
            }
        }

        #endregion

        #region Node Properties

        private int DiagCount
        {
            get
            {
                int count = 0;
                foreach (Control ctl in MainPanel.Controls)
                {
                    if (((DiagView)ctl).Ordinal > 0)
                    {
                        count++;
                    }
                }
                return count;
            }
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Frees and hides every slot, then gives each entry the first free slot in child order.
        /// Entries beyond twelve find no slot and are dropped. An entry with Ordinal 0 leaves its
        /// slot reading as free, so the next entry overwrites it.
        /// </summary>
        public void LoadDiags(List<Diag> list)
        {

            SuspendLayout();


            foreach (var ctl in MainPanel.Controls)
            {
                Control c = (Control)ctl;
                c.Visible = false;
                ((DiagView)c).Ordinal = 0;


            }

            foreach (Diag d in list)
            {
                foreach (Control c in MainPanel.Controls)
                {
                    if (((DiagView)c).Ordinal == 0)
                    {
                        ConfigureDiagView((DiagView)c, d);
                        c.Visible = true;
                        break;
                    }
                }
            }

            CheckCount();
            ResumeLayout();
        }



        /// <summary>
        /// The first free slot's 1-based position becomes the Ordinal. With three slots occupied,
        /// the new code gets 4. If every slot is taken, nothing changes.
        /// </summary>
        public void AddDiag(ref Diag diag)
        {
            int i = 0;
            foreach (Control c in MainPanel.Controls)
            {
                i++;
                if (((DiagView)c).Ordinal == 0)
                {
                    // it is the next available
                    diag.Ordinal = i;
                    ConfigureDiagView((DiagView)c, diag);
                    c.Visible = true;
                    break;
                }
            }

            CheckCount();

        }

        /// <summary>
        /// Only the first slot with a matching Ordinal is updated; if none matches, nothing
        /// happens.
        /// </summary>
        public void SetDiagPointer(int ordinal, bool point, bool show)
        {
            foreach (Control c in MainPanel.Controls)
            {
                if (((DiagView)c).Ordinal == ordinal)
                {
                    ((DiagView)c).Point = point;
                    ((DiagView)c).Shown = show;
                    ((DiagView)c).Display();
                    return;
                }
            }
        }

        public ChgDiag GetDiag(int ordinal)
        {
            foreach (Control c in MainPanel.Controls)
            {
                if (((DiagView)c).Ordinal == ordinal)
                {
                    return ((DiagView)c).GetChgDiag();
                }
            }
            // With no matching slot, a blank entry carrying the requested ordinal is returned.
            return new ChgDiag(ordinal, "", false, false);
        }

        public List<ChgDiag> GetDiags()
        {
            List<ChgDiag> list = new List<ChgDiag>();
            foreach (Control c in MainPanel.Controls)
            {
                list.Add(((DiagView)c).GetChgDiag());
            }
            return list;
        }

        #endregion

        #region Events


        public event EventHandler OnPoint;
        public event EventHandler<IdAndIntEventArgs> OnMoved;
        public event EventHandler<TextEventArgs> OnDelete;
        public event EventHandler OnAdd;

        #endregion

        #region Private Methods

        private void CheckCount()
        {
            // Eleven occupied slots keep the add panel visible; twelve hide it.
            RightPanel.Visible = DiagCount < 12;

        }

        private void ConfigureDiagView(DiagView d, Diag diag)
        {
            d.Ordinal = diag.Ordinal;
            d.Letter = Constants.NumToAlpha(diag.Ordinal);
            d.Code = diag.Code;
            d.Description = diag.Description;
            d.Point = diag.Point;
            d.Shown = diag.Show;
            d.Display();
            d.SetToolTip(ToolTipManager, string.Format("{0}\r\n{1}", diag.Code, diag.Description));
        }

        /// <summary>
        /// Deleting B from A, B, C leaves ordinals 1, 0, 3. The reload puts A as 1 and C as 2 into
        /// the first two slots.
        /// </summary>
        private void UpdateOrdinals()
        {
            List<Diag> list = new List<Diag>();
            int i = 0;
            foreach (Control c in MainPanel.Controls)
            {
                if (((DiagView)c).Ordinal > 0)
                {

                    i++;
                    list.Add(new Diag()
                                    {
                                        Ordinal = i,
                                        Code = ((DiagView)c).Code,
                                        Description = ((DiagView)c).Description,
                                        Point = ((DiagView)c).Point,
                                        Show = ((DiagView)c).Shown
                                    });
                }
            }
            LoadDiags(list);
        }





        private void DiagView_OnPoint(object sender, EventArgs e)
        {
            OnPoint?.Invoke(this, e);
        }



        private void DiagView_OnDelete(object sender, IdEventArgs e)
        {
            // If no slot has the deleted ID, OnDelete still fires, with empty text.
            string t = "";

            foreach (Control ctl in MainPanel.Controls)
            {
                if (((DiagView)ctl).Ordinal == e.ID)
                {
                    t = ((DiagView)ctl).Code;
                    ((DiagView)ctl).Ordinal = 0;
                    ctl.Visible = false;
                    break;
                }
            }
            // Renumbering runs before OnDelete, so listeners see the compacted ordinals.
            UpdateOrdinals();
            OnDelete?.Invoke(this, new TextEventArgs(t));
        }
        private void DiagView_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            // Swaps the system drag cursor for the dragged slot's own cursor.
            e.UseDefaultCursors = false;

            Cursor.Current = ((DiagView)sender).MyDragCursor;
        }


        private void MainPanel_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        private void MainPanel_DragDrop(object sender, DragEventArgs e)
        {
            DiagView d = (DiagView)e.Data.GetData(typeof(DiagView));
            FlowLayoutPanel f = (FlowLayoutPanel)sender;
            FlowLayoutPanel g = (FlowLayoutPanel)d.Parent;
            // A slot from another panel is moved in, sized to the panel width and 50 high, and
            // placed at the index of the child under the drop point. This path neither renumbers
            // nor raises OnMoved.
            if (g != f)
            {

                f.Controls.Add(d);
                d.Size = new Size(f.Width, 50);
                Point p = f.PointToClient(new Point(e.X, e.Y));
                Control c = f.GetChildAtPoint(p);
                int index = f.Controls.GetChildIndex(c, false);
                f.Controls.SetChildIndex(d, index);
                f.Invalidate();
                g.Invalidate();
            }
            else
            {
                Point p = f.PointToClient(new Point(e.X, e.Y));
                Control c = f.GetChildAtPoint(p);
                int index = f.Controls.GetChildIndex(c, false);
                // GetChildIndex with throwOnError false returns -1 for no child under the point.
                // The drop then goes to the last occupied slot; with five occupied, index 4.
                if (index < 0)
                {
                    index = DiagCount - 1;
                }
                f.Controls.SetChildIndex(d, index);
                f.Invalidate();

                // The old ordinal is read before renumbering and the new one after. Dragging slot
                // 5 onto the second child puts it at index 1, where it reloads as 2, so OnMoved
                // carries (5, 2).
                int id = d.Ordinal;
                UpdateOrdinals();
                OnMoved?.Invoke(this, new IdAndIntEventArgs(id, d.Ordinal));


            }


        }


        #endregion

        #region Menu Item Events


        private void AddButton_Click(object sender, EventArgs e)
        {
            this.ShowWaitCursor();
            OnAdd?.Invoke(this, EventArgs.Empty);
            this.ShowDefaultCursor();
        }

        #endregion
    }
}
