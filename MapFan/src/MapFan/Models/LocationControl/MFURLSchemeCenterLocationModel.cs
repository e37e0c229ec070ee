/*
 * Plain holder pairing a location with a scale string, both freely settable.
 */
using System;
using MapFan.Common;
using LanvaRex.Common;

namespace MapFan.Models.LocationControl
{
    public class MFURLSchemeCenterLocationModel
    {
        public MFLocation Location { get; set; }
        public String Scale { get; set; }
    }
}
