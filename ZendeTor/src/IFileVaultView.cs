/*
 * View contract keyed by category and entity id; Initialize takes the category as text, while
 * Category returns an SfCategory.
 */
using CydeVo.Model;

namespace ZendeTor {
    public interface IFileVaultView {
        int EntityID { get; }
        SfCategory Category { get; }

        void Initialize(string Category, int EntityID, bool ShowClose = false);
    }
}
