/*
 * Event handlers for the option button. They keep the label centred, toggle the checked state on
 * click, and swap colours while the mouse is held on the label. The mouse handler keeps the saved
 * colours in two fields between its paired calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalmetia
{
    partial class BrivonorOptionBtn
    {
        private void ResetLabelLocation(object sender, EventArgs e)
        {
            // Centres the label with integer division: with the designer's 272x62 control and
            // 44x21 label this gives ((272-44)/2, (62-21)/2) = (114, 20).
            this.lbl.Location = new Point((this.Width - this.lbl.Width) / 2, (this.Height - this.lbl.Height) / 2);

            this.Invalidate();
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            // The Checked setter also switches Style to SelectedStyle or UnSelectedStyle, so
            // subscribers to BtnClick already see the new look.
            this.Checked = !this.Checked;
            BtnClick?.Invoke(this, e);
        }

        private void Btn_MouseEffect(object sender, MouseEventArgs e)
        {
            if (!this.EnabledMouseEffect)
            {
                return;
            }

            // MouseDown and MouseUp both call this method, so the calls alternate between applying
            // and removing the effect. An empty saved back colour marks "no effect active"; the
            // else branch sets it back to Empty to reset the cycle.
            if (_effectBackColor == Color.Empty)
            {
                _effectBackColor = this.lbl.BackColor;
                _effectForeColor = this.lbl.ForeColor;

                this.BackColor = this.HoverColor;
                this.lbl.BackColor = this.HoverColor;
                this.lbl.ForeColor = this.PureForColor;

                MouseEffecting?.Invoke(this, e);
            }
            else
            {
                this.BackColor = _effectBackColor;
                this.lbl.BackColor = _effectBackColor;
                this.lbl.ForeColor = _effectForeColor;

                _effectBackColor = Color.Empty;
                _effectForeColor = Color.Empty;

                MouseEffected?.Invoke(this, e);
            }
        }
    }
}
