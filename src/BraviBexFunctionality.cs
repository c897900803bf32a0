/*
 * Holds a member index, a serial number and two 32-element arrays. ExtractSerialNumber returns the
 * serial number upper-cased using current-culture rules.
 */
using System;

namespace RaltaLia.GarmeTec.PrivoTia
    {
    public class BraviBexFunctionality
        {
        public int memberIndex = 0;

        public string serialNumber = "";

        public UInt32[] keys = new UInt32[32];

        public int[] functionality = new int[32];

        public string ExtractSerialNumber()
            {
            return(serialNumber.ToUpper());
            }
        }
    }
