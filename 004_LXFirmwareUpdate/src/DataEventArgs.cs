using System;
using System.Collections.Generic;

namespace LXFirmwareUpdate
{
    /// <summary>
    /// What the product info form sends: Data holds series, laser model, version and variant.
    /// </summary>
    public class DataEventArgs : EventArgs
    {
        public bool isChanged { get; set; }

        public List<string> Data { get; set; }
    }
}
