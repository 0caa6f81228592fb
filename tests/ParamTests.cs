/*
 * Tests the device data model. Strom builds a small station tree (system, one device, then a
 * counter, a flow and an analog quantity). That tree is turned into a parameter image and rebuilt
 * from it, and it is also wrapped into a .dt record stream and parsed back. The BCD, byte-order,
 * float and CRC helpers and the capability checks are pinned to fixed values.
 */
using System;
using System.IO;
using GarvoTo;
using Xunit;
using static GarvoTo.PARAM;

namespace Tests
{
    /// <summary>The device model: parameter images, .dt streams and the helpers they rest on.</summary>
    public class ParamTests
    {
        /// <summary>
        /// Links node and data both ways: the data gets its tree and node, and a child's data takes
        /// the parent node's Tag as Parent. A null parent puts the node at the tree's root instead.
        /// </summary>
        internal static TreeNodeStructure Uzel(TreeNodeStructure rodic, OBJEKTDATA o, TreeStructure s)
        {
            var n = new TreeNodeStructure(rodic) { Tag = o };
            o.OwnerTreeStructure = s;
            o.OwnerTreeNodeStructure = n;
            if (rodic != null) { rodic.Nodes.Add(n); o.Parent = rodic.Tag; } else s.Nodes.Add(n);
            return n;
        }

        /// <summary>A system with one device and a counter, a flow and an analog quantity.</summary>
        internal static TreeStructure Strom()
        {
            var konst = new SYSTEMDATAKONST((byte)OBJEKT.EC);
            konst.VyrobniCisloPristroje = 12345678;
            var s = new TreeStructure { KonstParametry = konst };
            var sys = new SYSTEMDATA { Typ = (byte)OBJEKT.EC, PeriodaArchivu = 3600, C1H4 = 95.5f };
            ArrayStringJazykFromTo.getArray(sys.NazevStanice, "Stanice 1");
            var n0 = Uzel(null, sys, s);
            // The cast throws unless type byte 4 yields an ELCOR2DATA.
            var z = (ELCOR2DATA)CreateClassData(4, s);
            z.Adresa = 2;
            var n1 = Uzel(n0, z, s);
            var c = (CITACDATA)CreateClassData((byte)TYPEOBJEKT.CITAC, s);
            c.DigitZakladni = 0.1;
            Uzel(n1, c, s);
            Uzel(n1, (OBJEKTDATA)CreateClassData((byte)TYPEOBJEKT.PRUTOK, s), s);
            var a = (ANALOGDATA)CreateClassData((byte)TYPEOBJEKT.ANALOG, s);
            a.MaxMericiRozsah = 10f;
            Uzel(n1, a, s);
            return s;
        }

        [Fact]
        public void ParameterImageReadIntoATreeAndWrittenBackGivesTheSameBytes()
        {
            var s = Strom();
            // Built here with a null byte array, and below from the rebuilt tree's KonstParametry;
            // both calls must give the same bytes.
            byte[] img = s.CreateParametersProperty((byte[])null).ParametersToSaveData;
            Assert.True(IsOkParametersCRCFromArray(img));

            var s2 = CreateTreeStructureFromArray(s.KonstParametry.ArrayKonstParametry, img);
            // Nodes[0] is the system and its first child is the device, whose three children come
            // back in Strom's order, so index 2 is the analog quantity.
            Assert.Equal(3, s2.Nodes[0].Nodes[0].Nodes.Count);
            Assert.IsType<ANALOGDATA>(s2.Nodes[0].Nodes[0].Nodes[2].Tag);
            Assert.Equal(95.5f, ((SYSTEMDATA)s2.Nodes[0].Tag).C1H4);
            Assert.Equal(img, s2.CreateParametersProperty(s2.KonstParametry).ParametersToSaveData);

            // XOR with 0x55 flips four bits of the middle byte, so the byte always changes and the
            // checksum check must fail.
            img[img.Length / 2] ^= 0x55;
            Assert.False(IsOkParametersCRCFromArray(img));
        }

        /// <summary>
        /// Writes one record: a four-byte length from BitConverter, in the machine's byte order,
        /// that counts the data plus the five header bytes, then the tag, then the data. For
        /// example, 10 data bytes give a length of 15.
        /// </summary>
        static void Zaznam(Stream st, byte tag, byte[] data)
        {
            st.Write(BitConverter.GetBytes((uint)data.Length + 5), 0, 4);
            st.WriteByte(tag);
            st.Write(data, 0, data.Length);
        }

        [Fact]
        public void DtStreamBuildsTheTreeOfTheStation()
        {
            var s = Strom();
            var st = new MemoryStream();
            Zaznam(st, 102, s.KonstParametry.ArrayKonstParametry);
            Zaznam(st, 96, s.CreateParametersProperty((byte[])null).ParametersToSaveData);
            // Rewound so that the reader starts at the first record's length.
            st.Position = 0;

            var t = CreateTreeStructureFromDT(st);
            Assert.Equal(12345678u, (uint)t.KonstParametry.VyrobniCisloPristroje);
            var sys = (SYSTEMDATA)t.Nodes[0].Tag;
            Assert.Equal("Stanice 1", ArrayStringJazykFromTo.getString(sys.NazevStanice).TrimEnd('\0', ' '));
            // All five nodes are counted; absolute indexes run depth first (system 0, device 1,
            // counter 2, flow 3), so index 3 is the flow node.
            Assert.Equal(5, t.GetNodeCount(true));
            Assert.Same(t.Nodes[0].Nodes[0].Nodes[1], t.GetTreeNodeAbsoluteIndex(3));
        }

        [Fact]
        public void NumberHelpersMatchKnownValues()
        {
            // In BCD, decimal 59 is held as nibbles 5 and 9, which is 0x59; the swap helpers
            // reverse byte order, so 0x12345678 becomes 0x78563412.
            Assert.Equal(59, HexToBcd(0x59));
            Assert.Equal(0x59, BcdToHex(59));
            Assert.Equal(0x3412, ProhodShort(0x1234));
            Assert.Equal(0x78563412u, ProhodLong(0x12345678u));

            byte[] b = new byte[4];
            // -12.625 is exact in binary, so the four-byte format must give it back with no loss.
            FloatToHonzaFloat(-12.625f, b, 0);
            Assert.Equal(-12.625f, HonzaFloatToFloat(b, 0));

            byte[] frame = new byte[11];
            System.Text.Encoding.ASCII.GetBytes("123456789").CopyTo(frame, 0);
            ushort crc = 0;
            // Nine ASCII digits in an 11-byte frame; the same call must return false first,
            // leaving 0x4B37 in crc, and true the second time with that crc passed in.
            Assert.False(GetCRC(9, frame, -1, ref crc, false));
            Assert.Equal(0x4B37, crc);
            Assert.True(GetCRC(9, frame, -1, ref crc, false));
        }

        [Fact]
        public void CapabilitiesDependOnTheDeviceType()
        {
            Assert.True(Umi_ELCOR3((byte)OBJEKT.EC));
            Assert.False(Umi_ELCOR3((byte)TYPEOBJEKT.CITAC));
            Assert.True(DejVlastnostiTypu((byte)OBJEKT.EC).Systemy);
            Assert.False(DejVlastnostiTypu((byte)TYPEOBJEKT.CITAC).Systemy);
        }
    }
}
