/*
 * Event data carrying either an ID with a description and an optional Infragistics UIElement, or a
 * whole list of IdAndDesc pairs. Each constructor sets only its own properties; the others stay
 * null or 0.
 */
using CydeVo;
using System;
using System.Collections.Generic;

namespace NorroTra
{
    public class IdAndDescEventArgs : EventArgs
    {
        public IdAndDescEventArgs()
        {
        }

        public IdAndDescEventArgs(int id, string description)
        {
            ID = id;
            Description = description;
        }

        public IdAndDescEventArgs(int id, Infragistics.Win.UIElement element)
        {
            ID = id;
            // The element-only form sets Description to empty, while the parameterless and list
            // forms leave it null.
            Description = "";
            Element = element;
        }

        public IdAndDescEventArgs(int id, string description, Infragistics.Win.UIElement element)
        {
            ID = id;
            Description = description;
            Element = element;
        }

        public IdAndDescEventArgs(List<IdAndDesc> values)
        {
            Values = values;
        }

        public int ID { get; set; }

        public string Description { get; set; }

        public List<IdAndDesc> Values { get; set; }

        public Infragistics.Win.UIElement Element { get; set; }
    }
}
