/*
 * Health history view contract: Initialize sets data access, portal id, gender and read-only mode,
 * LoadData fills it from condition and question lists, and values are read or set by string key.
 */
using CydeVo.Model;
using System;
using System.Collections.Generic;

namespace ZendeTor {
    public interface IHealthHistoryView {
        int PortalID { get; set; }

        event EventHandler<IdAndValueEventArgs> OnValueChanged;

        void Initialize(IEhrDataAccess db, int portalId, string gender, bool read_only);

        void GenderChanged(string gender);

        void LoadData(List<PortalCondition> cond_list, List<PortalQuestion> questDt);

        void SetValue(string key, string value);

        string GetValue(string key);
    }
}
