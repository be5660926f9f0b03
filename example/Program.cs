/*
 * Fills a HashSet with devices, tries to add a second device under an already used Id, reports
 * when the set refuses it, and prints each stored device.
 */
using System;
using System.Collections.Generic;

namespace SuperviseSnmpUtility
{
    class Program
    {
        static void Main()
        {
            HashSet<Device> devices = new HashSet<Device>();
            devices.Add(new Device { Id = 1, Ip = "192.168.0.10", Location = "Hall" });
            devices.Add(new Device { Id = 2, Ip = "192.168.0.11", Location = "Roof" });
            // Add returns false and keeps the stored element when an equal Device is present;
            // DeviceTest expects devices sharing an Id to be equal.
            if (!devices.Add(new Device { Id = 1, Ip = "192.168.0.12", Location = "Cellar" }))
                Console.WriteLine("Id 1 was already known");
            foreach (Device device in devices)
                Console.WriteLine(device);
        }
    }
}
