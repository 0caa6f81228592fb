using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GarvoTo;

namespace Telemetry
{
    /// <summary>
    /// A digital pressure or temperature transmitter of the station (a TLAK or LGAS device of the
    /// tree) as the sensor page lists it: the quantity it measures and its correction.
    /// </summary>
    public class Sensor
    {
        /// <summary>What an adjustment sets: the gain (digit) or the offset of the transmitter.</summary>
        public enum AdjustTypeValue
        {
            [Description("Digits")]
            Digits = 1,
            [Description("Offset")]
            Offset = 2
        }

        /// <summary>Mark of the measured quantity.</summary>
        public string Mark { get; set; }

        /// <summary>Name of the transmitter (the device node).</summary>
        public string Input { get; set; }

        /// <summary>Name of the measured quantity.</summary>
        public string Name { get; set; }

        /// <summary>Gain (digit) of the transmitter. The grid binds it as "Gain_correction" (names bind ignoring case).</summary>
        public float Gain_Correction { get; set; }

        /// <summary>Offset of the transmitter. The grid binds it as "Offset_correction".</summary>
        public float Offset_Correction { get; set; }

        /// <summary>Address (port) of the transmitter on its line.</summary>
        public byte Address { get; set; }

        /// <summary>Number (Cislo) of the measured quantity; the adjustment names the transmitter by it.</summary>
        public byte ConsecutiveNo { get; set; }

        /// <summary>
        /// The addresses of the transmitter nodes (TreeStructureService.GetSensors); none for null.
        /// </summary>
        public static IEnumerable<byte> GetSensorsAddress(IList<PARAM.TreeNodeStructure> sensorNodes)
        {
            if (sensorNodes == null) return Enumerable.Empty<byte>();
            return sensorNodes
                .Where(node => node.Tag is PARAM.ZARIZENIDATA)
                .Select(node => ((PARAM.ZARIZENIDATA)node.Tag).Adresa)
                .ToList();
        }

        /// <summary>
        /// The transmitters of the station (TLAK and LGAS devices directly under the station) with
        /// the digit and offset read from them (adjustStructures, matched by address; 1 and 0 when
        /// a transmitter did not answer).
        /// </summary>
        public List<Sensor> GetSensors(PARAM.TreeStructure treeStructure, List<PARAM.AdjustStructure> adjustStructures)
        {
            var sensors = new List<Sensor>();
            if (treeStructure == null || treeStructure.Nodes.Count == 0) return sensors;

            foreach (PARAM.TreeNodeStructure deviceNode in treeStructure.Nodes[0].Nodes)
            {
                var device = deviceNode.Tag as PARAM.ZARIZENIDATA;
                if (device == null) continue;
                if (device.Typ != (byte)TYPEOBJEKT.TLAK && device.Typ != (byte)TYPEOBJEKT.LGAS) continue;

                var sensor = new Sensor
                {
                    Input = deviceNode.Name ?? deviceNode.Text,
                    Address = device.Adresa,
                    Gain_Correction = 1f,
                    Offset_Correction = 0f
                };

                if (deviceNode.Nodes.Count > 0)
                {
                    PARAM.TreeNodeStructure quantityNode = deviceNode.Nodes[0];
                    sensor.Name = quantityNode.Name ?? quantityNode.Text;
                    sensor.Mark = quantityNode.Mark;
                    var quantity = quantityNode.Tag as PARAM.OBJEKTCISLODATA;
                    if (quantity != null) sensor.ConsecutiveNo = quantity.Cislo;
                }

                if (adjustStructures != null)
                {
                    PARAM.AdjustStructure adjust = adjustStructures.FirstOrDefault(a => a.Address == sensor.Address);
                    if (adjust != null)
                    {
                        sensor.Gain_Correction = adjust.Digit;
                        sensor.Offset_Correction = adjust.Offset;
                    }
                }

                sensors.Add(sensor);
            }
            return sensors;
        }
    }
}
