using System.Collections.Generic;
using System.Windows.Forms;
using CydeVo;
using CydeVo.Model;

namespace CalroRio.Modules.PINarrative
{
    /// <summary>
    /// The narrative's attachments section. NarrativeView builds it without showing it, and the
    /// report reads no attachment value, so it has nothing to store.
    /// </summary>
    public class AttachView : UserControl
    {
        public void Initialize(UserAuth auth, List<CodeAndValue> values)
        {
        }

        public bool Save(UserAuth auth, int ID)
        {
            return true;
        }
    }
}
