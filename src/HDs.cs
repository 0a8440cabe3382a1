/*
 * Declares an empty class whose constructor does nothing at all.
 */
namespace TExcelBackup
{
    class HDs
    {
        public HDs()
        {
            
        }
    }
}
