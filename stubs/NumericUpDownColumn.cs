// Stand-in for DataGridViewNumericUpDownElements (the DataGridView NumericUpDown column sample): a column
// whose cells hold decimals, edited in a plain text box; the typed text is read as a decimal, rounded to
// DecimalPlaces and kept within Minimum..Maximum.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace DataGridViewNumericUpDownElements
{
    public class DataGridViewNumericUpDownColumn : DataGridViewColumn
    {
        public int DecimalPlaces { get; set; }
        public decimal Minimum { get; set; }
        public decimal Maximum { get; set; }

        public DataGridViewNumericUpDownColumn() : base(new DataGridViewNumericUpDownCell())
        {
            Maximum = 100;
        }

        public override object Clone()
        {
            DataGridViewNumericUpDownColumn column = (DataGridViewNumericUpDownColumn)base.Clone();
            column.DecimalPlaces = DecimalPlaces;
            column.Minimum = Minimum;
            column.Maximum = Maximum;
            return column;
        }
    }

    public class DataGridViewNumericUpDownCell : DataGridViewTextBoxCell
    {
        public override Type ValueType
        {
            get { return typeof(decimal); }
        }

        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            string text = Convert.ToString(formattedValue).Trim();
            decimal value;
            // Either decimal separator is taken; group separators only in the shown (formatted) text.
            if (!decimal.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out value)
                && !decimal.TryParse(text.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value)
                && !decimal.TryParse(text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
                value = 0;
            DataGridViewNumericUpDownColumn column = OwningColumn as DataGridViewNumericUpDownColumn;
            if (column != null)
                value = Math.Round(Math.Min(column.Maximum, Math.Max(column.Minimum, value)), column.DecimalPlaces);
            return value;
        }
    }
}
