/*
 * Finds nodes in a tree of TreeNodeStructure items by a numeric type code. Each finder walks a key
 * node's children, and most also walk their children, asking IsThisNodeStructure whether a node
 * fits by its Level and the flags KONST.DejVlastnostiTypu gives for the searched type and the
 * node's OBJEKTDATA tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using static GarvoTo.PARAM;
using Core.Common;

namespace Entity
{
    public partial class TreeStructureService
    {
        /// <summary>
        /// Hands back the tree held in GlobalVariables.TreeStructure; nothing is built or filtered
        /// here.
        /// </summary>
        public TreeStructure GetTreeStructure()
        {
            return GlobalVariables.TreeStructure;
        }

        /// <summary>
        /// Gets set points by type
        /// </summary>
        /// <returns>List of found set points</returns>
        public static IEnumerable<TreeNodeStructure> GetSetPoints(IList treeNodesStructure, byte counterTypeToFind)
        {
            foreach (TreeNodeStructure keyNodeStructureTreeNode in treeNodesStructure)
            {
                IList<TreeNodeStructure> nodeStructures = new List<TreeNodeStructure>();
                foreach (TreeNodeStructure nodeStructureTreeNode in keyNodeStructureTreeNode.Nodes)
                {
                    if (IsThisNodeStructure(nodeStructureTreeNode, counterTypeToFind))
                        nodeStructures.Add(nodeStructureTreeNode);

                    foreach (TreeNodeStructure nodeStructureTreeNode2 in nodeStructureTreeNode.Nodes)
                    {
                        if (IsThisNodeStructure(nodeStructureTreeNode2, counterTypeToFind))
                            nodeStructures.Add(nodeStructureTreeNode2);
                    }
                }
                // Returning inside the loop ends the search after the first key node, giving an
                // empty list if that node has no match.
                return nodeStructures;
            }

            // Reached only when treeNodesStructure is empty, so callers get null rather than an
            // empty list.
            return null;
        }

        /// <summary>
        /// Gets counters by type and parent counter
        /// </summary>
        /// <returns>List of all found counters</returns>
        public IList<TreeNodeStructure> GetCounterByTypeAndParentCounter<T>(IList treeNodesStructure, byte counterTypeToFind, byte mainCounterType, byte mainCounterTypeConsecutiveNumber)
        {
            foreach (TreeNodeStructure keyNodeStructureTreeNode in treeNodesStructure)
            {
                IList<TreeNodeStructure> nodeStructures = new List<TreeNodeStructure>();
                foreach (TreeNodeStructure nodeStructureTreeNode in keyNodeStructureTreeNode.Nodes)
                {
                    if (IsThisNodeStructure(nodeStructureTreeNode, counterTypeToFind))
                        nodeStructures.Add(nodeStructureTreeNode);

                    foreach (TreeNodeStructure nodeStructureTreeNode2 in nodeStructureTreeNode.Nodes)
                    {
                        if (IsThisNodeStructure(nodeStructureTreeNode2, counterTypeToFind))
                        {
                            // Only grandchildren face this parent check; matching children are
                            // added above without it. The Tag must cast to T, and its runtime type
                            // needs an AdresaDatCitace property, or this throws.
                            var tag = (T)(object)nodeStructureTreeNode2.Tag;
                            var datacita = Convert.ToInt32(tag.GetType().GetProperty("AdresaDatCitace").GetValue(tag, null));
                            // The low byte of AdresaDatCitace must equal mainCounterType and the
                            // next byte mainCounterTypeConsecutiveNumber; for example 0x0305
                            // passes for type 5, number 3.
                            if ((datacita & 0xFF) == mainCounterType && ((datacita & 0xFF00) >> 8) == mainCounterTypeConsecutiveNumber)
                            {
                                nodeStructures.Add(nodeStructureTreeNode2);
                            }
                        }
                    }
                }
                return nodeStructures;
            }

            return null;
        }

        /// <summary>
        /// Checks whether the node structure matches the given type
        /// </summary>
        /// <param name="treeNodeStructure">node structure</param>
        /// <param name="typ">node type</param>
        public static bool IsThisNodeStructure(TreeNodeStructure treeNodeStructure, byte typ)
        {
            // Matching depends on the node's Level, and any level other than 0, 1 or 2 never
            // matches; levels 1 and 2 require Tag to be an OBJEKTDATA, or the cast throws.
            switch (treeNodeStructure.Level)
            {
                case 0:

                    // At level 0 the node itself is not inspected: every level-0 node matches when
                    // the searched type has Systemy set.
                    if (KONST.DejVlastnostiTypu(typ).Systemy)
                        return true;

                    break;

                case 1:

                    // A level-1 node matches any searched type with HardwarePristroje set, or
                    // exactly its own type, but in both cases only if its own type has
                    // KomunikujiciZarizeni.
                    if (KONST.DejVlastnostiTypu(typ).HardwarePristroje && KONST.DejVlastnostiTypu(((OBJEKTDATA)treeNodeStructure.Tag).Typ).KomunikujiciZarizeni)
                        return true;

                    if (((OBJEKTDATA)treeNodeStructure.Tag).Typ == typ && KONST.DejVlastnostiTypu(((OBJEKTDATA)treeNodeStructure.Tag).Typ).KomunikujiciZarizeni)
                        return true;

                    break;

                case 2:

                    // A level-2 node matches only its own exact type, and only when that type has
                    // MajiArchivniNeboOkamzitouHodnotu or VelicinyBezHodnoty set.
                    if (KONST.DejVlastnostiTypu(((OBJEKTDATA)treeNodeStructure.Tag).Typ).MajiArchivniNeboOkamzitouHodnotu || KONST.DejVlastnostiTypu(((OBJEKTDATA)treeNodeStructure.Tag).Typ).VelicinyBezHodnoty)
                    {
                        if (((OBJEKTDATA)treeNodeStructure.Tag).Typ == typ)
                            return true;
                    }

                    break;
            }
            return false;
        }

        public static IList<TreeNodeStructure> GetSensors(IList treeNodesStructure, byte typ)
        {
            foreach (TreeNodeStructure keyNodeStructureTreeNode in treeNodesStructure)
            {
                IList<TreeNodeStructure> nodeStructures = new List<TreeNodeStructure>();
                foreach (TreeNodeStructure nodeStructureTreeNode in keyNodeStructureTreeNode.Nodes)
                {
                    // Only direct children are checked, through the overload that also takes an
                    // address, with 0 passed; grandchildren are never searched.
                    if (IsThisNodeStructure(nodeStructureTreeNode, typ, 0))
                        nodeStructures.Add(nodeStructureTreeNode);
                }
                return nodeStructures;
            }

            return null;
        }

        /// <summary>
        /// Gets node structure
        /// </summary>
        public static TreeNodeStructure GetNodeStructure(IList treeNodesStructure, byte typ, byte cislo_adresa)
        {
            foreach (TreeNodeStructure keyNodeStructureTreeNode in treeNodesStructure)
            {
                foreach (TreeNodeStructure nodeStructureTreeNode in keyNodeStructureTreeNode.Nodes)
                {
                    if (IsThisNodeStructure(nodeStructureTreeNode, typ, cislo_adresa))
                        return nodeStructureTreeNode;

                    // Grandchildren are picked by IsThis_OKNODATA on the address alone, without
                    // testing typ, and the first one found is returned.
                    foreach (TreeNodeStructure nodeStructureTreeNode2 in nodeStructureTreeNode.Nodes.Where(item3 => IsThis_OKNODATA(item3, cislo_adresa)))
                    {
                        return nodeStructureTreeNode2;
                    }
                }
            }
            // Unlike the list finders, this one goes through every key node before returning null.
            return null;
        }
    }
}
