// Stand-in for DevExpress DateEdit: a ButtonEdit holding a DateTime; its drop-down button opens a month calendar, and picking a day sets the value and raises Closed.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class DateEdit : ButtonEdit
    {
        private ToolStripDropDown popup;
        private object lastDate;

        public DateEdit()
        {
            Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
        }

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override RepositoryItemTextEdit CreateProperties()
        {
            return new RepositoryItemDateEdit();
        }

        /// <summary>The date held; DateTime.MinValue while there is none.</summary>
        public DateTime DateTime
        {
            get => EditValue is DateTime date ? date : DateTime.MinValue;
            set => EditValue = value;
        }

        /// <summary>Raised when the calendar drop-down closes.</summary>
        public event ClosedEventHandler Closed;

        /// <summary>Opens the calendar drop-down under the editor. The drop-down shown before is disposed only now:
        /// Mono's modal loop still uses a drop-down after its Closed event.</summary>
        public void ShowPopup()
        {
            this.popup?.Dispose();
            var calendar = new MonthCalendar { MaxSelectionCount = 1 };
            if (EditValue is DateTime date) calendar.SetDate(date);
            var host = new ToolStripControlHost(calendar) { Margin = Padding.Empty, Padding = Padding.Empty };
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            calendar.DateSelected += (s, e) =>
            {
                EditValue = e.Start.Date;
                popup.Close();
            };
            popup.Closed += (s, e) => Closed?.Invoke(this, new ClosedEventArgs());
            this.popup = popup;
            popup.Show(this, new Point(0, Height));
        }

        protected override string FormatEditValue(object value)
        {
            return value is DateTime date ? date.ToShortDateString() : base.FormatEditValue(value);
        }

        protected override void OnButtonPressed(EditorButton button)
        {
            base.OnButtonPressed(button);
            if (button.Kind == ButtonPredefines.Combo) ShowPopup();
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            if (!(EditValue is string)) lastDate = EditValue;
            base.OnEditValueChanged(e);
        }

        /// <summary>A typed date becomes the value when the editor is left; empty text clears it; other text gives back the date held before.</summary>
        protected override void OnValidating(CancelEventArgs e)
        {
            if (EditValue is string text)
            {
                DateTime date;
                if (text.Trim().Length == 0) EditValue = null;
                else if (DateTime.TryParse(text, out date)) EditValue = date;
                else EditValue = lastDate;
            }
            base.OnValidating(e);
        }
    }
}
