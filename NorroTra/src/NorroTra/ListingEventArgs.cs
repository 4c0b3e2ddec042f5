/*
 * Event data pairing a technique string with a listing string; the constructor's tech argument
 * fills Technique.
 */
using System;

namespace NorroTra
{
    public class ListingEventArgs  : EventArgs
    {
        public ListingEventArgs(string tech, string listing)
        {
            Technique = tech;
            Listing = listing;
        }

        public string Technique { get; set; }

        public string Listing { get; set; }
    }
}
