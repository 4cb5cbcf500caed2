using System.Windows.Forms;

namespace JalriVan
{
    /// <summary>
    /// The hour, minute and second fields of the add-credit timer.
    /// </summary>
    public class MyNumericUpDown : NumericUpDown
    {
    }
}
