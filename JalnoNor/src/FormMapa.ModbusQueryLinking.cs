/*
 * Links Modbus registers to the queries that read them, then saves the result. A normal register
 * (IdGroup 0) first gets a read function code. That code comes from its address bank or from its
 * own FunctionCode, depending on the selection combo box. The code's column in
 * ImplementovaneKodyFunkci and the register's Type index are then used to test each query (IdGroup
 * 1): does the register's address fall inside that query's span? On a hit the register stores the
 * query's 1-based ordinal among queries plus the query's address and length; otherwise all three
 * are cleared. When the passed item is itself a query, the same test is rerun for every normal
 * register, and dbContext.SaveChanges runs at the end in every case.
 */
using System;
using System.Windows.Forms;
using GarvoTo;

namespace JalnoNor
{
    public partial class Views
    {
        public partial class FormMapa : Form
        {
            /// <summary>
            /// Only IdGroup values 0 and 1 change anything here; any other value leads straight to
            /// the final save.
            /// </summary>
            private void AssignQueries(PRISTROJ_MODBUS registr)
            {
                // Nullable because the else branches copy a FunctionCode that may be empty; a null
                // code never equals a table entry, so idxFc then stays -1.
                int? kodFunkce = 0;
                int idxTypu = 0;
                // -1 means no function column matched, which skips the range test for every query
                // and leaves the register unlinked.
                int idxFc = -1;

                if (0 == registr.IdGroup)
                {
                    if (0 == SelectionComboBox.SelectedIndex)
                    {
                        // Integer division picks the bank, e.g. address 30005 gives 3 and falls to
                        // the holding-register default, while 10005 gives 1 for discrete inputs.
                        int? bankx = registr.Address / 10000;
                        switch (bankx)
                        {
                            case 0: kodFunkce = (int)KodFunkceCteniModbus.CteniCivkyRW; break;
                            case 1: kodFunkce = (int)KodFunkceCteniModbus.CteniDiskretContactSatus; break;
                            case 2: kodFunkce = (int)KodFunkceCteniModbus.CteniInputReadRegistr; break;
                            default: kodFunkce = (int)KodFunkceCteniModbus.CteniHoldingReadRegistr; break;
                        }
                    }
                    else
                    {
                        kodFunkce = registr.FunctionCode;
                    }

                    // Vyhleda se funkce s kodem pro ctenu a zapsani...
                    for (int i = (GarvoTo.PARAM.KONST.ImplementovaneKodyFunkci.GetLength(1) - 1); i >= 0; i--)
                    {
                        // Scanning columns from last to first means the highest column holding the
                        // code wins if the DeviceType row contains it more than once.
                        int temp = GarvoTo.PARAM.KONST.ImplementovaneKodyFunkci[(int)registr.DeviceType, i];
                        if (kodFunkce == temp)
                        {
                            idxFc = i;
                            break;
                        }
                    }

                    // Získáme index typu zpracovávaného pomocí query.
                    for (int i = 0; i < GarvoTo.PARAM.KONST.DelkaTypuModbus.Length; i++)
                    {
                        int typRegistr, typQry;

                        // A missing Type becomes -1, which matches no index, so idxTypu keeps its
                        // starting 0; otherwise the loop just picks the index equal to Type when
                        // it is in range.
                        typRegistr = registr.Type.HasValue ? (int)registr.Type : -1;
                        typQry = i;
                        if (typRegistr == typQry)
                        {
                            idxTypu = i;
                            break;
                        }
                    }

                    // Counts the queries passed so far in enumeration order, so the stored Query
                    // number depends on the order in which the set returns its rows.
                    int freeAddress = 0;
                    bool find = false;
                    // Prochazime vsechny registry
                    foreach (PRISTROJ_MODBUS item in dbContext.PRISTROJ_MODBUS)
                    {
                        // Hledani query...
                        if (1 == item.IdGroup)
                        {
                            // The upper bound subtracts (DelkaTypuModbus[idxTypu] * 2) /
                            // DelkaRegistru with integer division, so a value must fit before the
                            // query's end; e.g. AddressQuery 100, LengthQuery 10, type length 2
                            // and register length 2 give 100 + 10 - 2 = 108, so addresses 100 to
                            // 108 match. A null AddressQuery or LengthQuery makes the lifted
                            // comparison false. DeviceType 1 also needs equal function codes.
                            if (-1 != idxFc)
                            {
                                // Pozor zarazka
                                if (registr.Address >= item.AddressQuery &&
                                    (registr.Address <= (item.AddressQuery + item.LengthQuery - (GarvoTo.PARAM.KONST.DelkaTypuModbus[idxTypu] * 2) / GarvoTo.PARAM.KONST.DelkaRegistru[(int)registr.DeviceType, idxFc]))
                                    && (registr.DeviceType == 0
                                        || (registr.DeviceType == 1 && registr.FunctionCode.HasValue && registr.FunctionCode == item.FunctionCode)))
                                {
                                    // The ordinal is 1-based: the first query met in enumeration
                                    // is 1.
                                    registr.Query = freeAddress + 1;
                                    registr.LengthQuery = item.LengthQuery;
                                    registr.AddressQuery = item.AddressQuery;
                                    find = true;
                                    break;
                                }
                            }
                            // Reached only for queries that did not match, including every query
                            // when idxFc is -1, so the counter still advances past them.
                            freeAddress++;
                        }
                    }

                    // Clearing all three fields keeps a register from holding an earlier link once
                    // no query covers it.
                    if (!find)
                    {
                        registr.Query = null;
                        registr.LengthQuery = null;
                        registr.AddressQuery = null;
                    }
                }
                // Pak i pro query
                if (1 == registr.IdGroup)
                {
                    // A changed query can move its span, so every normal register is tested
                    // against all queries again.
                    foreach (PRISTROJ_MODBUS item in dbContext.PRISTROJ_MODBUS)
                    {
                        // Je to normalní registr
                        if (0 == item.IdGroup)
                        {
                            if (0 == SelectionComboBox.SelectedIndex)
                            {
                                int? banx = item.Address / 10000;
                                switch (banx)
                                {
                                    case 0: kodFunkce = (int)KodFunkceCteniModbus.CteniCivkyRW; break;
                                    case 1: kodFunkce = (int)KodFunkceCteniModbus.CteniDiskretContactSatus; break;
                                    case 2: kodFunkce = (int)KodFunkceCteniModbus.CteniInputReadRegistr; break;
                                    default: kodFunkce = (int)KodFunkceCteniModbus.CteniHoldingReadRegistr; break;
                                }
                            }
                            else
                            {
                                kodFunkce = item.FunctionCode;
                            }

                            // Reset per register so a column found for the previous register is
                            // not reused when this one's code is absent from the table.
                            idxFc = -1;
                            // Vyhleda se funkce s kodem pro ctenu a zapsani...
                            for (int i = (GarvoTo.PARAM.KONST.ImplementovaneKodyFunkci.GetLength(1) - 1); i >= 0; i--)
                            {
                                int temp = GarvoTo.PARAM.KONST.ImplementovaneKodyFunkci[(int)item.DeviceType, i];
                                if (kodFunkce == temp)
                                {
                                    idxFc = i;
                                    break;
                                }
                            }

                            // Získáme index typu zpracovávaného pomocí query.
                            for (int i = 0; i < GarvoTo.PARAM.KONST.DelkaTypuModbus.Length; i++)
                            {
                                int typRegistr, typQry;

                                typRegistr = item.Type.HasValue ? (int)item.Type : -1;
                                typQry = i;
                                if (typRegistr == typQry)
                                {
                                    idxTypu = i;
                                    break;
                                }
                            }

                            // Counter and flag start fresh for each register, since its ordinal is
                            // counted from the first query again.
                            int freeAddress = 0;
                            bool find = false;
                            // Prochazime vsechny registry
                            foreach (PRISTROJ_MODBUS item2 in dbContext.PRISTROJ_MODBUS)
                            {
                                // Hledani query...
                                if (1 == item2.IdGroup)
                                {
                                    if (-1 != idxFc)
                                    {
                                        // Pozor zarazka
                                        if (item.Address >= item2.AddressQuery &&
                                            (item.Address <= (item2.AddressQuery + item2.LengthQuery - (GarvoTo.PARAM.KONST.DelkaTypuModbus[idxTypu] * 2) / GarvoTo.PARAM.KONST.DelkaRegistru[(int)item.DeviceType, idxFc]))
                                            && (item.DeviceType == 0
                                                || (item.DeviceType == 1 && item.FunctionCode.HasValue && item.FunctionCode == item2.FunctionCode)))
                                        {
                                            item.Query = freeAddress + 1;
                                            item.LengthQuery = item2.LengthQuery;
                                            item.AddressQuery = item2.AddressQuery;
                                            find = true;
                                            break;
                                        }
                                    }
                                    freeAddress++;
                                }
                            }
                            // Same clearing as for a single register: an uncovered register ends
                            // with no query link, and the save that follows stores these values.
                            if (!find)
                            {
                                item.Query = null;
                                item.LengthQuery = null;
                                item.AddressQuery = null;
                            }
                        }
                    }
                }
                // Informace do databaze
                dbContext.SaveChanges();
            }
        }
    }
}
