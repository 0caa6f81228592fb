/*
 * Turns device type codes into icon numbers and fills a WinForms TreeView and ListView with a
 * device's parameter tree. SetTreeListViewFromDT and SetTreeListViewFromArray ask PARAM to build a
 * TreeStructure from a stream or from two byte arrays and give it the ListView. They then call
 * SetTreeViewFromTreeStructure and SetListViewFromTreeStructure. The tree step copies the root and
 * two levels below it into new TreeNodes and picks each image key through DejTypIcony, using the
 * structure's device variant and OEM number. It adds the finished root through treeView.Invoke,
 * which runs AddTreeViewNodeMethod on the control's thread, while the structure stays reachable
 * from treeView.Tag and each OBJEKTDATA points back at its TreeNode; GetImageList separately
 * builds a fresh list of 16x16 icons from PARAM's resource manager.
 */
using System;
using System.Windows.Forms;
using global::GarvoTo;
using INSPEKTOR_VERZEPRISTROJE = GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE;

using System.IO;
using System.Data;

// ************ вычисление иконок *********

namespace JalnoNor
{
    public partial class Views
    {

        /// <summary>
        /// Tab page indices 0 to 5, consecutive and distinct; as const fields their values are
        /// compiled into every caller, so renumbering them means rebuilding the callers too.
        /// </summary>
        public const int TABINDEX_OKAMHODNOTY = 0;
        public const int TABINDEX_ARCHIVDATOVY = 1;
        public const int TABINDEX_ARCHIVBINARNI = 2;
        public const int TABINDEX_ARCHIVDENNI = 3;
        public const int TABINDEX_ARCHIVMESICNI = 4;
        public const int TABINDEX_ARCHIVBINOKAMHODNOTY = 5;

        /// <summary>
        /// Shortcut for callers with no device context: it passes variant 0 and oem 0, so the
        /// lookup reads OEM version table 1 and variant 0 is matched against the variant cases like
        /// any other value.
        /// </summary>
        public static byte DejTypIcony(byte Typ)
        {
            return DejTypIcony(Typ,0,0);
        }
        /// <summary>
        /// Returns the icon number for a node of type Typ. Most types read a byte column from the
        /// OEM version row, some also choose the column by VariantaPristroje, and types with no
        /// case fall back to the PARAM.KONST.TypIcony table. Any exception while reading or parsing
        /// yields 0.
        /// </summary>
        public static byte DejTypIcony(byte Typ, int VariantaPristroje, int oem)
        {
            DataRow DBrow;
            byte ikona;



            // oem is zero-based here while GetVersionOEM gets oem + 1, so oem 0 reads table 1 and
            // oem 2 reads table 3. The whole switch sits inside the try after this read, so if the
            // table cannot be loaded or has no rows, even types served by the TypIcony default
            // come back as 0.
            try
            {
                // nacte soubor verzi OEM
                DBrow = GarvoTo.PARAM.GetVersionOEM(oem + 1).Rows[0];   // cislovano od 1

                // urci specificke ikony podle urcenych parametru
                switch (Typ)
                {
                    // Case labels stacked without a break share one column; both group types take
                    // the VetveProgICON value.
                    case (int)GarvoTo.PARAM.KONST.Vetvegroup:
                    case (int)GarvoTo.PARAM.KONST.Proggroup:
                        // Each cell is turned into text and parsed as a byte, so it must hold a
                        // whole number from 0 to 255: "12" gives 12, "300" throws
                        // OverflowException, and an empty or DBNull cell (whose text is "") throws
                        // FormatException, both ending in the catch with 0.
                        ikona = byte.Parse(DBrow["VetveProgICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.Mulins3M:
                    case (int)GarvoTo.PARAM.KONST.Mulins2M:
                        // The device variant refines the choice: MULINS2M_MULINS3M and MULINS_WFI
                        // have their own columns, and every other variant value, including unknown
                        // ones, gets MULINS3MICON.
                        switch (VariantaPristroje)
                        {
                            case (int)GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE.MULINS2M_MULINS3M:
                                ikona = byte.Parse(DBrow["MULINS2MICON"].ToString());
                                break;
                            case (int)GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE.MULINS_WFI:
                                ikona = byte.Parse(DBrow["MULINS_WFIICON"].ToString());
                                break;
                            default:
                                ikona = byte.Parse(DBrow["MULINS3MICON"].ToString());
                                break;
                        }
                        break;
                    // Same split as the branch above plus one more variant,
                    // MULINSWP1_MULINSWPGPRS, which reads MULINSWPICON; for Mulins3M or Mulins2M
                    // that variant falls to the MULINS3MICON default instead.
                    case (int)GarvoTo.PARAM.KONST.MULINSWP1:
                    case (int)GarvoTo.PARAM.KONST.MULINSWPGPRS:
                        switch (VariantaPristroje)
                        {
                            case (int)GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE.MULINS2M_MULINS3M:
                                ikona = byte.Parse(DBrow["MULINS2MICON"].ToString());
                                break;
                            case (int)GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE.MULINS_WFI:
                                ikona = byte.Parse(DBrow["MULINS_WFIICON"].ToString());
                                break;
                            case(int)GarvoTo.PARAM.KONST.INSPEKTOR_VERZEPRISTROJE.MULINSWP1_MULINSWPGPRS:
                                ikona = byte.Parse(DBrow["MULINSWPICON"].ToString());
                                break;
                            default:
                                ikona = byte.Parse(DBrow["MULINS3MICON"].ToString());  // priznak DL EEPROM => je  MULINS 3M
                                break;
                        }
                        break;
                    case (int)GarvoTo.PARAM.KONST.MULINSMO1:
                        ikona = byte.Parse(DBrow["MULINSMO1ICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.OkaSp:
                        ikona = byte.Parse(DBrow["OkaICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.Kell32:
                        ikona = byte.Parse(DBrow["KellICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.TINTG:
                        ikona = byte.Parse(DBrow["TINTGICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.THREG:
                        ikona = byte.Parse(DBrow["THREGICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.INT128G:
                        ikona = byte.Parse(DBrow["INT128GICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.ULTRINT:
                    // undefdevice shares the UltraINTICON column with ULTRINT, so this code gets a
                    // configured icon rather than the TypIcony fallback.
                    case (int)GarvoTo.PARAM.KONST.undefdevice:
                        ikona = byte.Parse(DBrow["UltraINTICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.PKM:   // detektor
                        ikona = byte.Parse(DBrow["PKMICON"].ToString());
                        break;
                    // PKMP2 reads the same PKMICON column as PKM, so both show one icon.
                    case (int)GarvoTo.PARAM.KONST.PKMP2:
                        ikona = byte.Parse(DBrow["PKMICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MUC0:    // menic
                    case (int)GarvoTo.PARAM.KONST.MUC_3M:
                        ikona = byte.Parse(DBrow["MUC0ICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.GSC: 
                    case (int)GarvoTo.PARAM.KONST.GBC:    //GBC (TYP-112 (KONFIGURACE <120  STARE)) N bajt pretoz SCADA_04 neudava cislo modulu GE uneho.
                        ikona = byte.Parse(DBrow["GSCICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.GBC_II:
                        // For GBC_II only gsc1m picks GSCICON; gsc2m, gsc3m and any other variant
                        // value all read GBCICON.
                        switch (VariantaPristroje)
                        {
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc1m:
                                ikona = byte.Parse(DBrow["GSCICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc2m:
                                ikona = byte.Parse(DBrow["GBCICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc3m:
                                ikona = byte.Parse(DBrow["GBCICON"].ToString());
                                break;
                            default:
                                ikona = byte.Parse(DBrow["GBCICON"].ToString());
                                break;
                        }
                        break;
                    case (int)GarvoTo.PARAM.KONST.MGC:
                        ikona = byte.Parse(DBrow["MGCICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.DEC:
                        ikona = byte.Parse(DBrow["DWCICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.casb:
                        ikona = byte.Parse(DBrow["CASBICON"].ToString());
                        break;
                    // Same variant split as GBC_II but over the MVO columns: gsc1m gives
                    // GSCMVOICON, every other variant GBCMVOICON. The label is cast to byte rather
                    // than int; the switch still compares the byte Typ with its value.
                    case (byte)GarvoTo.PARAM.KONST.mGBC_II:
                        switch (VariantaPristroje)
                        {
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc1m:
                                ikona = byte.Parse(DBrow["GSCMVOICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc2m:
                                ikona = byte.Parse(DBrow["GBCMVOICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc3m:
                                ikona = byte.Parse(DBrow["GBCMVOICON"].ToString());
                                break;
                            default:
                                ikona = byte.Parse(DBrow["GBCMVOICON"].ToString());
                                break;
                        }
                        break;
                    case (int)GarvoTo.PARAM.KONST.MGC_II:
                        ikona = byte.Parse(DBrow["MGCMVOICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.export:
                        ikona = byte.Parse(DBrow["EXPORTICON"].ToString());  //EXPORT S KATEGORII EXPORT
                        break;
                    case (int)GarvoTo.PARAM.KONST.INT128:
                        ikona = byte.Parse(DBrow["INT128ICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.TINT:
                        ikona = byte.Parse(DBrow["TINTICON"].ToString());
                        break;
                    case (byte)GarvoTo.PARAM.KONST.THRE:
                        ikona = byte.Parse(DBrow["THREICON"].ToString());
                        break;
                    // Unlike mGBC_II, the fallback here is the plain GSCICON column, so a GSC_II
                    // node whose variant is none of gsc1m, gsc2m or gsc3m gets the non-MVO icon.
                    case (int)GarvoTo.PARAM.KONST.GSC_II:
                        switch (VariantaPristroje)
                        {
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc1m:
                                ikona = byte.Parse(DBrow["GSCMVOICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc2m:
                                ikona = byte.Parse(DBrow["GBCMVOICON"].ToString());
                                break;
                            case (int)INSPEKTOR_VERZEPRISTROJE.gsc3m:
                                ikona = byte.Parse(DBrow["GBCMVOICON"].ToString());
                                break;
                            default:
                                ikona = byte.Parse(DBrow["GSCICON"].ToString());
                                break;
                        }
                        break;
                    case (int)GarvoTo.PARAM.KONST.GMC:
                        ikona = byte.Parse(DBrow["GMCICON"].ToString());
                        break;
                    // RT22A and RT23 reuse the MGCICON column rather than a column of their own.
                    case (int)GarvoTo.PARAM.KONST.RT22A:
                    case (int)GarvoTo.PARAM.KONST.RT23:
                        ikona = byte.Parse(DBrow["MGCICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.ISP500:
                        ikona = byte.Parse(DBrow["ISPU500ICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MAMAC:
                        ikona = byte.Parse(DBrow["MAMACICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MAMACDL16:
                        ikona = byte.Parse(DBrow["MAMACDL16ICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MUM:
                        ikona = byte.Parse(DBrow["MUMICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.WVI:
                        ikona = byte.Parse(DBrow["WVIICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.ANT:
                        ikona = byte.Parse(DBrow["ANTICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MUM_GI:
                    case (int)GarvoTo.PARAM.KONST.MUM_GMI:
                        ikona = byte.Parse(DBrow["MUM_GIICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MUC0_GI:
                    case (int)GarvoTo.PARAM.KONST.MUC_GMI:
                        ikona = byte.Parse(DBrow["MUC0_GIICON"].ToString());
                        break;
                    case (int)GarvoTo.PARAM.KONST.MULINSDUMMY:
                        ikona = byte.Parse(DBrow["MULINSDUMMYICON"].ToString());
                        break;
                    default:
                        // Types with no case above index the TypIcony table directly by their
                        // code; a code the table does not cover throws, and the catch turns that
                        // into 0.
                        ikona = GarvoTo.PARAM.KONST.TypIcony[Typ];
                        break;
                }
            }
            catch (Exception)
            {
                // pokud se nepodari nacist, exception
                ikona = 0;
            }

            // 0 is both the failure value and a possible real icon number, so the result alone
            // does not show which happened; SetTreeViewFromTreeStructure uses it as image key "0"
            // either way.
            return ikona;
        }

        /// <summary>
        /// Builds a new ImageList on every call, so the caller owns the returned list. Each entry
        /// takes an Icon resource from PARAM.resourceManager, casts it and asks for its 16x16
        /// version under a string key; nothing here catches a failed load or cast, so one bad
        /// resource makes the whole call throw.
        /// </summary>
        public static ImageList GetImageList()
        {
            // A new ImageList has a default ImageSize of 16x16, matching the icon size requested
            // in every Add below.
            ImageList imageList = new ImageList();

            // Several keys differ from their resource names, for example key PArchMDat holds
            // resource PArchMinDat; lookups use the key, the first argument of each Add.
            imageList.Images.Add("PArchMDat", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("PArchMinDat"))), 16, 16));
            imageList.Images.Add("PArchMBin", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("PArchMasterBin"))), 16, 16));
            imageList.Images.Add("PArchDay", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("PArchDays"))), 16, 16));
            imageList.Images.Add("PArchMonth", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("PArchMonths"))), 16, 16));
            imageList.Images.Add("PMBinOkam", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("PMasterOkamzite"))), 16, 16));
            imageList.Images.Add("PParam", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Param05"))), 16, 16));

            imageList.Images.Add("MGC", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MGC"))), 16, 16));
            imageList.Images.Add("MGC1m", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MGC1"))), 16, 16));
            imageList.Images.Add("MGC2m", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MGC2"))), 16, 16));
            imageList.Images.Add("GMC", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GMC"))), 16, 16));
            imageList.Images.Add("GSCp", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GSCp"))), 16, 16));
            imageList.Images.Add("Hscm6", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Hscm6"))), 16, 16));
            imageList.Images.Add("DEC20", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("DEC20"))), 16, 16));
            imageList.Images.Add("TIntegr", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("TIntegr"))), 16, 16));
            imageList.Images.Add("THad", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("THad"))), 16, 16));
            imageList.Images.Add("Int128g", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Int128g"))), 16, 16));
            imageList.Images.Add("Int", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Int"))), 16, 16));
            imageList.Images.Add("ISP500", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("ISP500"))), 16, 16));
            imageList.Images.Add("MUC0A", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MUC0"))), 16, 16));
            imageList.Images.Add("MUM", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MUM"))), 16, 16));
            imageList.Images.Add("Group", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Group"))), 16, 16));
            imageList.Images.Add("Vetve", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Vetve"))), 16, 16));
            imageList.Images.Add("Sonda", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Sonda"))), 16, 16));
            imageList.Images.Add("Ant", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("ANT"))), 16, 16));
            imageList.Images.Add("GBC", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GBC"))), 16, 16));
            imageList.Images.Add("GSCm2", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GSCm2"))), 16, 16));
            imageList.Images.Add("GSCm3", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GSCm3"))), 16, 16));
            imageList.Images.Add("KellM", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("KellM"))), 16, 16));
            imageList.Images.Add("Mamac", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac"))), 16, 16));
            imageList.Images.Add("Mamac16", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac16"))), 16, 16));
            imageList.Images.Add("Mamac8", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac8"))), 16, 16));
            imageList.Images.Add("Mamac5", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac5"))), 16, 16));
            imageList.Images.Add("Mamac1", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac1"))), 16, 16));
            imageList.Images.Add("Mamac02", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Mamac02"))), 16, 16));
            imageList.Images.Add("SUC32", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("SUC32"))), 16, 16));

            imageList.Images.Add("GBC_II", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GBC_II"))), 16, 16));
            imageList.Images.Add("GBCM_II", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("GBCM_II"))), 16, 16));
            imageList.Images.Add("MGC_II", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MGC_II"))), 16, 16));
            imageList.Images.Add("MGC_MVO_II", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MGC_MVO_II"))), 16, 16));
            // ImageList key lookups ignore case, so "ANT" and the earlier "Ant" match each other
            // and a lookup returns the first one added; both load the ANT resource, so the picture
            // is the same.
            imageList.Images.Add("ANT", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("ANT"))), 16, 16));
            imageList.Images.Add("WVI", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("WvrIres"))), 16, 16));
            imageList.Images.Add("MonGI", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MonGI"))), 16, 16));
            imageList.Images.Add("MUC0GI", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MUC0GI"))), 16, 16));
            imageList.Images.Add("MUMDummy", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MUMDummy"))), 16, 16));


            imageList.Images.Add("Export", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("ExportPara"))), 16, 16));
            imageList.Images.Add("TINTG", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("TINTIntegr_1"))), 16, 16));
            imageList.Images.Add("THREG", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("TIntegh_1"))), 16, 16));
            // INT128G differs from the earlier Int128g only by case, so a lookup by either
            // resolves to the first one added; both load the Int128g resource.
            imageList.Images.Add("INT128G", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Int128g"))), 16, 16));
            imageList.Images.Add("INT128", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("INSP_INT128"))), 16, 16));
            imageList.Images.Add("TINT", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("TINTIntegr"))), 16, 16));
            imageList.Images.Add("THRE", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("TIntegrThre"))), 16, 16));
            imageList.Images.Add("UltraINT", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("UltraInt"))), 16, 16));
            // PKM reuses the Int resource, so PKM and Int show the same picture.
            imageList.Images.Add("PKM", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Int"))), 16, 16));
            imageList.Images.Add("MinMUS_INT", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MinMUS_INT"))), 16, 16));

            // MULINSWP and MULINSWPGPRS below reuse MULINS2M_1 and MULINS3M_1, so they look the
            // same as MULINS2M and MULINS3M.
            imageList.Images.Add("MULINS3M", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINS3M_1"))), 16, 16));
            imageList.Images.Add("MULINS2M", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINS2M_1"))), 16, 16));
            imageList.Images.Add("MULINS_WFI", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("Multiscan_GSM_1"))), 16, 16));
            imageList.Images.Add("MULINSWP", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINS2M_1"))), 16, 16));
            imageList.Images.Add("MULINSWPGPRS", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINS3M_1"))), 16, 16));
            imageList.Images.Add("MULINSMO1", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINSMO1_1"))), 16, 16));
            imageList.Images.Add("MULINSDUMMY", new System.Drawing.Icon(((System.Drawing.Icon)(GarvoTo.PARAM.resourceManager.GetObject("MULINSDUMMY_1"))), 16, 16));
            // Images keep insertion order, so their index positions follow the order of the Add
            // calls above; moving one line shifts the index of every later image.
            return imageList;
        }


        // prida do seznamu stromu novy uzel uzel
        // pokud je NULL, nehleda da je to kam pridat (pridava POUZE root )
        public static void AddTreeViewNodeMethod(TreeView treeView, TreeNode treeNode, TreeNode newTreeNode)
        {
            // A null parent makes the new node a root of the TreeView itself; otherwise it becomes
            // the last child of treeNode.
            if (treeNode == null)
            {
                treeView.Nodes.Add(newTreeNode);
                // After the Add the count is at least 1, so Nodes[0] exists; the expanded node is
                // the first root, which is the new one when the tree was empty before, as it is
                // after SetTreeViewFromTreeStructure clears it.
                if (treeView.Nodes.Count > 0)  // expanduj pokud je node alespon 1
                    treeView.Nodes[0].Expand();
            }
            else
            {
                // Same for a child: the first child of treeNode is expanded, opening that child's
                // own children, not treeNode itself.
                treeNode.Nodes.Add(newTreeNode);
                if (treeNode.Nodes.Count > 0)
                    treeNode.Nodes[0].Expand();
            }
            // Sort runs after every insertion and reorders the whole tree, by TreeViewNodeSorter
            // if one is set or else alphabetically by Text, so a node need not stay where it was
            // added.
            treeView.Sort();
        }

        /// <summary>
        /// Appends the item unchanged; where it shows depends on the ListView's own sorting
        /// settings.
        /// </summary>
        public static void AddListViewItemMethod(ListView listView, ListViewItem listViewItem)
        {
            listView.Items.Add(listViewItem);
        }


        // init stromu dle parametru v DT
        public static bool SetTreeListViewFromDT(TreeView treeView, ListView listView, MemoryStream StreamDatDT)
        {
            // Passes savedParameters as false; the work is done by the four-argument overload.
            return SetTreeListViewFromDT(treeView, listView, StreamDatDT, false);
        }
        // nacte TV a LV ze streamu bytoveho pole DT
        public static bool SetTreeListViewFromDT(TreeView treeView, ListView listView, MemoryStream StreamDatDT, bool savedParameters)
        {
            // vypocet nove struktury stromu

            PARAM.TreeStructure treeViewStructure = PARAM.CreateTreeStructureFromDT(StreamDatDT, savedParameters);

            // nacteni TV fieldu
            if (treeViewStructure != null)
            {
                // listvice nemeni strukturu, jen si drzi referenci na okamzitou hodnotu (OPFieldData)
                treeViewStructure.listView = listView;

                // Tree first, then list, both from the same structure; the tree step also stores
                // the structure in treeView.Tag, and a null treeView skips only the tree step.
                SetTreeViewFromTreeStructure(treeViewStructure, treeView);

                // nacteni LV fieldu
                SetListViewFromTreeStructure(treeViewStructure, listView);
            }
            // True only when PARAM produced a structure; on false neither view was touched, so
            // their old contents remain.
            return (treeViewStructure != null);
        }

        /// <summary>
        /// Same flow as the stream version, but the structure is built from
        /// ArrayKonstParametersStream and ArrayParametersStream, passed to PARAM in that order.
        /// </summary>
        public static bool SetTreeListViewFromArray(TreeView treeView, ListView listView, byte[] ArrayKonstParametersStream, byte[] ArrayParametersStream)
        {
            // vypocet nove struktury stromu
            PARAM.TreeStructure treeViewStructure = PARAM.CreateTreeStructureFromArray(ArrayKonstParametersStream, ArrayParametersStream);


            // nacteni TV fieldu
            if (treeViewStructure != null)
            {
                // listvice nemeni strukturu, jen si drzi referenci na okamzitou hodnotu (OPFieldData)
                treeViewStructure.listView = listView;

                SetTreeViewFromTreeStructure(treeViewStructure, treeView);

                // nacteni LV fieldu
                SetListViewFromTreeStructure(treeViewStructure, listView);
            }
            // Same result rule as the stream version: false leaves both views as they were.
            return (treeViewStructure != null);
        }
        // naplni TV jako deti korene dle TreeStructure
        public static void SetTreeViewFromTreeStructure(PARAM.TreeStructure treeViewStructure, TreeView treeView)
        {
            // Without a TreeView nothing is done, so the data objects get no back-links to tree
            // nodes either.
            if (treeView == null)
                return;

            // vekes obsah  TV
            treeView.Nodes.Clear();

            // higligt TV (Cteni intervalu) se menit nebude
            treeView.Tag = treeViewStructure;

            // root

            TreeNode treeNode = null;
            treeNode = new TreeNode();
            // The UI node shares the Tag object with the structure node, so both point at the same
            // OBJEKTDATA; the Tag must be an OBJEKTDATA because the next lines cast it.
            treeNode.Tag = treeViewStructure.Nodes[0].Tag;
            // odkayz na TreeNode do objektu
            ((PARAM.OBJEKTDATA)treeViewStructure.Nodes[0].Tag).OwnerTreeNodeStructure.TreeViewNode = treeNode;
            // nastavi icon podle klice v image listu
            treeNode.ImageKey = DejTypIcony(((PARAM.OBJEKTDATA)treeNode.Tag).Typ, (int)treeViewStructure.KonstParametry.VariantaPristroje, (int)treeViewStructure.KonstParametry.oem).ToString();
            // Setting SelectedImageKey to the same key keeps the icon from changing when the node
            // is selected.
            treeNode.SelectedImageKey = treeNode.ImageKey;
            treeNode.Text = treeViewStructure.Nodes[0].Text;

            // pokud mam alespon 1 deti

            if (treeViewStructure != null && treeViewStructure.Nodes.Count > 0 && treeView != null)
            {

                // jenom dve urovne.....
                // deti corene
                for (int i = 0; i < treeViewStructure.Nodes[0].Nodes.Count; i++)
                {
                    // Only the root's children and their children are copied; deeper nodes in the
                    // structure get no TreeNode and no back-link.
                    TreeNode treeNode1 = new TreeNode();
                    treeNode1.Tag = treeViewStructure.Nodes[0].Nodes[i].Tag;
                    // odkayz na TreeNode do objektu
                    ((PARAM.OBJEKTDATA)treeViewStructure.Nodes[0].Nodes[i].Tag).OwnerTreeNodeStructure.TreeViewNode = treeNode1;
                    // nastavi icon podle klice v image listu
                    treeNode1.ImageKey = DejTypIcony(((PARAM.OBJEKTDATA)treeNode1.Tag).Typ, (int)treeViewStructure.KonstParametry.VariantaPristroje, (int)treeViewStructure.KonstParametry.oem).ToString();
                    treeNode1.SelectedImageKey = treeNode1.ImageKey;
                    treeNode1.Text = treeViewStructure.Nodes[0].Nodes[i].Text;

                    // detti deti
                    for (int j = 0; j < treeViewStructure.Nodes[0].Nodes[i].Nodes.Count; j++)
                    {
                        TreeNode treeNode2 = new TreeNode();
                        treeNode2.Tag = treeViewStructure.Nodes[0].Nodes[i].Nodes[j].Tag;
                        // odkayz na TreeNode do objektu
                        ((PARAM.OBJEKTDATA)treeViewStructure.Nodes[0].Nodes[i].Nodes[j].Tag).OwnerTreeNodeStructure.TreeViewNode = treeNode2;
                        // nastavi icon podle klice v image listu
                        treeNode2.ImageKey = DejTypIcony(((PARAM.OBJEKTDATA)treeNode2.Tag).Typ, (int)treeViewStructure.KonstParametry.VariantaPristroje, (int)treeViewStructure.KonstParametry.oem).ToString();
                        treeNode2.SelectedImageKey = treeNode2.ImageKey;
                        // Each grandchild is attached to its parent TreeNode as soon as it is
                        // made, so children follow the structure's order until the final sort.
                        treeNode2.Text = treeViewStructure.Nodes[0].Nodes[i].Nodes[j].Text; treeNode1.Nodes.Add(treeNode2);
                    }
                    // A child joins the root only after its own children are in place. After the
                    // loop the whole root goes in one Invoke call, which needs the control's
                    // window handle and blocks until AddTreeViewNodeMethod has run on the
                    // TreeView's thread, added it as root, expanded it and sorted the tree; the
                    // Clear and Tag steps above run on the calling thread.
                    treeNode.Nodes.Add(treeNode1);
                }
                // prida koren do TV =>  cross-threading


                treeView.Invoke(new AddTreeViewNode(AddTreeViewNodeMethod), new Object[] { treeView, null, treeNode });
            }

        }



    }
}
