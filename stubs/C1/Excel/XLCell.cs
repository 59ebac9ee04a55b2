// Stand-in for ComponentOne C1.C1Excel's XLCell: one cell's value as the file holds it (numbers as
// double, text as string, dates as DateTime, booleans as bool).
namespace C1.C1Excel
{
    public class XLCell
    {
        internal XLCell(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}
