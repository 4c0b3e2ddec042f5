using System.Collections.Generic;
using CydeVo;

namespace ZendeTor
{
    /// <summary>
    /// The auto accident answers of a portal intake, shown as a grid of field and value.
    /// </summary>
    public interface IAutoAccidentGridView
    {
        void Initialize(IEhrDataAccess db, int portalId, bool read_only, bool showRemove = false);
        void LoadData(List<CodeAndValue> value_list);
    }
}
