using System.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace JalriVan {
}
