/*
 * Reads and writes pulse counter settings held in the configuration tree from
 * GlobalVariables.TreeStructure, and answers which editing controls apply to a counter node.
 * GetPulseCounterData caches the tree, the counter node and its CITACDATA in fields.
 * SetPulseCounterData, SetMeasurementPeriod and GetGasMeterOutputTypes then work on those cached
 * fields, so GetPulseCounterData must succeed first. The tree is read as device nodes, then
 * additional device nodes, then primary volume counter nodes. Node searches, type properties and
 * derived recalculation come from the statically imported PARAM members.
 */
namespace DAL
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using System.Data;
    using System.Collections;

    using GarvoTo;
    using static GarvoTo.PARAM;
    using Core.Common;
    using Entity;

    public class PulseCounterRepository_Device : IPulseCounterRepository
    {
        /// <summary>
        /// These fields are filled by GetPulseCounterData and reused by the setters and
        /// GetGasMeterOutputTypes, and they stay null until that call succeeds.
        /// </summary>
        private SYSTEMDATA _deviceSystemData;
        private CITACDATA _citacData;
        private TreeStructure _treeStructure;
        private TreeNodeStructure _counterNodeStructure;


        /// <summary>
        /// GetPulseCounterData and GetPulseCounterNodes overwrite this with
        /// GlobalVariables.TreeStructure, so a value set here lasts only until one of them runs.
        /// </summary>
        public TreeStructure TreeStructure
        {
            get { return _treeStructure; }
            set { _treeStructure = value; }
        }

        /// <summary>
        /// Builds a PulseCounter for the counter with the given consecutive number. It returns null
        /// when there is no global tree or no CITAC or CITAC_NE node with that number.
        /// </summary>
        public PulseCounter GetPulseCounterData(Byte consecutiveNo)
        {
            _treeStructure = GlobalVariables.TreeStructure;
            if (_treeStructure == null)
                return null;

            // Node 0's Tag is read as the device-wide SYSTEMDATA.
            if (_treeStructure != null)
                _deviceSystemData = (SYSTEMDATA)_treeStructure.Nodes[0].Tag;

            _counterNodeStructure = GetPulseCounterNodeByCounterConsecutive_NO(consecutiveNo);

            if (_counterNodeStructure == null)
            {
                return null;
            }
            // The cached CITACDATA is the Tag object itself, so later setters change the tree in
            // place.
            _citacData = (CITACDATA)_counterNodeStructure.Tag;


            PulseCounter pulseCounterData = new PulseCounter();
            pulseCounterData.ZakladniDigit = ((CITACDIGITYDATA)_citacData).DigitZakladni; 
            pulseCounterData.GasMeter_SN = GetSN(_treeStructure, _counterNodeStructure);
            // Bit 0x20 marks a VF input: BitControl 0x25 gives 0x25 & 32 = 32, which is true,
            // while 0x45 gives false.
            pulseCounterData.IsVFVstup = (_citacData.BitControl & 32) == 32;
            pulseCounterData.IsEncoder = _citacData.TypEncoderu == 1; 
            pulseCounterData.Unit = BytesManipulator.ByteArrayToString(((VELICINAJEDNDESETINYDATA)_citacData).Jednotky, (SYSTEMDATA)_treeStructure.Nodes[0].Tag);
            pulseCounterData.Name = _counterNodeStructure.Name; 
            pulseCounterData.Mark = _counterNodeStructure.Mark;
            pulseCounterData.UmiBytPlynomer = Umi_Vlastnost(_treeStructure.KonstParametry, (int)VLASTNOSTI.UMI_BYT_PLYNOMER);

            // The counter's parent is treated as its device. A POWER_DATA device holds the period
            // itself in NejmensiPerioda, and any other parent leaves the period on the counter.
            TreeNodeStructure deviceNodeStructure = _counterNodeStructure.Parent;
            ZARIZENIDATA deviceData = (ZARIZENIDATA)deviceNodeStructure.Tag;
            if (IsPossibleSetZarizeniMeasuringPeriod(deviceData))
            {
                pulseCounterData.MeasurementPeriod = deviceData.NejmensiPerioda;
            }
            else
            {
                pulseCounterData.MeasurementPeriod = _citacData.PeriodaMereni;              
            }


            return pulseCounterData;
        }
        /// <summary>
        /// Writes the data object back into the cached counter, so GetPulseCounterData must have
        /// found a counter first.
        /// </summary>
        public void SetPulseCounterData(PulseCounter pulseCounterData)
        {
            _citacData.DigitZakladni = pulseCounterData.ZakladniDigit; 
            _citacData.TypEncoderu = (byte)pulseCounterData.EncoderType;

            if (pulseCounterData.IsVFVstup)  //jedna se o VF vstup
            {
                _citacData.BitControl |= 0x20;
            }
            else
            {
                // Only the VF bit is cleared and the other bits are kept, so 0x65 & 223 = 0x45.
                _citacData.BitControl &= 223   /*~0x20*/;
            }

            SetSNValue(_treeStructure, _citacData, pulseCounterData.GasMeter_SN);
            // Both PARAM calls run after every field, including the serial number, has been
            // written, so they see the new values.
            VypoctiCitacDigit(_citacData);
            PrepisDoOdvozeneVeliciny(_treeStructure, _counterNodeStructure, true);            
        }

        /// <summary>
        /// Stores the period in the same place GetPulseCounterData reads it from. On a POWER_DATA
        /// parent it also calls PeriodMeasureChange with the list index that
        /// DejItemIndexPeriodyMereniData finds for the period. Otherwise only the counter's
        /// PeriodaMereni changes.
        /// </summary>
        public void SetMeasurementPeriod(PulseCounter pulseCounterData)
        {
            TreeNodeStructure firstIndexerNode = _counterNodeStructure.Parent;
            ZARIZENIDATA deviceData = (ZARIZENIDATA)firstIndexerNode.Tag;
            if (IsPossibleSetZarizeniMeasuringPeriod(deviceData))
            {
                deviceData.NejmensiPerioda = pulseCounterData.MeasurementPeriod;
                PeriodMeasureChange(_treeStructure, firstIndexerNode, DejItemIndexPeriodyMereniData(pulseCounterData.MeasurementPeriod));
            }
            else
            {
                _citacData.PeriodaMereni = pulseCounterData.MeasurementPeriod;
            }           
        }

        /// <summary>
        /// Chooses a text or numeric serial depending on whether the tree's constant parameters
        /// report text serial support. The text bytes are decoded as UTF-8 and passed through
        /// DejStringDoNuly.
        /// </summary>
        private string GetSN(TreeStructure treeStruct, TreeNodeStructure primaryVolumeNodeStructure)
        {
            if (Umi_VcPlynomeruText(treeStruct.KonstParametry))
            {
                return DejStringDoNuly(System.Text.Encoding.UTF8.GetString(((CITACDATA)primaryVolumeNodeStructure.Tag).VyrobniCisloPlynomeruText));
            }
            else
            {
                return ((CITACDATA)primaryVolumeNodeStructure.Tag).VyrobniCisloLong.ToString();
            }
        }

        /// <summary>
        /// The text branch writes into the cached _citacData buffer rather than into citacData, and
        /// in the only call here both are the same object. Convert.ToUInt32 throws on non-numeric
        /// or out-of-range text and turns null into 0.
        /// </summary>
        private void SetSNValue(TreeStructure treeStructure, CITACDATA citacData, string gasMeterSN)
        {
            if (Umi_VcPlynomeruText(treeStructure.KonstParametry))
            {
                BytesManipulator.StringToByteArray(gasMeterSN, _citacData.VyrobniCisloPlynomeruText, ((SYSTEMDATA)treeStructure.Nodes[0].Tag).JazykPristroje);
            }
            else
            {
                citacData.VyrobniCisloLong = Convert.ToUInt32(gasMeterSN);
            }
        }

        /// <summary>
        /// Searches the cached tree, so that field must already be set. CITAC nodes take precedence
        /// over CITAC_NE nodes with the same number, and null means neither exists.
        /// </summary>
        public TreeNodeStructure GetPulseCounterNodeByCounterConsecutive_NO(byte consecutiveNo)
        {
            TreeNodeStructure counterNode = null;
            counterNode = GetNodeStructure(_treeStructure.Nodes, (byte)PRISTROJE.CITAC, Convert.ToByte(consecutiveNo));
            if (counterNode == null)
                counterNode = GetNodeStructure(_treeStructure.Nodes, (byte)PRISTROJE.CITAC_NE, Convert.ToByte(consecutiveNo));
            return counterNode;
        }

        /// <summary>
        /// Walks exactly three levels (device, additional device, primary volume), so counters
        /// nested deeper are not collected. It returns an empty list, never null, when there is no
        /// tree.
        /// </summary>
        public IList<TreeNodeStructure> GetPulseCounterNodes()  
        {
            _treeStructure = GlobalVariables.TreeStructure;

            IList<TreeNodeStructure> pulseCountersNodes = new List<TreeNodeStructure>();
            if (_treeStructure == null)
                return pulseCountersNodes;
            foreach (TreeNodeStructure deviceNode in _treeStructure.Nodes) // Device
            {
                foreach (TreeNodeStructure additionalDeviceNode in deviceNode.Nodes) // Additional Device (Power, or Data)
                {
                    foreach (TreeNodeStructure primaryVolumeNode in additionalDeviceNode.Nodes) // Primary Volume (Pulse counter)
                    {
                        byte typ = ((OBJEKTDATA)primaryVolumeNode.Tag).Typ;
                        VLASTNOSTITYPU var = DejVlastnostiTypu(typ);
                        // A node is kept only if its type properties report an archive or instant
                        // value or value-less quantities, and its type is CITAC or CITAC_NE.
                        if (var.MajiArchivniNeboOkamzitouHodnotu || var.VelicinyBezHodnoty)
                        {
                            if ((typ == (byte)PRISTROJE.CITAC) || (typ == (byte)PRISTROJE.CITAC_NE))
                                pulseCountersNodes.Add(primaryVolumeNode);
                        }
                    }
                }
            }
            return pulseCountersNodes;
        }

        /// <summary>
        /// Returns true only when all four nested conditions hold, and false in every other case.
        /// </summary>
        public bool IsGasMeterOutputTypeComboBoxEnable(TreeNodeStructure primaryVolumeNodeStructure)
        {
            // A parent of type VOLUME_DATA, POWER_DATA or HF_CTENI always disables the control.
            if ((((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ != (byte)PRISTROJE.VOLUME_DATA)
                && (((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ != (byte)PRISTROJE.POWER_DATA)
                && (((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ != (byte)PRISTROJE.HF_CTENI))
            {
                // With a paired direction counter only even inputs pass, so input 3 with a pair
                // fails and input 2 passes.
                if (ExistujeParovyCitacSmerCitac(primaryVolumeNodeStructure, false) == false || ((CITACDATA)primaryVolumeNodeStructure.Tag).Vstup %2 != 1)
                {
                    // The input must be below the parent type's NAMUR VF or Wiegand VF input
                    // count. For example, input 1 passes when the parent has two NAMUR VF inputs.
                    if ((((CITACDATA)primaryVolumeNodeStructure.Tag).Vstup < DejVlastnostiZarizeni(((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ).PocetVstupuNamurVF)
                        || ((CITACDATA)primaryVolumeNodeStructure.Tag).Vstup < DejVlastnostiZarizeni(((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ).PocetVstupuWiegandVF)
                    {
                        // The last condition is met by no paired correction or flow counter, by
                        // control bit 0x40 being set, or by VF bit 0x20 being clear.
                        if (ExistujeParovyCitacKorCitacPrutok(primaryVolumeNodeStructure, false) == false
                            || ((((CITACDATA)primaryVolumeNodeStructure.Tag).BitControl & 0x40) == 0x40) || ((((CITACDATA)primaryVolumeNodeStructure.Tag).BitControl & 0x20) != 0x20))
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Returns true for CITAC, CITAC_NE and PRUTOK nodes whose parent is not HF_CTENI, not
        /// INDIKATOR_SMYCEK, and not a subsystem or instrument type. The node's constant parameters
        /// must also lack UMI_BYT_PLYNOMER.
        /// </summary>
        public bool IsGasMeterOutputTypeComboBoxVisible(TreeNodeStructure primaryVolumeNodeStructure)
        {
            bool originalPodsystem = DejVlastnostiTypu(((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ).JePodsystem;
            bool jePristroj = DejVlastnostiTypu(((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ).JePristroj;
            
            if (((OBJEKTDATA)primaryVolumeNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC
                || ((OBJEKTDATA)primaryVolumeNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC_NE
                || ((OBJEKTDATA)primaryVolumeNodeStructure.Tag).Typ == (byte)PRISTROJE.PRUTOK)
            {
                if (((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ != (byte)PRISTROJE.HF_CTENI
                    && ((OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag).Typ != (byte)PRISTROJE.INDIKATOR_SMYCEK
                    && !originalPodsystem
                    && !jePristroj)
                {
                    if (!Umi_Vlastnost(((OBJEKTDATA)primaryVolumeNodeStructure.Tag).KonstParametry, (int)VLASTNOSTI.UMI_BYT_PLYNOMER))
                        return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns false for a null node. Otherwise it hides the control for the listed counter
        /// types, for DIG_SIG_PM2, and whenever the node's constant parameters report
        /// UMI_BYT_PLYNOMER.
        /// </summary>
        public bool IsCounterDigitBasicVisible(TreeNodeStructure counterNodeStructure)
        {
            if (counterNodeStructure == null)
                return false;

            bool visible = 
                    (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.CITAC_PM)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.P_CITAC_PM)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.WIEG_PM2)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TRNAR)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TRNAR_WIEGAND)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TMAN)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.MAN_WIEGAND)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.MAN_PM)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.PCP)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.WMBUS)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.MULTICAL)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.CITAC_CAS);

            bool visible2 = visible
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TRNAR)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TRNAR_WIEGAND)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.TMAN)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.MAN_WIEGAND)
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.MAN_PM);

            SYSTEMDATAKONST deviceKonst = ((OBJEKTDATA)counterNodeStructure.Tag).KonstParametry;
            bool visible3 = visible2
                    && (((CITACDATA)counterNodeStructure.Tag).Typ != (byte)PRISTROJE.DIG_SIG_PM2)
                    && !Umi_Vlastnost(deviceKonst, (int)VLASTNOSTI.UMI_BYT_PLYNOMER);

            return visible3;
        }

        /// <summary>
        /// Writes encoderType into the node's TypEncoderu before deciding, so merely asking changes
        /// the tree. A null node returns false without writing anything.
        /// </summary>
        public bool IsCounterDigitBasicEnabled(TreeNodeStructure counterNodeStructure, TYPENKODERU encoderType)
        {
            if (counterNodeStructure == null)
                return false;

            ((CITACDATA)counterNodeStructure.Tag).TypEncoderu = (byte)encoderType;

            bool originalPodsystem = DejVlastnostiTypu(((OBJEKTDATA)counterNodeStructure.Parent.Tag).Typ).JePodsystem;
            bool jePristroj = DejVlastnostiTypu(((OBJEKTDATA)counterNodeStructure.Parent.Tag).Typ).JePristroj;

            SYSTEMDATAKONST deviceKonst = ((OBJEKTDATA)counterNodeStructure.Tag).KonstParametry;
            CITACDATA nodeData = (CITACDATA)counterNodeStructure.Tag;

            // Returns false under a subsystem or instrument parent, and for CITAC or CITAC_NE
            // counters set to the ENKODER type.
            if (!originalPodsystem
                && !jePristroj
                && !((((CITACDATA)counterNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC || ((CITACDATA)counterNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC_NE)
                    && ((CITACDATA)counterNodeStructure.Tag).TypEncoderu == (int)TYPENKODERU.ENKODER))
            {
                // On input 0 these counters are enabled only if the node lacks UMI_BYT_PLYNOMER or
                // the parent is PRUTOKOMER. Every other case that reaches this point is enabled.
                if ((((CITACDATA)counterNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC || ((CITACDATA)counterNodeStructure.Tag).Typ == (byte)PRISTROJE.CITAC_NE)
                    && ((CITACDATA)counterNodeStructure.Tag).Vstup == 0)
                {
                    return !Umi_Vlastnost(deviceKonst, (int)VLASTNOSTI.UMI_BYT_PLYNOMER)
                        || (((OBJEKTDATA)counterNodeStructure.Parent.Tag).Typ == (byte)PRISTROJE.PRUTOKOMER);
                }
                return true;
            }

            return false;
        }

        /// <summary>
        /// Decides where the measurement period is stored, returning true only for a POWER_DATA
        /// device.
        /// </summary>
        private static bool IsPossibleSetZarizeniMeasuringPeriod(ZARIZENIDATA zarizeniData)
        {
            return (((OBJEKTDATA)zarizeniData).Typ == (byte)PRISTROJE.POWER_DATA);
        }

        /// <summary>
        /// Returns false for a null node, and true only for VARIOMAG, VARIOMAG_Q3_1, PRUTOKOMER and
        /// POWER_DATA parents.
        /// </summary>
        public bool IsPossibleChangeCounterMeasurementPeriod(TreeNodeStructure primaryVolumeNodeStructure)
        {
            if (primaryVolumeNodeStructure == null)
                return false;

            OBJEKTDATA deviceData = (OBJEKTDATA)primaryVolumeNodeStructure.Parent.Tag;
            
            bool enableds =
                deviceData.Typ == (byte)PRISTROJE.VARIOMAG
                || deviceData.Typ == (byte)PRISTROJE.VARIOMAG_Q3_1
                || deviceData.Typ == (byte)PRISTROJE.PRUTOKOMER
                || deviceData.Typ == (byte)PRISTROJE.POWER_DATA;

            return enableds;
        }

        /// <summary>
        /// Returns false for a null counter or a null parent Tag, and true only when the parent is
        /// INDIKATOR_SMYCEK.
        /// </summary>
        public bool IsCounterUnderIndexer(TreeNodeStructure primaryVolumeCounter)
        {
            bool underIndexer = false;
            if (primaryVolumeCounter != null && (OBJEKTDATA)primaryVolumeCounter.Parent.Tag != null)
                underIndexer = ((OBJEKTDATA)primaryVolumeCounter.Parent.Tag).Typ == (byte)PRISTROJE.INDIKATOR_SMYCEK;

            return underIndexer;
        }

        /// <summary>
        /// Runs the same checks as IsCounterUnderIndexer but tests for an HF_CTENI parent.
        /// </summary>
        public bool IsCounterUnderModuleHF(TreeNodeStructure primaryVolumeCounter)
        {
            bool underModuleHF = false;
            if (primaryVolumeCounter != null && (OBJEKTDATA)primaryVolumeCounter.Parent.Tag != null)
                underModuleHF = ((OBJEKTDATA)primaryVolumeCounter.Parent.Tag).Typ == (byte)PRISTROJE.HF_CTENI;

            return underModuleHF;
        }

        /// <summary>
        /// Returns null until GetPulseCounterData has cached a counter.
        /// </summary>
        public List<EnumValue> GetGasMeterOutputTypes()
        {
            if (_citacData == null)
                return null;

            if (_counterNodeStructure == null)
                return null;


            IEnumerable<EnumValue> enumValueList = Enumeration.GetLocalizedEnumValues<PulseCounter.GasMeterOutput>();

            byte deviceTypeByte = ((OBJEKTDATA)_counterNodeStructure.Parent.Tag).Typ; //ZARIZENIDATA
            List<EnumValue> availableEnumValueList = new List<EnumValue>();
            foreach (EnumValue enumValue in enumValueList)
            {
                // Each localized GasMeterOutput value is offered only if the input index is below
                // the matching input count of the parent type: value 0 uses pulse inputs, value 1
                // NAMUR VF inputs and value 2 encoder inputs, and any other value is dropped. For
                // example, input 2 on a parent with 4 pulse, 2 NAMUR VF and 0 encoder inputs keeps
                // only value 0.
                if (enumValue.Valuer == 0 && _citacData.Vstup < DejVlastnostiZarizeni(deviceTypeByte).PocetImpVstup
                    || (enumValue.Valuer == 1 && _citacData.Vstup < DejVlastnostiZarizeni(deviceTypeByte).PocetVstupuNamurVF)
                    || (enumValue.Valuer == 2 && _citacData.Vstup < DejVlastnostiZarizeni(deviceTypeByte).PocetEnkoder))
                {
                    availableEnumValueList.Add(enumValue);
                }              
            }
            return availableEnumValueList.ToList();
        }
    }
}
