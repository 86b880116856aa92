/*
 * Holds a snapshot of device details (network, OS, processor, screen, memory and power) as display
 * strings, which callers fill through each setter and read back through the matching getter. Every
 * property carries ReadOnly and Category attributes from System.ComponentModel, so a property grid
 * shows it as uneditable and grouped under that heading. Two setters reformat their input instead
 * of storing it as given.
 */
using System;
using System.ComponentModel;

namespace TweakWM6 {
    class DeviceInf {
        /// <summary>
        /// Every backing field starts as null, so a getter returns null until its setter has run.
        /// </summary>
        private string m_strIpAdress = null;
        private string m_strName = null;
        private string m_strOsVersion = null;
        private string m_strPlateform = null;
        private string m_strMemoryPercentageUsed = null;
        private string m_strMemoryTotal = null;
        private string m_strMemoryAvailablePhysical = null;
        private string m_strMemoryAvailableVirtual = null;
        private string m_strPowerACLine = null;
        private string m_strPowerStatus = null;
        private string m_strPowerTimeRemaining = null;
        private string m_strProcessorType = null;
        private string m_strResolution = null;

        /// <summary>
        /// ReadOnly(true) only affects designers and property grids; the public setter can still be
        /// called from code.
        /// </summary>
        [ReadOnly(true), Category("Network")]
        public string IpAdress {
            get {
                return m_strIpAdress;
            }
            set {
                m_strIpAdress = value;
            }
        }

        [ReadOnly(true), Category("Device")]
        public string Name {
            get {
                return m_strName;
            }
            set {
                m_strName = value;
            }
        }

        [ReadOnly(true), Category("Processor")]
		public string ProcessorType {
            get {
                return m_strProcessorType;
            }
            set {
                m_strProcessorType = value;
            }
        }

        [ReadOnly(true), Category("Screen")]
        public string Resolution {
            get {
                return m_strResolution;
            }
            set {
                m_strResolution = value;
            }
        }

        [ReadOnly(true), Category("OS")]
        public string OsVersion {
            get {
                return m_strOsVersion;
            }
            set {
                m_strOsVersion = value;
            }
        }

        [ReadOnly(true), Category("OS")]
        public string Platform {
            get {
                return m_strPlateform;
            }
            set {
                m_strPlateform = value;
            }
        }

        [ReadOnly(true), Category("Memory")]
        public string PercentageUsed {
            get {
                return m_strMemoryPercentageUsed;
            }
            set {
                // Appends a percent sign, so "42" is stored as "42%". A null value becomes "%"
                // because string concatenation treats null as empty.
                m_strMemoryPercentageUsed = value + "%";
            }
        }

        [ReadOnly(true), Category("Memory")]
        public string Total {
            get {
                return m_strMemoryTotal;
            }
            set {
                m_strMemoryTotal = value;
            }
        }

        [ReadOnly(true), Category("Memory")]
        public string AvailablePhysical {
            get {
                return m_strMemoryAvailablePhysical;
            }
            set {
                m_strMemoryAvailablePhysical = value;
            }
        }

        [ReadOnly(true), Category("Memory")]
        public string AvailableVirtual {
            get {
                return m_strMemoryAvailableVirtual;
            }
            set {
                m_strMemoryAvailableVirtual = value;
            }
        }

        [ReadOnly(true), Category("Power")]
        public string PowerACLine {
            get {
                return m_strPowerACLine;
            }
            set {
                m_strPowerACLine = value;
            }
        }

        [ReadOnly(true), Category("Power")]
        public string PowerStatus {
            get {
                return m_strPowerStatus;
            }
            set {	
                m_strPowerStatus = value;
            }
        }

        [ReadOnly(true), Category("Power")]
        public string PowerTimeRemaining {
            get {
                return m_strPowerTimeRemaining;
            }
            set {
                // The value must be a decimal count of milliseconds. Null converts to 0 and gives
                // "0h0m". Text that is not a number throws FormatException, and a negative or too
                // large number throws OverflowException.
                uint Ms = Convert.ToUInt32(value);
                // Integer division drops leftover milliseconds and seconds. For example, "5430000"
                // gives 5430 seconds, then 90 total minutes, then 1 hour and 30 minutes, stored as
                // "1h30m".
                uint Seconds = Ms / 1000;
                uint TotalMinutes = Seconds / 60;
                uint Minutes = TotalMinutes % 60;
                // Hours have no upper limit, so long durations read like "30h5m".
                uint Hours = TotalMinutes / 60;
                m_strPowerTimeRemaining = Hours + "h" + Minutes + "m";
            }
        }
    }
}
