using System.Collections.Generic;
using System.Linq;
using static GarvoTo.Communication;

namespace BLL
{
    /// <summary>
    /// Maps each archive to its read sub-command and archive type.
    /// </summary>
    public class ArchiveSubCommandMap
    {
        private List<Threesome> _list = new List<Threesome>();

        public ArchiveSubCommandMap()
        {
            GetArchiveNameTypeSubCommnad();
        }

        private void GetArchiveNameTypeSubCommnad()
        {
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.DAY, CommunicationSubCommand = SUB_COMMAND.READ_ARC_DAY, Archivetype = GarvoTo.ARCHIVETYPE.D});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.MONTH, CommunicationSubCommand = SUB_COMMAND.READ_ARC_MONTH, Archivetype = GarvoTo.ARCHIVETYPE.M});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.PERIOD, CommunicationSubCommand = SUB_COMMAND.READ_ARC_PERIOD, Archivetype = GarvoTo.ARCHIVETYPE.P});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.RESET_CMD, CommunicationSubCommand = SUB_COMMAND.READ_RESET_CMD, Archivetype = GarvoTo.ARCHIVETYPE.R_CMD});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.TPDEFECT_D, CommunicationSubCommand = SUB_COMMAND.READ_TPDEFECT_D, Archivetype = GarvoTo.ARCHIVETYPE.TPDEFECT_D});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.TPDEFECT_M, CommunicationSubCommand = SUB_COMMAND.READ_TPDEFECT_M, Archivetype = GarvoTo.ARCHIVETYPE.TPDEFECT_M});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.TPMONTH, CommunicationSubCommand = SUB_COMMAND.READ_TPMONTH_ARC, Archivetype = GarvoTo.ARCHIVETYPE.TPMONTH});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.GEO_D, CommunicationSubCommand = SUB_COMMAND.READ_GEO_D_ARC, Archivetype = GarvoTo.ARCHIVETYPE.GEO_D});
            // Both POWER_24H entries share READ_POW24_ARC and POW24. A lookup by POW24 returns
            // POWER_24H_V1 because it is added first.
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.POWER_24H_V1, CommunicationSubCommand = SUB_COMMAND.READ_POW24_ARC, Archivetype = GarvoTo.ARCHIVETYPE.POW24});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.POWER_24H_V2, CommunicationSubCommand = SUB_COMMAND.READ_POW24_ARC, Archivetype = GarvoTo.ARCHIVETYPE.POW24});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.MAXIMASMONTH, CommunicationSubCommand = SUB_COMMAND.MAX_MONTH_ARC, Archivetype = GarvoTo.ARCHIVETYPE.MAXIMASMONTH});
            _list.Add(new Threesome{CommunicationArchives = ARCHIVES.PWR_HOUR, CommunicationSubCommand = SUB_COMMAND.PWR_HOUR_ARC, Archivetype = GarvoTo.ARCHIVETYPE.PWR_HOUR});
        }

        public ARCHIVES GetCommunicationArchivesByArchiveType(GarvoTo.ARCHIVETYPE typArchivu)
        {
            // Threesome is a struct, so when no entry matches, FirstOrDefault gives the default
            // entry and this returns the zero ARCHIVES value rather than throwing. The first
            // matching entry wins.
            return _list.FirstOrDefault(x => x.Archivetype == typArchivu).CommunicationArchives;
        }

        public string GetCommunicationArchivesBySubCommand(SUB_COMMAND subCommand)
        {
            // An entry matches when all of its sub-command bits are set in subCommand, so extra
            // flag bits are allowed. Returns "none" when nothing matches. Single throws when more
            // than one entry matches.
            return
                _list.Where(x => x.CommunicationSubCommand == UnMask(subCommand, x.CommunicationSubCommand)).Select(x => x.CommunicationArchives.ToString()).
                      DefaultIfEmpty("none").Single();
        }

        /// <summary>
        /// Returns mask when every bit of mask is set in subCommand, otherwise 0.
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
            // With no match, this returns the zero ARCHIVETYPE value from the default struct.
            return _list.FirstOrDefault(x => x.CommunicationArchives == communicationArchive).Archivetype;
        }

        public struct Threesome
        {
            public ARCHIVES CommunicationArchives;
            public SUB_COMMAND CommunicationSubCommand;
            public GarvoTo.ARCHIVETYPE Archivetype;
        }
    }
}
