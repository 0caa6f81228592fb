// Stand-in for a GSM modem on the serial line: a connection whose first byte is 'A' carries AT
// commands, answered as a plain modem answers them (echo off, verbose results CR LF text CR LF).
// Only the commands GarvoTo.Communication sends in clear are known: AT+CMGD=<index> deletes the
// message at that index of the modem's SMS memory; any other AT command (the user's SMS init
// string) gets OK. A line that does not begin with AT is no command and gets no answer.
using System;
using System.Collections.Generic;

namespace DeviceStandIn
{
    /// <summary>The modem's SMS memory and its answers to the AT lines received.</summary>
    public class Modem
    {
        /// <summary>The SMS memory: index -> text of the message.</summary>
        public SortedDictionary<int, string> Zpravy { get; } = new SortedDictionary<int, string>();

        /// <summary>Lines received, in order (without CR LF).</summary>
        public List<string> Radky { get; } = new List<string>();

        /// <summary>The answer to one line (null: none).</summary>
        public string Odpovez(string radek)
        {
            Radky.Add(radek);
            if (!radek.StartsWith("AT", StringComparison.OrdinalIgnoreCase)) return null;
            if (radek.StartsWith("AT+CMGD=", StringComparison.OrdinalIgnoreCase))
            {
                int index;
                // 321: invalid memory index (GSM 07.05)
                if (!int.TryParse(radek.Substring(8).Split(',')[0], out index) || !Zpravy.Remove(index))
                    return "\r\n+CMS ERROR: 321\r\n";
            }
            return "\r\nOK\r\n";
        }
    }
}
