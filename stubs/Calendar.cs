// Stand-in for the outside calendar control (namespace System.Windows.Forms.Calendar): a grid of 5 weeks
// from ViewStart with each day's items listed in its cell. Double-click an empty part of a day to create
// an item, double-click an item to change its text, click an item and press Delete to delete it; the mouse
// wheel moves the view by a week. Each change raises ItemCreated, ItemTextEdited or ItemDeleted.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public delegate void CalendarItemEventHandler(object sender, CalendarItemEventArgs e);

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItem Item { get; private set; }

        public CalendarItemEventArgs(CalendarItem item)
        {
            Item = item;
        }
    }

    public class CalendarItem
    {
        public Calendar Calendar { get; private set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }

        public CalendarItem(Calendar calendar, DateTime start, DateTime end, string text)
        {
            Calendar = calendar;
            StartDate = start;
            EndDate = end;
            Text = text;
        }
    }

    public class CalendarItemCollection : Collection<CalendarItem>
    {
        private Calendar owner;

        public CalendarItemCollection(Calendar owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, CalendarItem item)
        {
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class Calendar : Control
    {
        private const int HeaderHeight = 20;
        private DateTime viewStart;
        private CalendarItem selected;

        public event CalendarItemEventHandler ItemCreated;
        public event CalendarItemEventHandler ItemTextEdited;
        public event CalendarItemEventHandler ItemDeleted;

        public CalendarItemCollection Items { get; private set; }

        /// <summary>First day shown; the grid shows 5 weeks from it.</summary>
        public DateTime ViewStart
        {
            get { return viewStart; }
            set { viewStart = value.Date; Invalidate(); }
        }

        public Calendar()
        {
            Items = new CalendarItemCollection(this);
            DoubleBuffered = true;
            BackColor = Color.White;
            SetStyle(ControlStyles.Selectable, true);
            // From the Monday of the current week.
            ViewStart = DateTime.Today.AddDays(-(((int)DateTime.Today.DayOfWeek + 6) % 7));
        }

        /// <summary>Adds an item for the whole day and raises ItemCreated.</summary>
        public CalendarItem CreateItem(DateTime day, string text)
        {
            CalendarItem item = new CalendarItem(this, day.Date, day.Date.AddDays(1).AddSeconds(-1), text);
            Items.Add(item);
            if (ItemCreated != null)
                ItemCreated(this, new CalendarItemEventArgs(item));
            return item;
        }

        public void EditItemText(CalendarItem item, string text)
        {
            item.Text = text;
            Invalidate();
            if (ItemTextEdited != null)
                ItemTextEdited(this, new CalendarItemEventArgs(item));
        }

        public void DeleteItem(CalendarItem item)
        {
            Items.Remove(item);
            if (selected == item)
                selected = null;
            if (ItemDeleted != null)
                ItemDeleted(this, new CalendarItemEventArgs(item));
        }

        private SizeF CellSize
        {
            get { return new SizeF((Width - 1) / 7f, (Height - HeaderHeight - 1) / 5f); }
        }

        private List<CalendarItem> ItemsOf(DateTime day)
        {
            List<CalendarItem> list = new List<CalendarItem>();
            foreach (CalendarItem item in Items)
                if (item.StartDate.Date <= day && item.EndDate.Date >= day)
                    list.Add(item);
            list.Sort((a, b) => a.StartDate.CompareTo(b.StartDate));
            return list;
        }

        // Day under the point (null above the grid) and the item listed there (null for an empty part).
        private DateTime? HitTest(Point p, out CalendarItem item)
        {
            item = null;
            SizeF cell = CellSize;
            if (p.Y < HeaderHeight || cell.Width <= 0 || cell.Height <= 0)
                return null;
            int col = Math.Min(6, (int)(p.X / cell.Width));
            int row = Math.Min(4, (int)((p.Y - HeaderHeight) / cell.Height));
            DateTime day = ViewStart.AddDays(row * 7 + col);
            int line = (int)((p.Y - HeaderHeight - row * cell.Height) / Font.Height) - 1;
            List<CalendarItem> list = ItemsOf(day);
            if (line >= 0 && line < list.Count)
                item = list[line];
            return day;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            HitTest(e.Location, out selected);
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            CalendarItem item;
            DateTime? day = HitTest(e.Location, out item);
            if (day == null)
                return;
            string text = AskText(item == null ? "" : item.Text);
            if (string.IsNullOrEmpty(text))
                return;
            if (item == null)
                CreateItem(day.Value, text);
            else
                EditItemText(item, text);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Delete && selected != null && Items.Contains(selected))
                DeleteItem(selected);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ViewStart = ViewStart.AddDays(e.Delta > 0 ? -7 : 7);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            SizeF cell = CellSize;
            string[] names = { "Пн", "Вт", "Ср", "Чт", "Пт", "Сб", "Вс" };
            for (int col = 0; col < 7; col++)
            {
                DayOfWeek dow = ViewStart.AddDays(col).DayOfWeek;
                g.DrawString(names[((int)dow + 6) % 7], Font, Brushes.Black, col * cell.Width + 2, 2);
            }
            for (int i = 0; i < 35; i++)
            {
                DateTime day = ViewStart.AddDays(i);
                RectangleF r = new RectangleF(i % 7 * cell.Width, HeaderHeight + i / 7 * cell.Height, cell.Width, cell.Height);
                if (day == DateTime.Today)
                    g.FillRectangle(Brushes.LightYellow, r);
                g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                g.DrawString(day.Day == 1 || i == 0 ? day.ToString("d MMM") : day.Day.ToString(), Font, Brushes.Gray, r.X + 2, r.Y);
                float y = r.Y + Font.Height;
                foreach (CalendarItem item in ItemsOf(day))
                {
                    if (y + Font.Height > r.Bottom)
                        break;
                    RectangleF line = new RectangleF(r.X + 2, y, r.Width - 4, Font.Height);
                    g.FillRectangle(item == selected ? Brushes.Gold : Brushes.AliceBlue, line);
                    g.DrawString(item.Text, Font, Brushes.Black, line, new StringFormat(StringFormatFlags.NoWrap));
                    y += Font.Height;
                }
            }
        }

        // Small input box for an item's text; returns null when cancelled.
        private string AskText(string text)
        {
            using (Form form = new Form())
            {
                TextBox box = new TextBox() { Text = text, Left = 8, Top = 8, Width = 284 };
                Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK, Left = 136, Top = 40 };
                Button cancel = new Button() { Text = "Отменить", DialogResult = DialogResult.Cancel, Left = 216, Top = 40 };
                form.Text = "Напоминание";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(300, 72);
                form.MinimizeBox = form.MaximizeBox = false;
                form.Controls.AddRange(new Control[] { box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(this) == DialogResult.OK ? box.Text.Trim() : null;
            }
        }
    }
}
