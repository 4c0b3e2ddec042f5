/*
 * Event data for a note placeholder, built from a string id, from numeric placeholder details, or
 * from a MicroNotePlaceholder. Only the parameterless constructor turns the four strings into "";
 * the others leave unset strings null.
 */
using CydeVo.Model;
using System;

namespace ZendeTor {
    public class PhEventArgs : EventArgs {
        public PhEventArgs() {
            Description = "";
            Prompt = "";
            Values = "";
            CurrentValue = "";
        }

        public PhEventArgs(string id) {
            this.ID = id;
        }

        public PhEventArgs(int placeHolderId, int placeHolderTypeId, string description, string prompt) {
            this.ID = "";
            this.PlaceholderID = placeHolderId;
            // Any int casts to PhType without a range check, so an unknown type id produces an
            // unnamed enum value.
            this.PlaceholderType = (PhType)placeHolderTypeId;
            this.Description = description;
            this.Prompt = prompt;
        }

        public PhEventArgs(MicroNotePlaceholder ctph) {
            this.Ctph = ctph;
        }

        public string ID { get; set; }
        public int PlaceholderID { get; set; }
        public PhType PlaceholderType { get; set; }
        public string Description { get; set; }
        public string Prompt { get; set; }
        public string Values { get; set; }
        public string CurrentValue { get; set; }

        public MicroNotePlaceholder Ctph { get; set; }
    }
}
