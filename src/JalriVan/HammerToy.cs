using System.Windows.Forms;

namespace JalriVan
{
}
