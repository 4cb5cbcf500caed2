    
namespace NetFwTypeLib
{
}
