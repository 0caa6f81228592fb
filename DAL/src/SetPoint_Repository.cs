/*
 * Reads limit set points from the global tree's PROTYP.MEZNIMEZ nodes into SetPoint objects and
 * writes edited limit values back into those nodes' SETPOINTDATA tags. Each SetPoint also gets a
 * display name and unit taken from the measurement node that its data address points at.
 * GetSetPointDataByConsecutive_NO and GetSetPoints load the tree into _treeStructure, and
 * SetSetPoint and the private helpers read that field, so one of those loaders must run first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using static GarvoTo.PARAM;
using Entity;
using Core.Common;

namespace DAL
{
    public class SetPoint_Repository
    {
        private TreeStructure _treeStructure;
        private TreeNodeStructure _setPointNodeStructure;

        //Initial loading setPoint
        public SetPoint GetSetPointDataByConsecutive_NO(int consecutiveNo)
        {
            _treeStructure = GlobalVariables.TreeStructure;
            _setPointNodeStructure = GetSetPointNodeByConsecutive_NO(consecutiveNo);

            // Může se stát, že uživatel má vybraný jednu trubku, že je lineární, ale to už u banana nelze nastavovat. Pak vrací null.
            if (_setPointNodeStructure == null)
                return null;

            SetPoint setPoint = CreateSetPointData(_setPointNodeStructure);

            return setPoint;
        }

        private SetPoint CreateSetPointData(TreeNodeStructure setPointNodeStructure)
        {
            var setPointData = (SETPOINTDATA)setPointNodeStructure.Tag;
            var setPoint = new SetPoint();

            setPoint.LimitValue = setPointData.Hodnota;
            setPoint.Criterium = (Criterium)setPointData.Kriterium;
            // Greater-or-equal always means high level; otherwise bit 6 (0x40) of BitControl gives
            // 1 when set and 0 when clear, cast to ActiveLevel.
            if (setPoint.Criterium == Criterium.GreaterOrEqual)
                setPoint.ActiveLevel = ActiveLevel.HighLevel;
            else
                setPoint.ActiveLevel = (ActiveLevel)Convert.ToInt32((setPointData.BitControl & (0x40)) == 0x40);

            // AdresaDatVeliciny packs the measurement type in the low byte and its consecutive
            // number in the high byte: 0x0302 gives type 2, number 3.
            setPoint.MeasurementType = Convert.ToByte(((setPointData.AdresaDatVeliciny) & 0xFF));
            setPoint.MeasurementConsecutiveNo = Convert.ToByte(((setPointData.AdresaDatVeliciny) & 0xFF00) >> 8);
            setPoint.SetPointConsecutiveNo = Convert.ToByte(setPointData.Cislo);
            // Only the strict Greater criterion makes the set point visible.
            setPoint.Visibility = setPoint.Criterium == Criterium.Greater;
            setPoint.Mark = setPointNodeStructure.Mark;
            setPoint.ForSetPoint = setPointNodeStructure.Mark + " " + setPointNodeStructure.Name;

            // Najun variabli, na kterou se bude mezní mez vztahovat. Název.
            TreeNodeStructure MeasuremmentNode = GarvoTo.PARAM.GetNodeStructure(_treeStructure.Nodes, setPoint.MeasurementType, Convert.ToByte(setPoint.MeasurementConsecutiveNo));
            Type type = MeasuremmentNode.Tag.GetType();
            object obj = Convert.ChangeType(MeasuremmentNode.Tag, type);
            
            var reflectionHelper = new ReflectionHelper();
            // The name and the short mark both come from PARAM helpers applied to the measurement
            // node's tag.
            string name = GarvoTo.PARAM.DejNazev(obj);

            string kratkyNazev = GarvoTo.PARAM.DejCelouZnackuPromennych(obj, GarvoTo.MODDEJCELOUZNACKUPROMENNYCH.NIC, MeasuremmentNode, false);

            object consecutiveNo = reflectionHelper.GetPropertyValue(obj, "cislo");
            int consecutiveNoInt = Convert.ToInt32(consecutiveNo);
            int number = (int)MeasuremmentNode.ID[0];
            // For node IDs whose first character code is 97 or more, the number is taken from the
            // high byte and incremented: cislo 0x0200 gives 2, then 3.
            if (number >= 97)
            {
                consecutiveNoInt = consecutiveNoInt >> 8;
                consecutiveNoInt += 1;
            }

            var unitsProperty = (byte[])reflectionHelper.GetPropertyValue(obj, "Jednotky");
            string unit = Core.Common.BytesManipulator.ByteArrayToString(unitsProperty, _treeStructure.Nodes[0].Tag as SYSTEMDATA);
            setPoint.MeasurementUnit = unit;

            // The text always starts with "(0": number 3 gives "(03)", number 12 gives "(012)".
            string consecutiveNoText = "(0" + (Convert.ToInt32(consecutiveNoInt)) + ")";

            setPoint.Name = name + " " + kratkyNazev + " " + consecutiveNoText;

            return setPoint;
        }

        public void SetSetPoint(IList<SetPoint> setPoints)
        {
            TreeNodeStructure setPointNode;
            // Only LimitValue is copied, straight into the node's tag, so the shared tree changes
            // in place; other SetPoint fields are not written back.
            foreach (SetPoint setPoint in setPoints)
            {
                setPointNode = GetSetPointNodeByConsecutive_NO(setPoint.SetPointConsecutiveNo);

                // Pokud jsou nastavené v zařízení jiné mezní meze, než má programátor, je uzel null, proto kontola
                if (setPointNode != null)
                {
                    ((SETPOINTDATA)setPointNode.Tag).Hodnota = setPoint.LimitValue;
                }
            }
        }

        public IEnumerable<SetPoint> GetSetPoints()
        {
            _treeStructure = GlobalVariables.TreeStructure;

            // With no tree loaded, or no set-point nodes found below, a new Maybe<SetPoint> is
            // returned instead of a list.
            if (_treeStructure == null)
            {
                return new Maybe<SetPoint>();
            }

            var setPointNodes = TreeStructureService.GetSetPoints(_treeStructure.Nodes,(byte)PROTYP.MEZNIMEZ).ToList();
            
            
            if (setPointNodes.Any() == false)
            {
                return new Maybe<SetPoint>();
            }

            IList<SetPoint> setPoints = new List<SetPoint>();

            foreach (TreeNodeStructure setPointNode in setPointNodes)
            {
                setPoints.Add(CreateSetPointData(setPointNode));
            }
            return setPoints;
        }

        private TreeNodeStructure GetSetPointNodeByConsecutive_NO(int consecutiveNo)
        {
            TreeNodeStructure node = null;
            // Convert.ToByte throws OverflowException for numbers below 0 or above 255.
            node = GarvoTo.PARAM.GetNodeStructure(_treeStructure.Nodes, (byte)PROTYP.MEZNIMEZ, Convert.ToByte(consecutiveNo));
            return node;
        }


    }


}
