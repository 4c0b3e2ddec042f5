/*
 * Event data naming a note module by id and NoteModuleType, together with a view index. The one
 * constructor fills all three settable properties.
 */
using CydeVo;
using System;

namespace ZendeTor {
    public class NoteModuleEventArgs : EventArgs {
        public NoteModuleEventArgs(int noteModuleId, NoteModuleType noteModuleType, int viewIdx) {
            this.NoteModuleID = noteModuleId;
            this.NoteModuleType = noteModuleType;
            this.ViewIdx = viewIdx;
        }
        
        public int NoteModuleID { get; set; }
        public NoteModuleType NoteModuleType { get; set; }
        public int ViewIdx { get; set; }
    }
}
