/*
 * Static helpers that convert between bytes, hex text and encoded strings, join byte arrays and
 * serialize objects; FileProcessor uses CombineByteArrays to join parameter blocks before writing
 * them. The encoded-string helpers get an Encoding either from a code page number or from a device
 * language looked up in PARAM.KONST.PrevodJazykaPristrojeNaKodovouStranku, and both directions
 * (ByteArrayToString with SYSTEMDATA and StringToByteArray) use that same table. Hex output
 * differs by method: lowercase without separators, uppercase with hyphens, or uppercase without
 * separators. No method keeps state between calls.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using PARAM = GarvoTo.PARAM;

namespace Core.Common
{
    public static class BytesManipulator
    {

        public static string ByteToHexString(byte b)
        {
            // The "x2" format gives two lowercase hex digits with zero padding, so 10 becomes "0a"
            // and 255 becomes "ff".
            return b.ToString("x2");
        }

        public static string ByteArrayToString(this byte[] byteArray, Int32 codePage)
        {
            // Encoding.GetEncoding throws when the runtime does not support the code page, so an
            // unsupported number fails here rather than producing garbled text.
            var enc = Encoding.GetEncoding(codePage);
            return enc.GetString(byteArray);
        }


        public static string ByteArrayToString(this byte[] byteArray, PARAM.SYSTEMDATA sysd)
        {
            var enc = DeviceLanguageEncoding(sysd);
            // Every byte of the array is decoded, zero bytes included, and the text then goes
            // through PARAM.DejStringDoNuly before it is returned.
            return PARAM.DejStringDoNuly(enc.GetString(byteArray));
        }

        /// <summary>
        /// Helper method for the method "ByteArrayToString(this byte[] byteArray, SYSTEMDATA sysd)"
        /// </summary>
        private static Encoding DeviceLanguageEncoding(PARAM.SYSTEMDATA sysd)
        {
           // JazykPristroje is cast to int and used as the index into the table, and the entry
           // found there is what Encoding.GetEncoding receives; StringToByteArray does the same
           // lookup with a byte.
           return Encoding.GetEncoding(PARAM.KONST.PrevodJazykaPristrojeNaKodovouStranku[(int)sysd.JazykPristroje]); 
        }

        public static string ByteArrayToHexString(this byte[] b)
        {
            // BitConverter.ToString writes uppercase pairs joined by hyphens, so {0x0A, 0xFF}
            // gives "0A-FF" and an empty array gives an empty string.
            return BitConverter.ToString(b);
        }

        public static string ByteArrayToHexString2(byte[] ba)
        {
            // The capacity is two characters per byte, which is the exact length of the result;
            // output is lowercase without separators, so {0x0A, 0xFF} gives "0aff".
            var hex = new StringBuilder(ba.Length*2);
            foreach (byte b in ba)
            {
                hex.AppendFormat("{0:x2}", b);
            }
            return hex.ToString();
        }

        public static string ByteArrayToHexString3(byte[] value)
        {
            SoapHexBinary shb = new SoapHexBinary(value);
            // SoapHexBinary.ToString writes uppercase digits without separators, so {0x0A, 0xFF}
            // gives "0AFF", unlike the lowercase ByteArrayToHexString2.
            return shb.ToString();
        }

        public static string ConvertStreamToHexString(this MemoryStream stream)
        {
            StringBuilder outputStrBldr = new StringBuilder();
            // Rewinding makes the whole stream be read whatever its current position; afterwards
            // Position is left at the end.
            stream.Position = 0;
            var reader = new BinaryReader(stream);
            for (int i = 0, l = (int)reader.BaseStream.Length / 1; i < l; i++)
            {
                // Each byte becomes two lowercase hex digits, the same output as
                // ByteArrayToHexString2.
                outputStrBldr.AppendFormat(reader.ReadByte().ToString("x2"));

            }
            return outputStrBldr.ToString();
        }

        public static byte[] CombineByteArrays(params byte[][] arrays)
        {
            // The result is sized once from the summed lengths, then each array is copied at the
            // running offset, so {1,2} and {3} give {1,2,3}; no arrays give an empty array, and a
            // null element throws.
            byte[] rv = new byte[arrays.Sum(a => a.Length)];
            int offset = 0;
            foreach (byte[] array in arrays)
            {
                System.Buffer.BlockCopy(array, 0, rv, offset, array.Length);
                offset += array.Length;
            }
            return rv;
        }
   

        public static byte[] CopyByteArrayToAnotherByteArray()
        {
            return null;
        }

        public static void StringToByteArray(this string sourceValue, byte[] destinationArray, byte deviceLanguage)
        {
            // Clearing first means a string shorter than the buffer leaves zero bytes after its
            // text instead of old content.
            Array.Clear(destinationArray, 0, destinationArray.Length);
            var enc = Encoding.GetEncoding(PARAM.KONST.PrevodJazykaPristrojeNaKodovouStranku[(int)deviceLanguage]);
            // The copy length is capped at the buffer size: with an 8-byte buffer, a string
            // encoding to 3 bytes leaves 3 bytes followed by 5 zeros, and one encoding to 12 bytes
            // keeps only its first 8.
            Buffer.BlockCopy(enc.GetBytes(sourceValue), 0, destinationArray, 0,
                             Math.Min(enc.GetBytes(sourceValue).Length, destinationArray.Length));
        }

        public static byte[] HexStringToByteArray(this string hex)
        {
            int NumberChars = hex.Length;
            // Two hex characters make one byte, and Convert.ToByte with base 16 accepts either
            // case, so "0aFF" gives {0x0A, 0xFF}; an odd length makes the last Substring throw,
            // and non-hex characters throw FormatException.
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        public static byte[] HexStringToByteArray2(this string value)
        {
            SoapHexBinary shb = SoapHexBinary.Parse(value);
            return shb.Value;
        }

        public static void SplitByte()
        {
            byte[] source = { 0xAB, 0xFE, 0x10, 0x12, 0x13, 0xAB, 0xFE }; // bajty zdroja
            byte[] sep = { 0x10, 0x12, 0x13 }; // bajty oddelovacia

            var result = new System.Collections.Generic.List<string>();
            var currentArray = new System.Text.StringBuilder();

            for (int i = 0; i < source.Length; i++)
            {
                if (source[i] == sep[0] && i + sep.Length <= source.Length) // je tu napr. 0xAB, a za nou 0xAB==0xAB?
                {
                    var j = 0;
                    for (; j < sep.Length; j++)
                    {
                        if (source[i + j] != sep[j])
                        {
                            break;
                        }
                    }

                    // Pri dalsom hladani musim preskocit oznacenu sekvenciu,
                    // za predpokladu, ze sa neprekryvaju:
                    i += sep.Length - 1;

                    // Najdu sa bajty sekvencie, zakonci sa aktualny prvok pola:
                    result.Add(currentArray.ToString());

                    currentArray = new System.Text.StringBuilder();
                }
                else // sa neskonci
                {
                    currentArray.Append(source[i]); // pridam prvok
                }
            }
            // Z nejakeho dovodu je currentArray stale naplneny, doplni sa tu k nemu.
            if (currentArray.Length > 0)
            {
                result.Add(currentArray.ToString());
            }
            result.ToArray();
        }


        public static byte[] ObjectToByteArray(this Object obj)
        {
            // Null input returns null rather than a serialized null.
            if (obj == null)
                return null;
            var bf = new BinaryFormatter();
            using (var ms = new MemoryStream())
            {
                // BinaryFormatter needs the object's type, and the types it refers to, to be
                // marked serializable; otherwise it throws SerializationException.
                bf.Serialize(ms, obj);
                return ms.ToArray();
            }
        }

    }
}
