/*
 * Supplies lists of actual-value nodes, either straight from a given ActualStructure or by loading
 * a DT file into a stream, building its parameter tree and then the actual structure from that
 * stream and tree. Lookup of a single node by consecutive number checks two codes in a fixed
 * order.
 */
namespace DAL.ActualValue
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using GarvoTo;
    using static GarvoTo.PARAM;
    using Core.Common;
    using System.Data.SqlServerCe;
    using System;
    using System.IO;

    public class ActualValueRepository_DT : IActualValueRepository
    {
        public List<ActualNodeStructure> GetActualValues(ActualStructure actualStructure)
        {
            List<ActualNodeStructure> actualValueNodeList = actualStructure.Nodes;
            return actualValueNodeList;
        }

        public ActualNodeStructure GetActualValueNodeByCounterConsecutive_NO(ActualStructure actualStruct, byte consecutiveNo)
        {
            ActualNodeStructure actualValueNode = null;
            actualValueNode = actualStruct.Nodes.GetActualNodeStructure(0x20, Convert.ToByte(consecutiveNo));
            if (actualValueNode == null)
            {
                // No match under 0x20, so 0x35 is tried next; if that also misses, the caller gets
                // null.
                actualValueNode = actualStruct.Nodes.GetActualNodeStructure(0x35, Convert.ToByte(consecutiveNo));
            }
            return actualValueNode;
        }

        public List<ActualNodeStructure> GetActualValues(string fileDT)
        {
            MemoryStream file = FileProcessor.LoadFile(fileDT);
            TreeStructure dtTree = ParameterTree.CreateTreeStructureFromDT(file);
            // Takes dtTree, so the tree must be parsed first; both steps read the same stream.
            ActualStructure actualStructure = ActualValues.CreateActualStructureFromDT(file, dtTree);
            return actualStructure.Nodes;           
        }

    }
}
