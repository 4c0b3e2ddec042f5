/*
 * View contract initialized with a carrier id; ApplyToOthers takes a list of ids and returns a
 * bool.
 */
using System.Collections.Generic;

namespace ZendeTor {
    public interface IIdNumView {
        void Initialize(int carrierId);

        bool ApplyToOthers(List<int> ids);
    }
}
