/*
 * Writes flow (PRUTOK) settings edited for a counter into the flow node that shares the counter's
 * input in the configuration tree. GetFlowNode finds that sibling node, and SaveFlowData updates
 * its PRUTOKDATA Tag in place before passing it to the PARAM routines.
 */
using System;

namespace DAL
{
    using GarvoTo;
    using Entity;
    using static GarvoTo.PARAM;
    using Core.Common;

    public class Flow_Repository
    {
        private SYSTEMDATA _deviceSystemData;
        private CITACDATA _flowData;

        private TreeStructure _treeStructure;
        private TreeNodeStructure _flowNodeStructure;

        public Flow_Repository()
        {
        }

        /// <summary>
        /// Scans the counter's siblings for a PRUTOK node with the same Vstup. Every sibling's Tag
        /// must be an OBJEKTDATA, the last match wins, and null means no match was found.
        /// </summary>
        public TreeNodeStructure GetFlowNode(TreeNodeStructure citacNodeStructure)
        {
            TreeNodeStructure flowNodeStructure = null;
            foreach (TreeNodeStructure node in citacNodeStructure.Parent.Nodes)
            {
                if (((OBJEKTDATA)node.Tag).Typ == (byte)PRISTROJE.PRUTOK && 
                    ((VELICINADATA)((PRUTOKDATA)node.Tag)).Vstup == ((VELICINADATA)((CITACDATA)citacNodeStructure.Tag)).Vstup)
                {
                    flowNodeStructure = node;
                }
            }
            return flowNodeStructure;
        }

        public void SaveFlowData(Flow flowData, TreeNodeStructure citacNodeStructure)
        {
            var flowNodeStructure = GetFlowNode(citacNodeStructure);
            // When there is no matching flow node, nothing is saved and no error is raised.
            if (flowNodeStructure == null)
                return;

            var flowConfigData = (PRUTOKDATA)flowNodeStructure.Tag;
            flowConfigData.TypEncoderu = (Byte)((int)flowData.EncoderType);
            flowConfigData.DigitZakladni = flowData.ZakladniDigit;

            if (flowData.IsVFVstup)
            {
                flowConfigData.BitControl |= 0x20;
            }
            else
            {
                // 223 clears only bit 0x20, so 0x65 becomes 0x45.
                flowConfigData.BitControl &= 223;
            }

            // The PARAM calls come after the assignments so they work from the new encoder type,
            // digit and control bit.
            VypoctiCitacDigit(flowNodeStructure.Tag);
            PrepisDoOdvozeneVeliciny(flowConfigData.OwnerTreeStructure, flowNodeStructure, true);           
        }
    }
}
