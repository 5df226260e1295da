/*
 * Holds plain data records for a device, a driver and the link between them, with no logic beyond
 * storing fields. Device and Driver each have an empty constructor and a full constructor that
 * sets every field. DeviceElement joins one Device with one Driver and a nested list of Drivers.
 * Every property reads or writes its backing field directly, so callers can replace or null any
 * value without checks.
 */
using System;
using System.Collections.Generic;

namespace SpinSwitchLibrary
{
    class Device
    {
        private string m_name;
        private string m_instanceId;
        private DeviceType m_devType;
        private InterfaceType m_interfaceType;

        /// <summary>
        /// Starts with null strings and the InvalidDevice and InvalidInterface values, so an
        /// unfilled Device can be told apart from a populated one by its types.
        /// </summary>
        public Device()
        {
            m_name = null;
            m_instanceId = null;
            m_devType = DeviceType.InvalidDevice;
            m_interfaceType = InterfaceType.InvalidInterface;
        }

        /// <summary>
        /// Stores the arguments as given; none is checked for null or validated.
        /// </summary>
        public Device(string name, string instanceId, DeviceType devType, InterfaceType interfaceType)
        {
            m_name = name;
            m_instanceId = instanceId;
            m_devType = devType;
            m_interfaceType = interfaceType;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public string InstanceId
        {
            get
            {
                return m_instanceId;
            }
            set
            {
                m_instanceId = value;
            }
        }

        public DeviceType DevType
        {
            get
            {
                return m_devType;
            }
            set
            {
                m_devType = value;
            }
        }

        public InterfaceType InterfaceType
        {
            get
            {
                return m_interfaceType;
            }
            set
            {
                m_interfaceType = value;
            }
        }
    }

    /// <summary>
    /// Links a Device to one Driver and to a nested list of Drivers, whose inner grouping is set by
    /// whoever assigns list.
    /// </summary>
    class DeviceElement
    {
        private Device m_device;
        private Driver m_driver;
        private List<List<Driver>> m_availableDrivers;

        /// <summary>
        /// Gives device and driver blank instances so they are not null from the start, but leaves
        /// the nested driver list null until the list setter assigns one.
        /// </summary>
        public DeviceElement()
        {
            m_device = new Device();
            m_driver = new Driver();
        }

        public Device device
        {
            get
            {
                return m_device;
            }
            set
            {
                m_device = value;
            }
        }

        public Driver driver
        {
            get
            {
                return m_driver;
            }
            set
            {
                m_driver = value;
            }
        }

        /// <summary>
        /// Hands out the stored reference itself, so changes a caller makes to the lists are seen
        /// through this element.
        /// </summary>
        public List<List<Driver>> list
        {
            get
            {
                return m_availableDrivers;
            }
            set
            {
                m_availableDrivers = value;
            }
        }
    }

    class Driver
    {
        private string m_name;
        private DateTime m_date;
        private string m_version;
        private string m_provider;
        private string m_infPath;

        /// <summary>
        /// Date gets the default DateTime value, DateTime.MinValue, because DateTime is a value
        /// type and cannot be null, while the strings start as null.
        /// </summary>
        public Driver()
        {
            m_name = null;
            m_date = new DateTime();
            m_version = null;
            m_provider = null;
            m_infPath = null;
        }

        /// <summary>
        /// Version is kept as a string, so it is neither parsed nor compared as a number here.
        /// </summary>
        public Driver(string name, DateTime date, string version, string provider, string infPath)
        {
            m_name = name;
            m_date = date;
            m_version = version;
            m_provider = provider;
            m_infPath = infPath;
        }

        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                m_name = value;
            }
        }

        public DateTime Date
        {
            get
            {
                return m_date;
            }
            set
            {
                m_date = value;
            }
        }

        public string Version
        {
            get
            {
                return m_version;
            }
            set
            {
                m_version = value;
            }

        }

        public string Provider
        {
            get
            {
                return m_provider;
            }
            set
            {
                m_provider = value;
            }
        }

        /// <summary>
        /// Returns whatever path was stored; nothing here checks that the path exists.
        /// </summary>
        public string INFPath
        {
            get
            {
                return m_infPath;
            }
            set
            {
                m_infPath = value;
            }
        }
    }
}
