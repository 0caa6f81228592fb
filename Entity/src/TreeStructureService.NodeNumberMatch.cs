using static GarvoTo.PARAM;

namespace Entity
{
    public partial class TreeStructureService
    {
        /// <summary>
        /// Checks whether the node structure matches the given type and number. The type is
        /// tested as in IsThisNodeStructure(treeNodeStructure, typ); a quantity (a numbered object,
        /// level 2) must also have Cislo equal to cislo_adresa. Systems and devices are told by
        /// their type only, so a search for a device type finds each device of that type.
        /// </summary>
        /// <param name="treeNodeStructure">node structure</param>
        /// <param name="typ">node type</param>
        /// <param name="cislo_adresa">number of the quantity</param>
        public static bool IsThisNodeStructure(TreeNodeStructure treeNodeStructure, byte typ, byte cislo_adresa)
        {
            if (!IsThisNodeStructure(treeNodeStructure, typ))
                return false;

            if (treeNodeStructure.Level == 2 && treeNodeStructure.Tag is OBJEKTCISLODATA)
                return ((OBJEKTCISLODATA)treeNodeStructure.Tag).Cislo == cislo_adresa;

            return true;
        }
    }
}
