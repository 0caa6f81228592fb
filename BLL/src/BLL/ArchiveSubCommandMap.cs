/*
 * Keeps a fixed table that links each communication archive, its protocol sub-command and its
 * archive type, so that any one of them can be looked up from another. The constructor fills the
 * table, and every lookup scans it in insertion order and stops at the first match. Entry order
 * therefore decides which entry wins where values are shared.
 */
using System.Collections.Generic;
using System.Linq;
using static GarvoTo.Communication;

namespace BLL
{
    public class ArchiveSubCommandMap
    {
        /// <summary>
        /// Holds twelve entries for each instance. Every lookup below depends on their insertion
        /// order.
        /// </summary>
        private List<Threesome> _list = new List<Threesome>();

        public ArchiveSubCommandMap()
        {
            GetArchiveNameTypeSubCommnad();
        }

        private void GetArchiveNameTypeSubCommnad()
        {
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.DAILY_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVDENNI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVDENNI});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.MONTHLY_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVMESICNI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVMESICNI});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.DATA_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVDATOVY, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVDATOVY});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.STATUS_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVSTATUSU, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVSTATUSU});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.FAST_ARCHIVE_1, CommunicationSubCommand = SUB_COMMAND.ARCHIVRYCHLY1, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVRYCHLY1});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.FAST_ARCHIVE_2, CommunicationSubCommand = SUB_COMMAND.ARCHIVRYCHLY2, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVRYCHLY2});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.BILLING_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVFAKTURACNI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVFAKTURACNI});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.GAS_COMPOSITION_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVSLOZENIPLYNU, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVSLOZENIPLYNU});
            // Both setup entries share ARCHIVNASTAVENI. A lookup by ARCHIVNASTAVENI returns
            // SETUP_ARCHIVE because it is added first.
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.SETUP_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVNASTAVENI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVNASTAVENI});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.SETUP_ARCHIVE_DETAIL, CommunicationSubCommand = SUB_COMMAND.ARCHIVNASTAVENI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVNASTAVENI});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.EXTREME_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVEXTREMU, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVEXTREMU});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.BINARY_ARCHIVE, CommunicationSubCommand = SUB_COMMAND.ARCHIVBINARNI, Archivetype = GarvoTo.ARCHIVETYPE.ARCHIVBINARNI});
        }

        public ARCHIVES GetCommunicationArchivesByArchiveType(GarvoTo.ARCHIVETYPE typArchivu)
        {
            // If no entry has this type, FirstOrDefault returns a default Threesome, so the caller
            // gets ARCHIVES value 0 instead of an exception. For ARCHIVNASTAVENI the result is
            // SETUP_ARCHIVE.
            return _list.FirstOrDefault(x => x.Archivetype == typArchivu).CommunicationArchives;
        }

        public string GetCommunicationArchivesBySubCommand(SUB_COMMAND subCommand)
        {
            // An entry matches when all of its sub-command bits are set in subCommand, so extra
            // flag bits are allowed. Returns "none" when nothing matches. The first matching
            // entry wins.
            return
                _list.Where(x => x.CommunicationSubCommand == UnMask(subCommand, x.CommunicationSubCommand)).Select(x => x.CommunicationArchives.ToString()).
                      DefaultIfEmpty("none").First();
        }

        /// <summary>
        /// Returns mask only when every bit of mask is present in subCommand, and 0 otherwise. For
        /// example, mask 0x04 with subCommand 0x0C gives 0x04, while mask 0x06 with subCommand 0x0C
        /// gives 0.
        /// </summary>
        private static SUB_COMMAND UnMask(SUB_COMMAND subCommand, SUB_COMMAND mask)
        {
            if ((subCommand & mask) == mask)
            {
                return mask;
            }

            return 0;
        }

        public GarvoTo.ARCHIVETYPE GetArchiveTypeByCommunicatioArchive(ARCHIVES communicationArchive)
        {
            // Each archive appears once, so the match is unique. SETUP_ARCHIVE and
            // SETUP_ARCHIVE_DETAIL both map to ARCHIVNASTAVENI. An archive that is not in the
            // table returns ARCHIVETYPE value 0.
            return _list.FirstOrDefault(x => x.CommunicationArchives == communicationArchive).Archivetype;
        }

        /// <summary>
        /// As a value type, FirstOrDefault returns a zeroed instance for a missed lookup, so
        /// reading its fields never throws.
        /// </summary>
        public struct Threesome
        {
            public ARCHIVES CommunicationArchives;
            public SUB_COMMAND CommunicationSubCommand;
            public GarvoTo.ARCHIVETYPE Archivetype;
        }
    }
}
