/*
 * Bundles the arguments of a records-from-archive request (a sub-command, an optional from/to time
 * range, a file name and a flag) into one object whose values are fixed at construction and read
 * through getter-only properties.
 */
using System;
using static GarvoTo.Communication;

namespace Telemetry
{
    public class RecordsFromArchiveParams
    {
        private SUB_COMMAND subCommandType;
        private DateTime? dateTimeFrom;
        private string fileName;
        private bool fromNewRecord;
        private DateTime? dateTimeTo;

        /// <summary>
        /// Stores each argument as given with no checks: either date may be null, the from date may
        /// be later than the to date, and fileName may be null.
        /// </summary>
        public RecordsFromArchiveParams(SUB_COMMAND sc, DateTime? dateTimeFrom, DateTime? dateTimeTo,
            string fileName, bool fromNewRecord)
        {
            this.subCommandType = sc;
            this.dateTimeFrom = dateTimeFrom;
            this.dateTimeTo = dateTimeTo;
            this.fileName = fileName;
            this.fromNewRecord = fromNewRecord;
            
        }

        public SUB_COMMAND SubCommandType
        {
            get { return subCommandType; }
        }

        public DateTime? DateTimeFrom
        {
            get { return dateTimeFrom; }
        }

        public DateTime? DateTimeTo
        {
            get { return dateTimeTo; }
        }

        public string FileName
        {
            get { return fileName; }
        }

        public bool FromNewRecord
        {
            get { return fromNewRecord; }
        }

    



    }
}
