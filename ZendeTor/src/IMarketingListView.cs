/*
 * Contract for a view initialized from a DataTable, reporting success as bool.
 */
using System.Data;

namespace ZendeTor
{
    public interface IMarketingListView
    {
        bool Initialize(DataTable dt);
    }
}
