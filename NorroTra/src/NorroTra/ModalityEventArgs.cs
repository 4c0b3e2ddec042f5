/*
 * Event data wrapping a Modality, either given directly or built from separate fields; ID reads
 * Value.ID.
 */
using CydeVo.Model;
using System;

namespace NorroTra
{
    public class ModalityEventArgs : EventArgs
    {
        public ModalityEventArgs(Modality value)
        {
            Value = value;
        }

        public ModalityEventArgs(int ID, string Description, string CptCode, string ModType, int Units, string UnitType)
        {
            // This builds a new Modality, and the Description argument goes into its Name
            // property.
            Value = new Modality
            {
                ID = ID,
                Name = Description,
                CptCode = CptCode,
                ModType = ModType,
                Units = Units,
                UnitType = UnitType
            };
        }

        public Modality Value { get; set; }

        public int ID
        {
            get
            {
                // This throws if Value was set to null.
                return Value.ID;
            }
        }
    }
}
