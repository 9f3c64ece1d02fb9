/*
 * Holds a DataAccess passed in at construction; nothing here uses it.
 */
namespace AlravanMVP.General
{
    public class AdminCommonFunctions
    {
        private DataAccess dataAccess;

        public AdminCommonFunctions(DataAccess dataAccess)
        {
            this.dataAccess = dataAccess;
        }
    }
}
