/*
 * Reports whether the loaded device supports the FTP client feature: returns null when no tree
 * structure is loaded, otherwise an FTP object built from the VLASTNOSTI.FTPKLIENT check on the
 * tree's constant parameters.
 */
using System;
using static GarvoTo.PARAM;
using Core.Common;
using Entity;

namespace DAL
{
    public class FTP_Repository
    {
        private TreeStructure _treeStructure;

        public FTP Get_FTP_data()
        {
            _treeStructure = GlobalVariables.TreeStructure;
            if (_treeStructure == null)
            {
                return null;
            }
            SYSTEMDATAKONST kostParametry = _treeStructure.KonstParametry;
            Boolean isFTP_enabled = false;
            if (!GarvoTo.PARAM.Umi_Vlastnost(kostParametry, VLASTNOSTI.FTPKLIENT))
            {
                isFTP_enabled = false;
            }
            else { isFTP_enabled = true; }
            var FTP_data = new FTP(isFTP_enabled);

            return FTP_data;

        }
    }
}
