/*
 * Supports editing of an object tree shown in a WinForms TreeView: it deletes nodes together with
 * their mirrored TreeStructure entries, lets the user create map objects from an XML file, and
 * runs custom property-grid editors. Deletion walks a subtree bottom-up; each node is removed both
 * from the TreeNodeStructure held in its OBJEKTDATA tag and from the TreeView, and the
 * TreeStructure stored in TreeView.Tag is reset. UserReqForm acts as a property editor callback:
 * it picks a dialog by the edited value's runtime type name or by the property name, and returns
 * the possibly replaced value.
 */
using System;
using System.Collections.Generic;

using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using System.Data;
using Microsoft.SqlServer.Server;
using System.Data.SqlTypes;
using System.Data.SqlClient;


using GarvoTo;
using static GarvoTo.PARAM;
using System.ComponentModel;


namespace JalnoNor
{
	public partial class Views
	{
		/// <summary>
		/// Shortcut overload that passes an empty name and zero for TypVeliciny.
		/// </summary>
		static public void CreateTreeListNode ( TreeView treeView, ListView listView, byte Typ, byte Vstup) {
			CreateTreeListNode ( treeView, listView, Typ, Vstup, string.Empty, 0);
		}
		/// <summary>
		/// Shortcut overload that passes false as the last argument.
		/// </summary>
		static public void CreateTreeListNode ( TreeView treeView, ListView listView, byte Typ, byte Vstup, string Nazev, byte TypVeliciny) {
			CreateTreeListNode ( treeView, listView, Typ, Vstup, Nazev, TypVeliciny, false);
		}
		/// <summary>
		/// Returns false when the user is warned and either the tag is not enabled for deletion or
		/// the answer is not Yes; otherwise deletes the subtree and returns true. A root node
		/// (Level 0) is deleted with forceDel set, so level-2 descendants skip the ProhodZavislost
		/// call.
		/// </summary>
		static public bool OdstranitObjekty ( TreeNode treeNode, bool Upozornit) {
			if ( treeNode.Level < 0) return true;
			if ( Upozornit) { 
				if ( !PARAM.DejZdaEnable (treeNode.Tag)) {
					MessageBox.Show ( "Cant_delete_err");
					return false;
				}
				if ( MessageBox.Show ( "Delete_obj_question", string.Empty, MessageBoxButtons.YesNo) != DialogResult.Yes) return false;   
			}
			// Deleting from the root means the whole tree goes, so no dependency has to be
			// rewired.
			DeleteNodeSubtree (treeNode, treeNode.Level == 0);
			return true;
		}
		/// <summary>
		/// Post-order recursion: children are removed before their parent. The loop always takes
		/// Nodes[0] because DetachNodeFromStructure removes that child from nod.Nodes, so the count
		/// drops on each pass and the loop ends.
		/// </summary>
		static private void DeleteNodeSubtree (TreeNode nod, bool forceDel) {
			while (nod.Nodes.Count>0) DeleteNodeSubtree ( nod.Nodes[0], forceDel);
			// Only level-2 nodes get ProhodZavislost with their own Cislo and 255, unless the
			// whole tree is being cleared.
			if ( nod.Level == 2 && !forceDel) PARAM.ProhodZavislost (nod.Tag, ((OBJEKTCISLODATA)nod.Tag).Cislo, 255);
            DetachNodeFromStructure ( nod);
        }
		/// <summary>
		/// Keeps the data structure and the view in step: first the TreeNodeStructure linked from
		/// the tag is removed from its parent, or the whole TreeStructure is emptied when it has no
		/// parent, and then the view node itself goes.
		/// </summary>
		static private void DetachNodeFromStructure ( TreeNode treeNode) {
			TreeStructure strkt = (TreeStructure)treeNode.TreeView.Tag;
			if ( ((OBJEKTDATA)treeNode.Tag).OwnerTreeNodeStructure.Parent != null)
				((OBJEKTDATA)treeNode.Tag).OwnerTreeNodeStructure.Parent.Nodes.Remove ( ((OBJEKTDATA)treeNode.Tag).OwnerTreeNodeStructure);
			else ((OBJEKTDATA)treeNode.Tag).OwnerTreeStructure.Nodes.Clear();
			// A child removal replaces StrktParametru with a fresh instance. Removing a root
			// clears the whole view and drops all three parameter members of the structure.
			if ( treeNode.Parent != null) {
				treeNode.Parent.Nodes.Remove ( treeNode);
				strkt.StrktParametru = new STRKTPARAMETRU();
			}
			else {
				treeNode.TreeView.Nodes.Clear();
                if ( strkt != null)
                {
                    strkt.KonstParametry = null;
                    strkt.StrktParametru = null;
                    strkt.VlastnostiParametru = null;
                }
            }
        }

        /// <summary>
        /// Each known type code sets a fixed subfolder of the current working directory as the
        /// start folder. Any other code leaves InitialDirectory unchanged. Every dialog then
        /// filters XML files first, with "objects" as the default name.
        /// </summary>
        static private void ConfigureFileDialog ( FileDialog fileDialog, int typDat) {

            if ( typDat == 90)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\MODBUSMAPA";
            if ( typDat == 95) fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\QUICKBUTTONMAPA";
            if ( typDat == 89)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\VOLANIMAPA";
            if ( typDat == 126)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\SMSTEXT";
            if ( typDat == 125)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\SMSKONTROLA";
            if ( typDat == 91) fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\MODBUSDEVICE";
            if ( typDat == 48)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\OKNO";
            if ( typDat == 67)  fileDialog.InitialDirectory = System.Environment.CurrentDirectory + "\\OKNOTIFNOVY";

            fileDialog.Filter = "xml data files (*.xml)|*.xml|All files (*.*)|*.*";
            fileDialog.DefaultExt = "xml";
            fileDialog.FileName = "objects";
            fileDialog.FilterIndex = 1;
        }
		/// <summary>
		/// Lets the user pick an XML file, loads it into a DataSet, creates a new node of type typ
		/// and opens FormMapa on the selected node's tag. The cast on each later line must match
		/// the tag type for that code, or an InvalidCastException is thrown.
		/// </summary>
		static public void VytvorMapuClick( byte typ ,TreeView treeView, ListView listView) {
            OpenFileDialog fileDialog = new OpenFileDialog();
            ConfigureFileDialog ( fileDialog, typ);

            // Cancelling returns before any node is created.
            if (fileDialog.ShowDialog() != DialogResult.OK) return;

            DataSet dataSet = new DataSet();
            dataSet.ReadXml (fileDialog.FileName, XmlReadMode.Auto);

            // The lines below read treeView.SelectedNode after this call, so the form works with
            // whatever node is selected once creation is done.
            CreateTreeListNode ( treeView, listView, typ);
            
            using ( FormMapa formMapa = new FormMapa ( treeView.SelectedNode.Tag, treeView.SelectedNode, dataSet, fileDialog.FileName)) {
                // Hands the tag's own map object to the form. For a typ with no matching line,
                // mapaHodnotVlastnost is left unset.
                if ( typ == 90) formMapa.mapaHodnotVlastnost = ((MODBUSMAPADATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 95) formMapa.mapaHodnotVlastnost = ((QUICKBUTTONMAPADATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 89) formMapa.mapaHodnotVlastnost = ((VOLANIMAPADATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 125) formMapa.mapaHodnotVlastnost = ((SMSCTRMAPADATA)treeView.SelectedNode.Tag).mapaSMSHodnotVlastnost;
                if ( typ == 126) formMapa.mapaHodnotVlastnost = ((SMSTXTMAPADATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 91) formMapa.mapaHodnotVlastnost = ((PRISTROJMODBUSDATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 48) formMapa.mapaHodnotVlastnost = ((OKNODATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                if ( typ == 67) formMapa.mapaHodnotVlastnost = ((OKNOTARIFNOVYDATA)treeView.SelectedNode.Tag).mapaHodnotVlastnost;
                formMapa.ShowDialog();
            }
        }
        /// <summary>
        /// Returns the edited value; when no editor service is available or the value is null, the
        /// incoming value comes back unchanged.
        /// </summary>
        static public object UserReqForm ( object sender, MyFormProgressChangedEventArgs Argumenty){
            IWindowsFormsEditorService isvc;
            if ( Argumenty.provider.GetService ( typeof(IWindowsFormsEditorService)) is IWindowsFormsEditorService isv2) isvc = isv2; else isvc = null;
            if ( isvc == null || Argumenty.value == null) return  Argumenty.value;

            // Matched by runtime type name, not by property name; on OK the new range is stored
            // and PrepisDoOdvozeneVeliciny is called with the owner structure and node.
            if ( Argumenty.value.GetType().Name == "Unit_type_range_UTR"){
                using ( AnalogDataDialog dlg = new AnalogDataDialog ( Argumenty.context)){
                    dlg.RangeType = (ANALOGDATA.TypJednotkyRozsah)Argumenty.value;
                    if ( isvc.ShowDialog ( dlg) == DialogResult.OK) {
                        Argumenty.value = dlg.RangeType;
                        TreeStructure strkt = ((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure;
                        TreeNodeStructure nod = ((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeNodeStructure;
                        PrepisDoOdvozeneVeliciny ( strkt, nod, true);
                    }
                }
            }
            else if ( Argumenty.context.PropertyDescriptor.Name == "Equat_PRLT"){
                string ERMSGR;
                int AtributGrupy;
                TreeStructure strk = ((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure;
                ROVNICEDATA dekodRovnice = ROVNICEDATA.UpravStrukturuDatRovnice ( (ROVNICEDATA)Argumenty.context.Instance, out ERMSGR, out AtributGrupy);
                string msg = string.Empty;
                // A failure is reported when the parser sets AtributGrupy to anything but -1 or
                // returns a non-empty message.
                if ( AtributGrupy != -1 || ERMSGR.Length > 0){
                    msg = string.Format ( resourceManager.GetString("Equat_parser_err1"), DejCelouZnackuPromennych ( Argumenty.context.Instance, MODDEJCELOUZNACKUPROMENNYCH.jenNazev, strk.Nodes[0], false));
                    if ( AtributGrupy != -1){
                        // AtributGrupy packs two bytes: the low byte is the class type and the
                        // next byte the Cislo. For example, 0x0305 builds type 5 with Cislo 3.
                        object data = CreateClassData ((byte)(AtributGrupy&0xff), strk);
                        ((OBJEKTCISLODATA)data).Cislo = (byte)((AtributGrupy>>8)&0xff);
                        msg += string.Format ( resourceManager.GetString("Equat_parser_err2"), DejCelouZnackuPromennych ( data, MODDEJCELOUZNACKUPROMENNYCH.jenNazev, strk.Nodes[0], false));
                    }
                    if (ERMSGR.Length>0) msg += string.Format ( resourceManager.GetString("Equat_parser_err3"), ERMSGR);
                }
                else  {
                    msg = string.Format ( resourceManager.GetString("Equat_parser_err4"), ArrayStringJazykFromTo.getString (((ROVNICEDATA)Argumenty.context.Instance).MatVyraz));
                    // Operations are grouped in order as condition, condition body and the rest.
                    // With PocetOperaci 6, Podminky 2 and Tela 3, the remainder is 1, and the
                    // section headers go in before indices 2 and 5.
                    msg += string.Format ( resourceManager.GetString("Equat_parser_err5"), dekodRovnice.PocetOperaci, dekodRovnice.PocetOperaciPodminky, dekodRovnice.PocetOperaciTelaPodminky, dekodRovnice.PocetOperaci-dekodRovnice.PocetOperaciPodminky-dekodRovnice.PocetOperaciTelaPodminky);
                    msg += resourceManager.GetString("Equat_parser_err6") + resourceManager.GetString("Equat_parser_err7") + nl;
                    if (dekodRovnice.PocetOperaciPodminky > 0) msg += resourceManager.GetString("Equat_parser_err8") + nl;
                    for ( int i = 0; i < dekodRovnice.PocetOperaci; i++) {
                        // The section headers appear only when the equation has a condition part.
                        if ( i == dekodRovnice.PocetOperaciPodminky && dekodRovnice.PocetOperaciPodminky > 0) msg += resourceManager.GetString("Equat_parser_err9") + nl;
                        if ( i == dekodRovnice.PocetOperaciPodminky+dekodRovnice.PocetOperaciTelaPodminky && dekodRovnice.PocetOperaciPodminky > 0) msg += resourceManager.GetString("Equat_parser_err10") + nl;
                        msg += resourceManager.GetString("Equat_parser_err6") + ROVNICEDATA.DejPopisOperandu ( (ROVNICEDATA)Argumenty.context.Instance, dekodRovnice.VyjadreniVyrazu[i].TypOperandu1, (uint)dekodRovnice.VyjadreniVyrazu[i].Operand1);
                        // Codes 1 to 23 are written as an operator or function name; any other
                        // code adds nothing between the operands.
                        switch ( dekodRovnice.VyjadreniVyrazu[i].TypOperace) {
                            case 1: msg += "=";     break;
                            case 2: msg += "+";    break;
                            case 3: msg += "-";   break;
                            case 4: msg += "*";   break;
                            case 5: msg += "/";     break;
                            case 6: msg += ">";      break;
                            case 7: msg += "<";      break;
                            case 8: msg += "==";     break;
                            case 9: msg += "!=";      break;
                            case 10: msg += ">=" ; break;
                            case 11: msg += "<=";  break;
                            case 12: msg += "%";      break;
                            case 13: msg += "?:";       break;
                            case 14: msg += "^"; break;
                            case 15: msg += "exp"; break;
                            case 16: msg += "abs"; break;
                            case 17: msg += "sqrt"; break;
                            case 18: msg += "log"; break;
                            case 19: msg += "ln"; break;
                            case 20: msg += "sin"; break;
                            case 21:  msg += "cos"; break;
                            case 22: msg += "tan"; break;
                            case 23: msg += "ctan"; break;
                        }
                        msg += resourceManager.GetString("Equat_parser_err12"); 
                        msg += ROVNICEDATA.DejPopisOperandu ( (ROVNICEDATA)Argumenty.context.Instance, dekodRovnice.VyjadreniVyrazu[i].TypOperandu2, (uint)dekodRovnice.VyjadreniVyrazu[i].Operand2);
                        // The result operand is described with a zero index.
                        msg += ROVNICEDATA.DejPopisOperandu ( (ROVNICEDATA)Argumenty.context.Instance, dekodRovnice.VyjadreniVyrazu[i].TypVysledku, 0);
                        msg += nl;
                    } 
                }
                MessageBox.Show (msg, resourceManager.GetString("Equation_valid"), MessageBoxButtons.OK);
            }
            else if ( Argumenty.context.PropertyDescriptor.Name == "Relat_veli"){
                // Walks every node by absolute index and looks for a level-2 node of type 60 whose
                // AdresaDatVeliciny equals this object's address packed as Typ + Cislo*256. For
                // example, Typ 7 and Cislo 2 give 519.
                for ( int i = 0; i < ((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetNodeCount (true); i++){
                    if ( ((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).Level == 2){
                        if ( ((OBJEKTDATA)((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).Tag).Typ == 60)
                            if ( (long)((ROVNICEDATA)((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).Tag).AdresaDatVeliciny ==
                                 ((OBJEKTDATA)Argumenty.context.Instance).Typ + ((OBJEKTCISLODATA)Argumenty.context.Instance).Cislo*256){
                                ((TreeNode)((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).TreeViewNode).TreeView.Focus();
                                ((TreeNode)((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).TreeViewNode).TreeView.SelectedNode
                                    = (TreeNode)((OBJEKTDATA)Argumenty.context.Instance).OwnerTreeStructure.GetTreeNodeAbsoluteIndex (i).TreeViewNode;
                                // Only the first match is focused and selected.
                                break;
                            }
                    }
                }
            }
            else{
                // Any other property is edited as a value map in FormMapa, and the result is taken
                // back only on OK.
                using ( FormMapa dlg = new FormMapa ( Argumenty.context)){
                    dlg.mapaHodnotVlastnost = Argumenty.value;
                    if ( isvc.ShowDialog ( dlg) == DialogResult.OK)
                        Argumenty.value = dlg.mapaHodnotVlastnost;
                }
            }
			return Argumenty.value;
        }
   }
}
