using System;
using ZendeTor;

namespace NorroTra.Modules.Setup
{
    /// <summary>
    /// The user editor shown inside the user manager.
    /// </summary>
    public interface IUserView
    {
        event EventHandler<BoolEventArgs> OnShowAddLocation;
        event EventHandler<IntEventArgs> OnNewUser;
        event EventHandler<IdAndValueEventArgs> OnRefresh;

        bool LogLoaded { get; set; }

        void Initialize(int userId, bool reactivation = false);
        void LoadFacilities(int id = 0);
        void LoadLog();
    }
}
