/*
 * Holds one device's name, path, type and unicable settings as plain values. Each public property
 * reads and writes its own private field directly, with no checks, conversion or links between
 * fields, so callers fill and read an instance freely.
 */
using System;

namespace BrireLix
{
    public class DeviceListData
    {
        /// <summary>
        /// Both strings stay null until their setters are called.
        /// </summary>
        private string deviceName;
        private string devicePath;
        /// <summary>
        /// No range is enforced; any int the setter receives is kept unchanged.
        /// </summary>
        private int deviceType;
        /// <summary>
        /// Kept as int rather than bool, so values other than 0 or 1 pass through unchecked.
        /// </summary>
        private int unicableSupported;
        private int unicableEnabled;
        private int unicableSatcr;
        /// <summary>
        /// The only unsigned field, so negative frequencies cannot be stored.
        /// </summary>
        private uint unicableFrequency;

        public string devicename
        {
            get
            {
                return this.deviceName;
            }
            set
            {
                this.deviceName = value;
            }
        }

        public string devicepath
        {
            get
            {
                return this.devicePath;
            }
            set
            {
                this.devicePath = value;
            }
        }

        public int devicetype
        {
            get
            {
                return this.deviceType;
            }
            set
            {
                this.deviceType = value;
            }
        }

        public int unicable_supported
        {
            get
            {
                return this.unicableSupported;
            }
            set
            {
                this.unicableSupported = value;
            }
        }

        public int unicable_enabled
        {
            get
            {
                return this.unicableEnabled;
            }
            set
            {
                this.unicableEnabled = value;
            }
        }

        public int unicable_satcr
        {
            get
            {
                return this.unicableSatcr;
            }
            set
            {
                this.unicableSatcr = value;
            }
        }

        public uint unicable_frequency
        {
            get
            {
                return this.unicableFrequency;
            }
            set
            {
                this.unicableFrequency = value;
            }
        }
    }
}
